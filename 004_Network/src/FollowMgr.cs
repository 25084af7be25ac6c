/*
 * Keeps three client-side lists of follow data: users the local player follows, the player's
 * followers, and suggested users. It also sends follow, unfollow and list requests to the main
 * server. Initialize must run first, because it creates the lists that every other method reads.
 * Add methods with the default safety check remove any entry with the same UserId before
 * appending, and the getters hand out the live lists themselves. Unfollow edits the local list at
 * once, while follow only sends the request and adds nothing locally.
 */
using System.Collections.Generic;
using net.velmevel.proto;

public class FollowMgr : IManager
{
    private List<ProtoFollowData> m_following;
    private List<ProtoFollowData> m_followers;
    private List<ProtoFollowData> m_suggestList;

    public FollowMgr()
    {
    }

    public override void Initialize()
    {
        m_following = new List<ProtoFollowData>();
        m_followers = new List<ProtoFollowData>();
        m_suggestList = new List<ProtoFollowData>();
    }

    public override void StartManager()
    {
    }
    /// <summary>
    /// Clears the following and follower lists; the suggestion list is cleared only by
    /// ClearSuggestList.
    /// </summary>
    public override void Shutdown()
    {
        ClearFollowingList();
        ClearFollowerList();
    }

    public void ClearFollowingList()
    {
        m_following.Clear();
    }

    public void ClearFollowerList()
    {
        m_followers.Clear();
    }

    public void ClearSuggestList()
    {
        m_suggestList.Clear();
    }
    /// <summary>
    /// With bSafeCheck, only the first entry with the same UserId is removed, so the list holds one
    /// entry per user only as long as every add uses the check.
    /// </summary>
    public void AddFollowing(ProtoFollowData follow, bool bSafeCheck = true)
    {
        if (bSafeCheck)
        {
            RemoveFollowingFromUserId(follow.UserId);
        }

        m_following.Add(follow);
    }

    /// <summary>
    /// sort follow data
    /// </summary>
    public void SortFollowing()
    {
        if (m_following.Count < 1)
            return;
        // Live users move to the front; List.Sort is not stable, so the order within the live and
        // non-live groups may change.
        m_following.Sort((ProtoFollowData data1, ProtoFollowData data2) =>
        {
            if (data1.Live == data2.Live)
                return 0;
            else if (data1.Live == true)
                return -1;
            else
                return 1;
        });
    }

    public void AddSuggest(ProtoFollowData follow, bool bSafeCheck = true)
    {
        if (bSafeCheck)
        {
            RemoveSuggestFromUserId(follow.UserId);
        }

        m_suggestList.Add(follow);
    }

    public void RemoveFollowingFromUserId(string userId)
    {
        for (int i = 0; i < m_following.Count; ++i)
        {
            // Removes at most one entry and stops; with no match the list is unchanged.
            if (m_following[i].UserId.Equals(userId))
            {
                m_following.RemoveAt(i);
                break;
            }
        }
    }

    public void RemoveSuggestFromUserId(string userId)
    {
        for (int i = 0; i < m_suggestList.Count; ++i)
        {
            if (m_suggestList[i].UserId.Equals(userId))
            {
                m_suggestList.RemoveAt(i);
                break;
            }
        }
    }

    public ProtoFollowData GetFollowing(int index)
    {
        // Any index outside 0 to Count-1 returns null instead of throwing.
        if (index < 0 || index > m_following.Count - 1)
        {
            return null;
        }

        return m_following[index];
    }

    public ProtoFollowData GetFollowing(string userId)
    {
        for (int i = 0; i < m_following.Count; ++i)
        {
            if (m_following[i].UserId.Equals(userId))
            {
                return m_following[i];
            }
        }

        return null;
    }

    public ProtoFollowData GetFollower(int index)
    {
        if (index < 0 || index > m_followers.Count - 1)
        {
            return null;
        }

        return m_followers[index];
    }

    public ProtoFollowData GetSuggest(int index)
    {
        if (index < 0 || index > m_suggestList.Count - 1)
        {
            return null;
        }

        return m_suggestList[index];
    }


    public void AddFollower(ProtoFollowData follower, bool bSafeCheck = true)
    {
        if (bSafeCheck)
        {
            RemoveFollowerFromUserId(follower.UserId);
        }

        m_followers.Add(follower);
    }

    public void RemoveFollowerFromUserId(string userId)
    {
        for (int i = 0; i < m_followers.Count; ++i)
        {
            if (m_followers[i].UserId.Equals(userId))
            {
                m_followers.RemoveAt(i);
                break;
            }
        }
    }

    public int GetFollowingCount()
    {
        // Comes from the player's profile counter, not from m_following.Count.
        return GameEngine.PlayerMgr.LocalPlayer.FollowingQuantity;
    }

    public int GetFollowerCount()
    {
        return GameEngine.PlayerMgr.LocalPlayer.FollowMeQuantity;
    }

    public List<ProtoFollowData> GetFollowingList()
    {
        // The list itself is returned, so callers that modify it change this manager's state.
        return m_following;
    }

    public List<ProtoFollowData> GetFollowerList()
    {
        return m_followers;
    }

    public int GetSuggestCount()
    {
        return m_suggestList.Count;
    }

    public List<ProtoFollowData> GetSuggestPlayer()
    {
        return m_suggestList;
    }

    public void UpdateAutoBetAmount(HttpBetAutolBetRsp message)
    {
        if (message == null || string.IsNullOrEmpty(message.UserId))
        {
            return;
        }

        for (int i = 0; i < m_following.Count; ++i)
        {
            // Only the first followed entry with the matching id gets the new AutobetAmount;
            // unknown ids change nothing.
            if (m_following[i].UserId.Equals(message.UserId))
            {
                m_following[i].AutobetAmount = message.Amount;
                break;
            }
        }
    }

    public void SendFollowReq(string userId)
    {
        if (string.IsNullOrEmpty(userId))
        {
            UnityEngine.Debug.Log("error: SendFollowReq userid is null!");
            return;
        }

        // Self-follows and already-followed users are rejected with a localized message and no
        // request is sent.
        if (userId.Equals(GameEngine.PlayerMgr.LocalPlayer.UserId))
        {
            MainUI.Message(UIUtility.GetLocal("FOLLOW/FOLLOW_STATUS_SELF"), MainUI.MessageType.Normal);
            return;
        }

        if (GameEngine.FollowMgr.GetFollowing(userId) != null)
        {
            MainUI.Message(UIUtility.GetLocal("FOLLOW/FOLLOW_STATUS_REPEAT"), MainUI.MessageType.Normal);
            return;
        }

        HttpFollowReq httpReq = new HttpFollowReq(userId);
        GameEngine.SendMainServer(httpReq);
    }

    public void SendUnfollowReq(string userId)
    {
        if (string.IsNullOrEmpty(userId))
        {
            return;
        }

        HttpUnfollowReq httpReq = new HttpUnfollowReq(userId);
        GameEngine.SendMainServer(httpReq);

        // The local entry, and the notification tag made of the follow prefix plus the user id,
        // are removed right after sending, without waiting for a response.
        RemoveFollowingFromUserId(userId);
        RemoteNotificationMgr.DeleteOneSignalTags(new List<string>() { RemoteNotificationMgr.REMOTE_NOTIFICATION_TAG_FOLLOW + userId});
    }

    public void SendFollowListReq()
    {
        HttpFollowListReq httpReq = new HttpFollowListReq();
        GameEngine.SendMainServer(httpReq);
    }

    public void SendFollowerListReq(int page)
    {
        HttpFollowerListReq httpReq = new HttpFollowerListReq();
        GameEngine.SendMainServer(httpReq);
    }


}

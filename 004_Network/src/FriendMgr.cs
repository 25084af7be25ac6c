/*
 * Keeps the client's friend data in three in-memory lists of ProtoFriendData (accepted friends,
 * pending friend requests, last search results) and sends the matching HTTP requests through
 * GameEngine.SendMainServer. Initialize must run before any other member, because it creates the
 * lists that every getter and mutator uses directly. The Add methods by default replace an entry
 * that has the same UserId. The Send methods check local state first (own id, a 50-friend cap,
 * existing friendship), then send the request, adjust the lists and reopen a friends sub-view
 * through U2G. The getters hand out the live lists, not copies.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
//-------------------------------------------------------
public class FriendMgr : IManager
{
    //friend
	List<ProtoFriendData> m_friends;
	//friend request
	List<ProtoFriendData> m_applyfriends;
    /// <summary>
    /// SetSearchResultList replaces this list rather than refilling it, so a reference taken
    /// earlier from GetSearchResultList ends up holding an emptied list that no longer changes.
    /// </summary>
    List<ProtoFriendData> m_searchResult;

    public FriendMgr()
    {
    }

    /// <summary>
    /// The lists are created here, not in the constructor, so calling any other member before
    /// Initialize throws NullReferenceException.
    /// </summary>
    public override void Initialize()
    {
        m_friends = new List<ProtoFriendData>();
        m_applyfriends = new List<ProtoFriendData>();
        m_searchResult = new List<ProtoFriendData>();
    }

    public override void StartManager()
    {
    }

    /// <summary>
    /// Empties the friend and request lists; m_searchResult is left as it is.
    /// </summary>
    public override void Shutdown()
    {
        ClearFriendList();
        ClearApplyFriendList();
    }

    #region SEARCH
    public List<ProtoFriendData> GetSearchResultList()
    {
        return m_searchResult;
    }
    /// <summary>
    /// The index is not range-checked here; List throws ArgumentOutOfRangeException for an index
    /// below 0 or at or above Count, and the same holds for GetFriend(int) and GetApplyFriend(int).
    /// </summary>
    public ProtoFriendData GetSearchResulByIndex(int index)
    {
        return m_searchResult[index];
    }
    public void SetSearchResultList( List<ProtoFriendData> result )
    {
        // A null result returns early and keeps the previous search results.
        if (null == result) return;
        // Clearing first empties the old list for anyone holding it; the new list then copies
        // result's elements, so later changes to the caller's list don't show here.
        m_searchResult.Clear();
        m_searchResult = new List<ProtoFriendData>(result);
    }
    #endregion

	#region APPLY_FRIEND
    public List<ProtoFriendData> GetApplyFriendList()
    {
        return m_applyfriends;
    }
	#endregion

    #region FRIEND
    public List<ProtoFriendData> GetFriendList()
    {
        return m_friends;
    }

    public void ClearFriendList()
    {
        m_friends.Clear();
    }

    public void ClearApplyFriendList()
    {
        m_applyfriends.Clear();
    }

    /// <summary>
    /// With bSafeCheck true, an existing entry with the same UserId is removed before appending, so
    /// adding the same id twice leaves one entry; passing false skips that scan and can add a
    /// duplicate.
    /// </summary>
    public void AddFriend(ProtoFriendData friend, bool bSafeCheck = true) 
    { 
        if (bSafeCheck)
        {
            RemoveFriendFromUserId(friend.UserId);
        }
        m_friends.Add(friend);
    }

    /// <summary>
    /// Linear search by UserId that returns the first match, or null when none matches, including
    /// for a null userId, since string.Equals(null) is false.
    /// </summary>
    public ProtoFriendData GetFriend(string userId)
    {
        for (int i = 0; i < m_friends.Count; ++i)
        {
            if (m_friends[i].UserId.Equals(userId))
            {
                return m_friends[i];
            }
        }
        return null;
    }


    public ProtoFriendData GetFriend(int index)
    {
        return m_friends[index];
    }

    public int GetFriendCount()
    {
        return m_friends.Count;
    }

    public ProtoFriendData GetApplyFriend(int index)
    {
        return m_applyfriends[index];
    }

    public int GetApplyFriendCount()
    {
        return m_applyfriends.Count;
    }

    public ProtoFriendData GetApplyFriend(string userId)
    {
        for (int i = 0; i < m_applyfriends.Count; ++i)
        {
            if (m_applyfriends[i].UserId.Equals(userId))
            {
                return m_applyfriends[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Follows the same remove-then-append rule as AddFriend, applied to the request list.
    /// </summary>
    public void AddApplyFriend(ProtoFriendData friend, bool bSafeCheck = true)
    {
        if ( bSafeCheck )
        {
            RemoveApplyFriendFromUserId(friend.UserId);
        }
        m_applyfriends.Add(friend);
    }

    /// <summary>
    /// Removes only the first matching entry; the break also stops the loop from skipping the
    /// element that RemoveAt shifts into index i.
    /// </summary>
    public void RemoveFriendFromUserId(string userId)
    {
        for (int i = 0; i < m_friends.Count; ++i)
        {
            if (m_friends[i].UserId.Equals(userId))
            {
                m_friends.RemoveAt(i);
                break;
            }
        }
    }

    public void RemoveApplyFriendFromUserId(string userId)
    {
        for (int i = 0; i < m_applyfriends.Count; ++i)
        {
            if (m_applyfriends[i].UserId.Equals(userId))
            {
                m_applyfriends.RemoveAt(i);
                break;
            }
        }
    }

    public bool HasFriend(string userId)
    {
        // Null or empty ids report false without scanning the list.
        if (String.IsNullOrEmpty(userId))
            return false;

        for (int i = 0; i < m_friends.Count; ++i )
        {
            if (m_friends[i].UserId.Equals(userId))
            {
                return true;
            }
        }
        return false;
    }

    public bool HasApplyFriend(string userId)
    {
        for (int i = 0; i < m_applyfriends.Count; ++i)
        {
            if (m_applyfriends[i].UserId.Equals(userId))
            {
                return true;
            }
        }
        return false;
    }
	#endregion

    /// <summary>
    /// SEND MESSAGE
    /// </summary>

    public void SendApplyFriendReq(string userId)
    {
        // The checks run in order: empty id, own id, 50-friend cap, already a friend. Every
        // failing check after the first shows a localized message box, and none of them sends
        // anything.
        if (String.IsNullOrEmpty(userId))
        {
            Debug.LogError("SendApplyFriendReq userid is null!");
            return;
        }

        if (userId.Equals(GameEngine.PlayerMgr.LocalPlayer.UserId))
        {
            string message = UIUtility.GetLocal("FRIEND/ADD_FRIEND_CANT_BE_SELF", false);
            MainUI.MessageBox.AddText(message, UIUtility.GetLocal("OK", false), false, null, string.Empty);
            return;
        }

        // With 50 friends, 50 >= 50 holds and the request is blocked; at 49 it goes through.
        if (GetFriendCount() >= 50)
        {
            string message = UIUtility.GetLocal("FRIEND/FRIEND_COUNT_LIMIT", false);
            MainUI.MessageBox.AddText(message, UIUtility.GetLocal("OK", false), false, null, string.Empty);
            return;
        }

        // HasFriend has already found the id, so GetFriend returns that entry; an exception while
        // building the message is logged, and the method still returns without sending.
        if (HasFriend(userId))
        {
            try
            {
                ProtoFriendData friend = GetFriend(userId);
                if (friend != null)
                {
                    // should not come here
                    MainUI.MessageBox.AddText(UIUtility.GetLocal("FRIEND/ALREADY_BE_FRIEND", false), UIUtility.GetLocal("OK", false), false, null, string.Empty);
                }
            }
            catch (Exception e)
            {
                Debug.Log(e.Message);
            }
            return;
        }

        // send request
        HttpApplyFriendReq request = new HttpApplyFriendReq(userId);
        // The request goes to the HTTP client, and the code below updates the local list without
        // waiting on a reply.
        GameEngine.SendMainServer(request);

        // remove result list
        for (int i = 0; i < m_searchResult.Count; ++i)
        {
            // The target is dropped from the search results so the reopened Search view no longer
            // lists them.
            if (m_searchResult[i].UserId.Equals(userId))
            {
                m_searchResult.RemoveAt(i);
                break;
            }
        }

        U2G.OpenFriendsSubView(UIFriendSubViewType.Search);
    }

    public void SendApplyFriendReplyReq( string userId, bool result )
    {
        if (String.IsNullOrEmpty(userId)) return;

        // The cap applies only when result is true, so a request can still be answered with false
        // at 50 friends.
        if (GetFriendCount() >= 50 && result)
        {
            string message = UIUtility.GetLocal("FRIEND/FRIEND_COUNT_LIMIT", false);
            MainUI.MessageBox.AddText(message, UIUtility.GetLocal("OK", false), false, null, string.Empty);
            return;
        }

        HttpApplyFriendReplyReq request = new HttpApplyFriendReplyReq(userId, result);
        GameEngine.SendMainServer(request);

        // The request entry is removed locally whichever result was sent, and the Request view is
        // then reopened to show the shorter list.
        RemoveApplyFriendFromUserId(userId);
        U2G.OpenFriendsSubView(UIFriendSubViewType.Request);
    }

    public void SendRemoveFriendReq(string userId)
    {
        // Ids not in the friend list, including null or empty ones, return without sending a
        // request.
        if(!HasFriend(userId))
        {
            return;
        }

        // The local removal from both lists and the two view refreshes happen before the remove
        // request is sent.
        RemoveFriendFromUserId(userId);
        RemoveApplyFriendFromUserId(userId);

        U2G.OpenFriendsSubView(UIFriendSubViewType.vt_friends);
        U2G.OpenFriendsSubView(UIFriendSubViewType.Request);

        HttpRemoveFriendReq request = new HttpRemoveFriendReq(userId);
        GameEngine.SendMainServer(request);
    }

    public void SendFriendListReq()
    {
        HttpFriendListReq request = new HttpFriendListReq();
        GameEngine.SendMainServer(request);
    }

    public void SendApplyFriendListReq()
    {
        HttpApplyFriendListReq request = new HttpApplyFriendListReq();
        GameEngine.SendMainServer(request);
    }

    public void SendSearchFriendReq( string searchString )
    {
        // Null or empty search text sends nothing.
        if( String.IsNullOrEmpty(searchString) )
        {
            return;
        }

        HttpSearchFriendReq request = new HttpSearchFriendReq(searchString);
        GameEngine.SendMainServer(request);
    }
}

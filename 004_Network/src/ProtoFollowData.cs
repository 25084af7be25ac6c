/*
 * Client-side copy of a followed player's profile, taken from a FollowInfo protocol message. It
 * holds identity, presence state, avatar, auto-bet amount, social point and level, follower count,
 * hearts and the live flag. Both constructors set defaults first, so a partial or null message
 * still yields a filled object.
 */
using System;
using net.velmevel.proto;

public class ProtoFollowData {

    public ProtoFollowData() {
        Initialize();
    }

    public ProtoFollowData(FollowInfo buffer) {
        Initialize();
        LoadFromProto(buffer);
    }

    public string UserId { get; set; }
    public string Name { get; set; }
    public PlayerState PlayerState { get; set; }
    public string Avatar { get; set; }
    public Int32 AutobetAmount { get; set; }
    public Int32 SoclalPoint { get; set; }
    public Int32 SoclalLevel { get; set; }
    public Int32 FollowerQuantity { get; set; }
    public Int32 Hearts { get; set; }
    public Boolean Live { get; set; }

    /**********************************
     * PRIVATE
     **********************************/
    #region Private
    private void Initialize() {
        // These defaults are empty strings, zero counts, offline state and not live. Any field
        // absent from the message keeps them.
        UserId = string.Empty;
        Name = string.Empty;
        PlayerState = PlayerState.OFFLINE;
        Avatar = string.Empty;
        AutobetAmount = 0;
        SoclalPoint = 0;
        SoclalLevel = 0;
        FollowerQuantity = 0;
        Hearts = 0;
        Live = false;
    }

    /// <summary>
    /// Each field is copied only when its Specified flag is set. Loading into an already filled
    /// object therefore merges, and absent fields keep their previous values instead of resetting.
    /// </summary>
    public void LoadFromProto(FollowInfo buffer) {
        if (buffer == null) {
            return;
        }
        if (buffer.userIdSpecified) {
            UserId = buffer.userId;
        }
        if (buffer.nameSpecified) {
            Name = buffer.name;
        }
        if (buffer.stateSpecified) {
            PlayerState = buffer.state;
        }
        if (buffer.avatarSpecified) {
            Avatar = buffer.avatar;
        }
        if (buffer.autobetAmountSpecified) {
            AutobetAmount = buffer.autobetAmount;
        }
        if (buffer.socialPointSpecified) {
            SoclalPoint = buffer.socialPoint;
        }
        if (buffer.socialLevelSpecified) {
            SoclalLevel = buffer.socialLevel;
        }
        if (buffer.followerQuantitySpecified) {
            FollowerQuantity = buffer.followerQuantity;
        }
        if (buffer.heartsSpecified) {
            Hearts = buffer.hearts;
        }
        if (buffer.liveSpecified) {
            Live = buffer.live;
        }
    }

    #endregion
    
}

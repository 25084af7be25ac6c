/*
 * Client-side copy of a friend's id, name, presence state and avatar. It is read from a FriendInfo
 * message on top of empty-string and offline defaults.
 */
using net.velmevel.proto;

public class ProtoFriendData {

    public ProtoFriendData() {
        Initialize();
    }

    public ProtoFriendData(FriendInfo buffer) {
        Initialize();
        LoadFromProto(buffer);
    }

    public string UserId { get; set; }
    public string Name { get; set; }
    public PlayerState PlayerState { get; set; }
    public string Avatar { get; set; }


    /**********************************
     * PRIVATE
     **********************************/
    #region Private
    private void Initialize() {
        UserId = string.Empty;
        Name = string.Empty;
        PlayerState = PlayerState.OFFLINE;
        Avatar = string.Empty;
    }

    /// <summary>
    /// Null buffers are ignored, and unspecified fields keep their current values.
    /// </summary>
    public void LoadFromProto(FriendInfo buffer) {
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
    }

    #endregion
    
}

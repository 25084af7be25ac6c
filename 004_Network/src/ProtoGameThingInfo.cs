/*
 * Holds one game thing entry: its type, a count and a key string, loaded from a GameThingInfo
 * message.
 */
using System;
using net.velmevel.proto;

public class ProtoGameThingInfo {

    public ProtoGameThingInfo(GameThingInfo buffer) {
        Initialize();
        LoadFromProto(buffer);
    }
    public ProtoGameThingInfo() {
        Initialize();
    }

    public GameThing GameThing { get; set; }
    public Int32 Count { get; set; }
    public String Key { get; set; }

    /**********************************
     * PRIVATE
     **********************************/
    #region Private
    private void Initialize() {
        // Without a specified thing in the message the type stays GAME_POINT_COIN and the count
        // stays 0.
        GameThing = GameThing.GAME_POINT_COIN;
        Count = 0;
        Key = string.Empty;
    }

    public void LoadFromProto(GameThingInfo buffer) {
        if (buffer == null) {
            return;
        }
        if (buffer.thingSpecified) {
            GameThing = buffer.thing;
        }
        if (buffer.countSpecified) {
            Count = buffer.count;
        }
        if (buffer.keySpecified) {
            Key = buffer.key;
        }
    }

    #endregion
    
}

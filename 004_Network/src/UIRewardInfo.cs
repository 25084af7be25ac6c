/*
 * Links a reward thing with a key and a count.
 */
using net.velmevel.proto;

public class UIRewardInfo
{
    public GameThing Thing { get; set; }
    public string Key { get; set; }
    public int Count { get; set; }
}

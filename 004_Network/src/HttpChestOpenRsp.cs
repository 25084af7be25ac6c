/*
 * Parses a chest-open response into slot, option, open time, success flag and a reward list. Each
 * reward is converted by HttpPktPlayerConvert.GetReward.
 */
using net.velmevel.proto;
using System.Collections.Generic;


public class HttpChestOpenRsp : IHttpPktRsp
{
    public HttpChestOpenRsp()
    {
        ChestSlot = 0;
        ChestOpenTime = 0;
        OpenSuccess = false;
        rewards = new List<ProtoGameThingInfo>();
        // These defaults stand for any field the response leaves unspecified: slot 0, open time 0,
        // not successful and option OPEN_NOW.
        ChestOption = ChestOptionType.OPEN_NOW;
    }

    public int ChestSlot { get; private set; }
    public ChestOptionType ChestOption { get; private set; }
    public long ChestOpenTime { get; private set; }
    public bool OpenSuccess { get; private set; }
    public List<ProtoGameThingInfo> rewards { get; private set; }


    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        var message = body.chestOpenRsp;

        if (message == null)
            return false;

        if (message.chestSlotSpecified)
        {
            ChestSlot = message.chestSlot;
        }
        if (message.chestOpenTimeSpecified)
        {
            ChestOpenTime = message.chestOpenTime;
        }
        if (message.openSuccessSpecified)
        {
            OpenSuccess = message.openSuccess;
        }
        if (message.optionSpecified)
            ChestOption = message.option;

        // Rewards are read without a specified check. Each one is converted and appended, so
        // loading into the same instance twice doubles the list.
        foreach (var item in message.rewards)
        {
            rewards.Add(HttpPktPlayerConvert.GetReward(item));
        }

        return true;
    }

}

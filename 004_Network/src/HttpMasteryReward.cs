/*
 * Converts a MasteryReward message into a mastery id, a level and a list of rewards, each reward
 * converted through HttpPktPlayerConvert.GetReward.
 */
using System.Collections.Generic;
using net.velmevel.proto;

public class HttpMasteryReward
{
	public HttpMasteryReward(MasteryReward masteryReward)
	{
		Rewards = new List<ProtoGameThingInfo>();

		// Fields the message doesn't mark as specified keep their defaults: a null id and level 0.
		if (masteryReward.masteryLevelSpecified) { MasteryLevel = masteryReward.masteryLevel; }
		if (masteryReward.mastertyIdSpecified) { MasteryId = masteryReward.mastertyId; }
		if (masteryReward.rewards != null && masteryReward.rewards.Count > 0) {
			foreach (var rewrad in masteryReward.rewards) {

				Rewards.Add(HttpPktPlayerConvert.GetReward(rewrad));
			}
		}
	}

	public string MasteryId { get; private set; }
	public List<ProtoGameThingInfo> Rewards{ get; private set; }
	public int MasteryLevel { get; private set; }
}

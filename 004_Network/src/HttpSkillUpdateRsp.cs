/*
 * Reads a skill update response. LoadMessage fails when the body or its skillUpdateRsp is null.
 * Otherwise it copies the skill point if specified and converts each inventory entry.
 */
using System.Collections.Generic;
using net.velmevel.proto;

public class HttpSkillUpdateRsp : IHttpPktRsp
{
	public int SkillPoint { get; private set; }
	public List<SkillInfo> SkillInventory  { get; private set; }


	public HttpSkillUpdateRsp() : base()
	{
		SkillPoint = 0;
		SkillInventory = new List<SkillInfo>();
	}
	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null)
		{
			return false;
		}
		
		MsgSkillUpdateRsp msg = body.skillUpdateRsp;
		if (msg == null)
		{
			return false;
		}

		if (msg.skillPointSpecified)
		{
			SkillPoint = msg.skillPoint;
		}

		// Entries are appended to the existing list, so loading twice accumulates duplicates.
		foreach (var data in msg.skillInvenotry)
		{
			SkillInventory.Add(HttpPktPlayerConvert.GetSkill(data));
		}

		return true;
	}
}

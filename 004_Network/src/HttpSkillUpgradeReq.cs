/*
 * Builds a skill upgrade request. GetBody wraps the skill id given at construction in a new
 * MessageBody on each call.
 */
using net.velmevel.proto;

public class HttpSkillUpgradeReq : IHttpPktReq
{
	public string m_skillId = string.Empty;
	public HttpSkillUpgradeReq(string skillId)
	{
		m_skillId = skillId;
	}
	public MessageId Id
	{
		get { return MessageId.SkillUpgradeReq; }
	}
	
	public MessageBody GetBody()
	{
		MsgSkillUpgradeReq msg = new MsgSkillUpgradeReq();
		msg.skillId = m_skillId;
		
		MessageBody body = new MessageBody();
		body.skillUpgradeReq = msg;
		return body;
	}
}

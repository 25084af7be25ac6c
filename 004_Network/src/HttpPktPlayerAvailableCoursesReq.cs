/*
 * Requests the player's available courses: Id is MessageId.PlayerAvailableCoursesReq and GetBody
 * wraps a fresh MsgPlayerAvailableCoursesReq with no fields set.
 */
using UnityEngine;
using net.velmevel.proto;

public class HttpPktPlayerAvailableCoursesReq : IHttpPktReq
{
	public HttpPktPlayerAvailableCoursesReq()
	{

	}

	public MessageId Id
	{
		get { return MessageId.PlayerAvailableCoursesReq; }
	}
	
	public MessageBody GetBody()
	{
		MsgPlayerAvailableCoursesReq msgPlayerAvailableCoursesReq = new MsgPlayerAvailableCoursesReq();
		MessageBody body = new MessageBody();
		body.playerAvailableCoursesReq = msgPlayerAvailableCoursesReq;
		return body;
	}
}

/*
 * A reply or notification from the main server: LoadMessage takes its fields from the body and
 * returns false when the body lacks the message.
 */
using net.velmevel.proto;

public interface IHttpPktRsp
{
	bool LoadMessage(MessageBody body);
}

/*
 * A request to the main server: the message id it goes out under and the body that carries it
 * (GameEngine.SendMainServer queues both with OHttpNetworkClient.RequestServer).
 */
using net.velmevel.proto;

public interface IHttpPktReq
{
	MessageId Id { get; }

	MessageBody GetBody();
}

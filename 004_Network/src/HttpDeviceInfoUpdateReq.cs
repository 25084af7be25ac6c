/*
 * Builds a DeviceInfoUpdateReq body whose only field is the device id, copied from the constructor
 * on every GetBody call.
 */
using net.velmevel.proto;

public class HttpDeviceInfoUpdateReq : IHttpPktReq
{
    public HttpDeviceInfoUpdateReq(string deviceId)
    {
        m_deviceId = deviceId;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.DeviceInfoUpdateReq;
        }
    }

    public MessageBody GetBody()
    {
        MsgDeviceInfoUpdateReq message = new MsgDeviceInfoUpdateReq();
        message.deviceId = m_deviceId;
        MessageBody body = new MessageBody();
        body.deviceInfoUpdateReq = message;

        return body;
    }

    private string m_deviceId = string.Empty;
}

/*
 * Builds a ChestOpenReq body from a chest slot, a use-gem flag and a ChestOptionType.
 */
using net.velmevel.proto;

public class HttpChestOpenReq : IHttpPktReq
{
    public HttpChestOpenReq(int chestSlot, bool useGem, ChestOptionType option)
    {
        m_chestSlot = chestSlot;
        m_useGem = useGem;
        m_option = option;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.ChestOpenReq;
        }
    }

    public MessageBody GetBody()
    {
        MsgPlayerChestOpenReq message = new MsgPlayerChestOpenReq();
        message.chestSlot = m_chestSlot;
        message.useGem = m_useGem;
        message.option = m_option;

        MessageBody body = new MessageBody();
        // The MsgPlayerChestOpenReq instance is placed in the body's chestOpenReq field, matching
        // MessageId.ChestOpenReq.
        body.chestOpenReq = message;
        return body;
    }

    private int m_chestSlot;
    private bool m_useGem;
    private ChestOptionType m_option;
}

/*
 * Three mail operations at 0 to 2, each with two extra aliases. Read and READ equal MAILOPDISCARD,
 * Attachment and RECEIVE_REWARD equal MAILOPUPDATE, and Delete and DELETE equal MAILOPDELETE.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"MailOp")]
    public enum MailOp
    {

        [global::ProtoBuf.ProtoEnum(Name = @"MAILOPDISCARD", Value = 0)]
        MAILOPDISCARD = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"MAILOPUPDATE", Value = 1)]
        MAILOPUPDATE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"MAILOPDELETE", Value = 2)]
        MAILOPDELETE = 2,
        Read = MAILOPDISCARD,
        Attachment = MAILOPUPDATE,
        Delete = MAILOPDELETE,
        READ = MAILOPDISCARD,
        RECEIVE_REWARD = MAILOPUPDATE,
        DELETE = MAILOPDELETE
    }

}

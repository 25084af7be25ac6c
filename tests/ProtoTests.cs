/*
 * Builds a MsgSet holding one MsgProto whose header and body carry a player request and response.
 * It writes the set with an EvnoRia model into a MemoryStream, reads it back, and checks that
 * every set field survived and that unset ones stayed empty. A second test expects the same
 * model's Serialize to throw ProtoException for enum values made by casts, both as a bare value
 * and inside a MessageHeader. MsgGetPlayer supplies the request and response, so the round-trip
 * assertions match the values it sets.
 */
using System.IO;
using net.velmevel.proto;
using ProtoBuf;
using Xunit;

public class ProtoTests
{
    [Fact]
    public void MsgSetWithRequestAndResponseRoundTrips()
    {
        MsgGetPlayer(out MsgPlayerGetPlayerReq req, out MsgPlayerGetPlayerRsp rsp);
        MsgProto proto = new MsgProto();
        proto.header = new MessageHeader();
        proto.header.id = MessageId.PlayerGetPlayerReq;
        proto.header.userid = "u1";
        proto.header.err = ErrorCode.CARD_NOT_OWNED;
        proto.body = new MessageBody();
        // The body carries a request and a response at the same time; the assertions below expect
        // both to come back.
        proto.body.playerGetPlayerReq = req;
        proto.body.playerGetPlayerRsp = rsp;
        MsgSet set = new MsgSet();
        set.messages.Add(proto);
        set.messageIndex = 7;

        EvnoRia model = new EvnoRia();
        MemoryStream stream = new MemoryStream();
        model.Serialize(stream, set);
        // Rewinds after writing, because Deserialize reads from the current position, which would
        // otherwise sit at the end of the written data.
        stream.Position = 0;
        // With null there is no existing object to merge into, so a new MsgSet is built from the
        // stream.
        MsgSet back = (MsgSet)model.Deserialize(stream, null, typeof(MsgSet));

        Assert.Equal(7, back.messageIndex);
        MsgProto p = Assert.Single(back.messages);
        Assert.Equal(MessageId.PlayerGetPlayerReq, p.header.id);
        Assert.Equal("u1", p.header.userid);
        Assert.Equal(ErrorCode.CARD_NOT_OWNED, p.header.err);
        Assert.Equal("friend", p.body.playerGetPlayerReq.userId);
        // golfBag was set in MsgGetPlayer, so its Specified flag is expected true after the read,
        // while stats was never set and must stay unspecified.
        Assert.True(p.body.playerGetPlayerReq.golfBagSpecified && p.body.playerGetPlayerReq.golfBag);
        Assert.False(p.body.playerGetPlayerReq.statsSpecified);
        MsgPlayerGetPlayerRsp r = p.body.playerGetPlayerRsp;
        Assert.Equal("friend", r.userId);
        Assert.Equal("Ann", r.info.name);
        Assert.Equal(12, r.info.level);
        Assert.Equal(Rarity.COMMON, r.golfBag.clubInfo.rarity);
        Assert.Equal(new[] { "b1", "b2" }, r.golfBag.equippedBoostList);
        Assert.Equal(3, r.worldRank);
        // playerLoadReq was never assigned, so it must come back null rather than as an empty
        // message.
        Assert.Null(p.body.playerLoadReq);
    }

    [Fact]
    public void EnumValueOutsideItsMembersThrowsOnWrite()
    {
        EvnoRia model = new EvnoRia();
        // A bare enum value is serialized on its own here; the header below holds another cast
        // value, and both writes are expected to throw.
        Assert.Throws<ProtoException>(() => model.Serialize(new MemoryStream(), (Rarity)6));
        MessageHeader header = new MessageHeader();
        header.id = MessageId.PLAYERLOADREQ;
        header.err = (ErrorCode)11;
        Assert.Throws<ProtoException>(() => model.Serialize(new MemoryStream(), header));
    }

    /// <summary>
    /// Fills a request and its matching response with distinct values: a string, a level, a rarity,
    /// a two-item list and a rank, so each can be told apart after the round trip.
    /// </summary>
    private static void MsgGetPlayer(out MsgPlayerGetPlayerReq req, out MsgPlayerGetPlayerRsp rsp)
    {
        req = new MsgPlayerGetPlayerReq();
        req.userId = "friend";
        req.golfBag = true;
        rsp = new MsgPlayerGetPlayerRsp();
        rsp.userId = "friend";
        rsp.info = new MemPlayerInfo();
        rsp.info.name = "Ann";
        rsp.info.level = 12;
        rsp.golfBag = new MemGolfBag();
        rsp.golfBag.clubInfo = new MemClubInfo();
        rsp.golfBag.clubInfo.rarity = Rarity.COMMON;
        rsp.golfBag.equippedBoostList.Add("b1");
        rsp.golfBag.equippedBoostList.Add("b2");
        rsp.worldRank = 3;
    }
}

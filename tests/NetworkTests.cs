/*
 * Drives OHttpNetworkClient, one PlayerLoopRunner frame at a time, against an HttpListener on a
 * free loopback port. Before logging in with LoggedInClient, each test sets m_onPost, which
 * chooses the reply to every POST; the login GET always gets the same success reply. The tests
 * then send requests and run frames until the replies are handled. A reply counts as handled when
 * its EXCEPTION_RSP text shows up as a warning starting with "reply "; OnLog gathers these into
 * m_handled under a lock, and Handled copies them out. The Collection attribute groups this class
 * with others that share the PlayerLoop, so xunit does not run them in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using net.velmevel.proto;
using UnityEngine;
using Xunit;

// OHttpNetworkClient against a local HTTP server: replies are handled in the order of their
// messageIndex, whatever order they arrive in, and a failed POST is sent again with the same bytes.
[Collection("PlayerLoop")]
public class NetworkTests : IDisposable
{
    readonly HttpListener m_listener = new HttpListener();
    /// <summary>
    /// Base URL with a trailing slash, used both as the listener prefix and as the client's server
    /// address.
    /// </summary>
    readonly string m_address;
    readonly List<string> m_handled = new List<string>();
    /// <summary>
    /// Called on a server task for every POST, with the full request body. A null return becomes an
    /// empty 500 reply.
    /// </summary>
    Func<HttpListenerRequest, byte[], byte[]> m_onPost;

    public NetworkTests()
    {
        PlayerLoopRunner.Reset();
        // Binding port 0 lets the OS choose a free port, which is read back and then released for
        // the HttpListener.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        m_address = "http://127.0.0.1:" + port + "/game/";
        m_listener.Prefixes.Add(m_address);
        m_listener.Start();
        // Serve runs in the background for the whole test and is never awaited. It stops when
        // Dispose closes the listener.
        Task.Run(Serve);
        Application.logMessageReceived += OnLog;
        // No timeout in the way, three retries at once, no prompt, every frame sends, no compression.
        OHttpNetworkClient.Init(false, false, 10f, 3, 20f, 0f, 0f, false, 5, 0f, false, false, 1024);
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        // Reset here, and PlayerLoopRunner.Reset below, leave the static client state and the loop
        // fresh for the next test.
        OHttpNetworkClient.Reset();
        m_listener.Close();
        PlayerLoopRunner.Reset();
    }

    void OnLog(string condition, string stackTrace, LogType type)
    {
        // Only warnings beginning with "reply " are kept, and every reply these tests build has
        // such text, so other logging never reaches m_handled.
        if (type == LogType.Warning && condition.StartsWith("reply "))
        {
            lock (m_handled) m_handled.Add(condition);
        }
    }

    async Task Serve()
    {
        while (m_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await m_listener.GetContextAsync(); }
            catch (Exception) { return; }
            // Each request is answered on its own task, so a reply that is held back does not stop
            // later requests from being served.
            _ = Task.Run(() => Answer(context));
        }
    }

    void Answer(HttpListenerContext context)
    {
        byte[] reply;
        int status = 200;
        // GET is the login call. It gets a fixed success with id u1 and session s1, the session id
        // the retry test later finds in the POSTed header.
        if (context.Request.HttpMethod == "GET")
        {
            reply = Encoding.UTF8.GetBytes("{\"result\":\"success\",\"id\":\"u1\",\"session\":\"s1\"}");
        }
        else
        {
            MemoryStream body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            reply = m_onPost(context.Request, body.ToArray());
            if (reply == null)
            {
                // A null from m_onPost becomes a 500 status with an empty body, the failure the
                // retry test relies on.
                status = 500;
                reply = new byte[0];
            }
        }
        context.Response.StatusCode = status;
        context.Response.OutputStream.Write(reply, 0, reply.Length);
        context.Response.Close();
    }

    static MsgSet Read(byte[] bytes)
    {
        return (MsgSet)new EvnoRia().Deserialize(new MemoryStream(bytes), null, typeof(MsgSet));
    }

    // A reply set with one EXCEPTION_RSP, which HttpGamePktProcessor logs as a warning.
    static byte[] Reply(int messageIndex, string text)
    {
        // The messageIndex is set on the MsgSet, and that is the index the ordering test expects
        // replies to be handled by.
        MsgProto proto = new MsgProto();
        proto.header = new MessageHeader();
        proto.header.id = MessageId.EXCEPTION_RSP;
        proto.body = new MessageBody();
        proto.body.exceptionRsp = new MsgExceptionRsp();
        proto.body.exceptionRsp.description = text;
        MsgSet set = new MsgSet();
        set.messages.Add(proto);
        set.messageIndex = messageIndex;
        MemoryStream stream = new MemoryStream();
        new EvnoRia().Serialize(stream, set);
        return stream.ToArray();
    }

    /// <summary>
    /// Runs player-loop frames with 5 ms sleeps, giving the server tasks time to progress, until
    /// done holds. The test fails after 15 s.
    /// </summary>
    static void RunFramesUntil(Func<bool> done)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(15);
        while (!done())
        {
            Assert.True(DateTime.UtcNow < end, "timed out");
            PlayerLoopRunner.RunFrame();
            Thread.Sleep(5);
        }
    }

    /// <summary>
    /// Creates the client on a new GameObject, logs in as u1, waits for onLogin and requires
    /// Error.None. CanProcessResponse is then switched on before any request is sent.
    /// </summary>
    OHttpNetworkClient LoggedInClient()
    {
        OHttpNetworkClient client = new GameObject("net").AddComponent<OHttpNetworkClient>();
        client.SetServerAddress(m_address);
        OHttpNetworkClient.Error? result = null;
        client.onLogin += (error, message, extra) => result = error;
        client.RequestLogin("u1", "nokey", "editor", null, null);
        RunFramesUntil(() => result != null);
        Assert.Equal(OHttpNetworkClient.Error.None, result);
        client.CanProcessResponse = true;
        return client;
    }

    List<string> Handled()
    {
        // Returns a copy, so callers can compare it while OnLog may still be appending.
        lock (m_handled) return m_handled.ToList();
    }

    [Fact]
    public void RepliesAreHandledInMessageIndexOrder()
    {
        ManualResetEventSlim secondAnswered = new ManualResetEventSlim();
        ManualResetEventSlim releaseFirst = new ManualResetEventSlim();
        m_onPost = (request, body) =>
        {
            // The first request's reply (index 0) is held back until the second's (index 1) is in.
            if (Read(body).messages[0].header.messageIndex == 0)
            {
                // The wait blocks only this server task, so the test thread keeps running frames.
                // The 15 s cap bounds the wait if the release never comes.
                releaseFirst.Wait(TimeSpan.FromSeconds(15));
                return Reply(0, "reply first");
            }
            secondAnswered.Set();
            return Reply(1, "reply second");
        };
        OHttpNetworkClient client = LoggedInClient();

        client.RequestServer(MessageId.PLAYERLOADREQ, new MessageBody());
        // A frame between the two calls, so each goes out in its own POST, the first carrying
        // messageIndex 0.
        PlayerLoopRunner.RunFrame();
        client.RequestServer(MessageId.PlayerAvailableCoursesReq, new MessageBody());
        RunFramesUntil(() => secondAnswered.IsSet);
        // With reply 1 already in, half a second of frames must handle nothing, because reply 0 is
        // still missing.
        DateTime until = DateTime.UtcNow.AddMilliseconds(500);
        RunFramesUntil(() => DateTime.UtcNow > until);
        Assert.Empty(Handled());

        releaseFirst.Set();
        RunFramesUntil(() => Handled().Count == 2);
        Assert.Equal(new[] { "reply first", "reply second" }, Handled());
    }

    [Fact]
    public void FailedPostIsSentAgainWithTheSameBytes()
    {
        List<byte[]> posts = new List<byte[]>();
        m_onPost = (request, body) =>
        {
            lock (posts)
            {
                posts.Add(body);
                // The first POST gets an empty 500 and every later POST gets a reply, so a single
                // retry is enough.
                return posts.Count == 1 ? null : Reply(0, "reply after retry");
            }
        };
        OHttpNetworkClient client = LoggedInClient();

        client.RequestServer(MessageId.PLAYERLOADREQ, new MessageBody());
        RunFramesUntil(() => Handled().Count == 1);

        Assert.Equal(2, posts.Count);
        // The retried body is byte-for-byte equal to the first, header and messageIndex included.
        Assert.Equal(posts[0], posts[1]);
        MsgProto sent = Assert.Single(Read(posts[0]).messages);
        Assert.Equal(MessageId.PLAYERLOADREQ, sent.header.id);
        // s1 is the session id from the login GET reply.
        Assert.Equal("s1", sent.header.sessionid);
        Assert.Equal(new[] { "reply after retry" }, Handled());
    }

    [Fact]
    public void OCompressRoundTrips()
    {
        // The comma-joined numbers 0 to 1999 are repetitive enough that LZ4 output must be
        // smaller. Decompress is given the original length.
        byte[] data = Encoding.UTF8.GetBytes(string.Join(",", Enumerable.Range(0, 2000)));
        byte[] packed = OCompress.Compress(OCompress.COMPRESSION_LZ4, data);
        Assert.True(packed.Length < data.Length);
        Assert.Equal(data, OCompress.Decompress(OCompress.COMPRESSION_LZ4, packed, data.Length));

        string text = string.Concat(Enumerable.Repeat("a message for the server; ", 50));
        // The string helpers round-trip without a length argument.
        Assert.Equal(text, OCompress.DecompressString(OCompress.CompressString(OCompress.COMPRESSION_LZ4, text)));
    }
}

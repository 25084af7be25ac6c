// Stand-in for the game's main server: HTTP on 127.0.0.1 — login (JSON and a cookie), game requests (a protobuf MsgSet or LZ4 MsgSetPackage per POST, one reply MsgSet numbered per login from 0, replayed for a retried POST) and the GM url (an HTML body).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using K4os.Compression.LZ4;
using net.velmevel.proto;

namespace GameServer
{
    public class MainServer : IDisposable
    {
        private readonly World m_world;
        private readonly Handlers m_handlers;
        private readonly HttpListener m_listener = new HttpListener();
        private readonly EvnoRia m_model = new EvnoRia();

        public MainServer(World world, int port)
        {
            m_world = world;
            m_handlers = new Handlers(world);
            m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            m_listener.Prefixes.Add("http://localhost:" + port + "/");
            m_listener.Start();
            Thread thread = new Thread(Run) { IsBackground = true, Name = "MainServer" };
            thread.Start();
        }

        public void Dispose()
        {
            try { m_listener.Close(); } catch (Exception) { }
        }

        private void Run()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = m_listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                string path = context.Request.Url.AbsolutePath;
                byte[] body;
                if (context.Request.HttpMethod == "POST")
                {
                    MemoryStream input = new MemoryStream();
                    context.Request.InputStream.CopyTo(input);
                    body = Post(input.ToArray(), context.Request.Headers["Cookie"]);
                    response.ContentType = "application/octet-stream";
                }
                else if (path.EndsWith("/login"))
                {
                    string cookie;
                    body = Encoding.UTF8.GetBytes(Login(context.Request.QueryString, out cookie));
                    response.Headers.Add("Set-Cookie", cookie);
                    response.ContentType = "application/json";
                }
                else if (path.StartsWith("/gm/"))
                {
                    body = Encoding.UTF8.GetBytes(Gm(Uri.UnescapeDataString(path.Substring(4))));
                    response.ContentType = "text/html";
                }
                else
                {
                    response.StatusCode = 404;
                    body = Encoding.UTF8.GetBytes("not found: " + path);
                }
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("MainServer: " + e);
                try { response.StatusCode = 500; } catch (Exception) { }
            }
            finally
            {
                try { response.Close(); } catch (Exception) { }
            }
        }

        /// <summary>
        /// A login makes a new session for the user (created in memory on first sight) and restarts the reply numbering.
        /// </summary>
        private string Login(System.Collections.Specialized.NameValueCollection query, out string cookie)
        {
            lock (m_world.Lock)
            {
                string user = query["username"];
                string key = query["key"];
                if (string.IsNullOrEmpty(user))
                    user = "u" + Math.Abs((query["guid"] ?? "").GetHashCode() % 1000000) + "_" + m_world.Next();
                PlayerData player = m_world.Player(user) ?? m_world.NewPlayer(user, user);
                LoginSession session = new LoginSession { SessionId = "s" + m_world.Next() + "_" + Guid.NewGuid().ToString("N").Substring(0, 8), UserId = player.UserId };
                m_world.Logins[session.SessionId] = session;
                cookie = "gs_session=" + session.SessionId;
                string password = string.IsNullOrEmpty(key) || key == "nokey" ? "p" + session.SessionId : key;
                return "{\"result\":\"success\",\"id\":\"" + Json(player.UserId) + "\",\"session\":\"" + session.SessionId +
                       "\",\"password\":\"" + Json(password) + "\"}";
            }
        }

        private static string Json(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        private byte[] Post(byte[] raw, string cookie)
        {
            MsgSet request = ReadMsgSet(raw);
            lock (m_world.Lock)
            {
                string sessionId = request.messages.Count > 0 ? request.messages[0].header.sessionid : null;
                LoginSession session;
                if ((sessionId == null || !m_world.Logins.TryGetValue(sessionId, out session)) &&
                    (cookie == null || !m_world.Logins.TryGetValue(cookie.Replace("gs_session=", "").Trim(), out session)))
                    return Write(new MsgSet { messageIndex = -2 });
                if (request.messages.Count == 0)
                    return Write(new MsgSet { messageIndex = session.NextReplyIndex++ });

                int key = request.messages[0].header.messageIndex;
                byte[] cached;
                if (session.Replies.TryGetValue(key, out cached))
                    return cached;

                MsgSet reply = new MsgSet { messageIndex = session.NextReplyIndex++ };
                PlayerData player = m_world.Player(session.UserId);
                foreach (MsgProto message in request.messages)
                {
                    try { m_handlers.Handle(player, message, reply.messages); }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("MainServer: " + message.header.id + ": " + e);
                        reply.messages.Add(new MsgProto { header = new MessageHeader { id = MessageId.EXCEPTION_RSP }, body = new MessageBody { exceptionRsp = new MsgExceptionRsp { description = e.Message } } });
                    }
                }
                byte[] bytes;
                try { bytes = Write(reply); }
                catch (Exception e)
                {
                    // A reply EvnoRia cannot write still goes out under its index, as an exception answer.
                    Console.Error.WriteLine("MainServer: reply " + reply.messageIndex + " not writable: " + e.Message);
                    bytes = Write(new MsgSet { messageIndex = reply.messageIndex, messages = { new MsgProto { header = new MessageHeader { id = MessageId.EXCEPTION_RSP }, body = new MessageBody { exceptionRsp = new MsgExceptionRsp { description = e.Message } } } } });
                }
                session.Replies[key] = bytes;
                return bytes;
            }
        }

        private MsgSet ReadMsgSet(byte[] raw)
        {
            try
            {
                MsgSetPackage package = (MsgSetPackage)m_model.Deserialize(new MemoryStream(raw), null, typeof(MsgSetPackage));
                if (package != null && package.data != null && package.data.Length > 0 && package.dataSizeSpecified)
                {
                    byte[] plain = new byte[package.dataSize];
                    if (LZ4Codec.Decode(package.data, 0, package.data.Length, plain, 0, plain.Length) == plain.Length)
                        raw = plain;
                }
            }
            catch (Exception)
            {
            }
            return (MsgSet)m_model.Deserialize(new MemoryStream(raw), null, typeof(MsgSet));
        }

        private byte[] Write(MsgSet set)
        {
            MemoryStream output = new MemoryStream();
            m_model.Serialize(output, set);
            return output.ToArray();
        }

        /// <summary>
        /// GM url: gm/&lt;cmd&gt;/id=&lt;userId&gt;/&lt;params&gt;. Answers an HTML body saying what was done.
        /// </summary>
        private string Gm(string rest)
        {
            string[] parts = rest.Split('/', 2);
            string cmd = parts[0].ToLowerInvariant();
            string args = parts.Length > 1 ? parts[1] : "";
            string userId = null;
            if (args.StartsWith("id="))
            {
                int slash = args.IndexOf('/');
                userId = slash < 0 ? args.Substring(3) : args.Substring(3, slash - 3);
                args = slash < 0 ? "" : args.Substring(slash + 1);
            }
            string text;
            lock (m_world.Lock)
            {
                PlayerData p = m_world.Player(userId);
                text = p == null ? "error: unknown player " + userId : m_handlers.Gm(p, cmd, args.Split(new[] { ' ', '/', ',' }, StringSplitOptions.RemoveEmptyEntries));
            }
            return "<html><head><title>gm " + WebUtility.HtmlEncode(cmd) + "</title></head><body>" + WebUtility.HtmlEncode(text) + "</body></html>";
        }
    }
}

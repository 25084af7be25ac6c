// Stand-in for the Unity engine (UnityEngine): WWW as real HTTP (HttpClient; file:// reads the file) and WWWForm; a coroutine may yield it until it is done.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private static readonly HttpClient s_Client = new HttpClient(new HttpClientHandler { UseCookies = false });

        private readonly CancellationTokenSource m_Cancel = new CancellationTokenSource();
        private readonly bool m_WantsBundle;
        private byte[] m_Bytes = new byte[0];
        private string m_Error;
        private Dictionary<string, string> m_ResponseHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private volatile bool m_Done;

        public WWW(string url) : this(url, (byte[])null, null)
        {
        }

        // multipart/form-data POST of the form's fields.
        public WWW(string url, WWWForm form)
        {
            this.url = url;
            Start(() => new HttpRequestMessage(HttpMethod.Post, url) { Content = form.ToContent() });
        }

        // POST when postData is given, else GET; headers go on the request.
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            if (url != null && url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                ReadFile(url);
                return;
            }
            Start(() => BuildRequest(url, postData, headers));
        }

        private WWW(string url, bool wantsBundle) : this(url, (byte[])null, null)
        {
            m_WantsBundle = wantsBundle;
        }

        /// <summary>
        /// The version and crc arguments are ignored and nothing is cached: every call downloads
        /// again. In Unity, a bundle is kept in the cache under that version and checked against
        /// the crc.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc)
        {
            return new WWW(url, true);
        }

        public string url { get; private set; }

        public bool isDone { get { return m_Done; } }

        /// <summary>
        /// Reports only 0 or 1 in this stub, unlike Unity, which reports the fraction downloaded so
        /// far.
        /// </summary>
        public float progress { get { return m_Done ? 1f : 0f; } }

        public string error { get { return m_Done ? m_Error : null; } }

        public byte[] bytes { get { return m_Done ? m_Bytes : new byte[0]; } }

        /// <summary>
        /// The body is always decoded as UTF-8 in this stub, whereas Unity uses the charset named
        /// in the response headers when there is one.
        /// </summary>
        public string text { get { return m_Done ? Encoding.UTF8.GetString(m_Bytes) : string.Empty; } }

        // Upper-case names; "STATUS" holds the status line.
        public Dictionary<string, string> responseHeaders { get { return m_Done ? m_ResponseHeaders : new Dictionary<string, string>(); } }

        // No bundle holds assets here: a downloaded bundle is an empty one.
        public AssetBundle assetBundle
        {
            get { return m_Done && m_Error == null ? new AssetBundle { name = Path.GetFileName(url ?? string.Empty) } : null; }
        }

        public override bool keepWaiting { get { return !m_Done; } }

        public void Dispose()
        {
            m_Cancel.Cancel();
        }

        private static HttpRequestMessage BuildRequest(string url, byte[] postData, Dictionary<string, string> headers)
        {
            HttpRequestMessage request = new HttpRequestMessage(postData != null ? HttpMethod.Post : HttpMethod.Get, url);
            if (postData != null)
            {
                request.Content = new ByteArrayContent(postData);
                request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
            }
            if (headers != null)
            {
                foreach (KeyValuePair<string, string> h in headers)
                {
                    if (request.Headers.TryAddWithoutValidation(h.Key, h.Value)) continue;
                    if (request.Content == null) continue;
                    request.Content.Headers.Remove(h.Key);
                    request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                }
            }
            return request;
        }

        private void Start(Func<HttpRequestMessage> makeRequest)
        {
            Task.Run(async () =>
            {
                try
                {
                    using (HttpRequestMessage request = makeRequest())
                    using (HttpResponseMessage response = await s_Client.SendAsync(request, m_Cancel.Token).ConfigureAwait(false))
                    {
                        byte[] body = await response.Content.ReadAsByteArrayAsync(m_Cancel.Token).ConfigureAwait(false);
                        Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        headers["STATUS"] = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
                        foreach (KeyValuePair<string, IEnumerable<string>> h in response.Headers) headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                        foreach (KeyValuePair<string, IEnumerable<string>> h in response.Content.Headers) headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                        m_Bytes = body;
                        m_ResponseHeaders = headers;
                        if (!response.IsSuccessStatusCode) m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
                catch (OperationCanceledException)
                {
                    m_Error = "Request aborted";
                }
                catch (Exception e)
                {
                    m_Error = e.InnerException != null ? e.InnerException.Message : e.Message;
                }
                finally
                {
                    m_Done = true;
                }
            });
        }

        private void ReadFile(string fileUrl)
        {
            try
            {
                string path = Uri.UnescapeDataString(new Uri(fileUrl).LocalPath);
                m_Bytes = File.ReadAllBytes(path);
            }
            catch (Exception e)
            {
                m_Error = "Couldn't open file " + fileUrl + ": " + e.Message;
            }
            m_Done = true;
        }
    }

    public class WWWForm
    {
        private readonly List<Action<MultipartFormDataContent>> m_Parts = new List<Action<MultipartFormDataContent>>();

        public void AddBinaryData(string fieldName, byte[] contents, string fileName)
        {
            m_Parts.Add(form =>
            {
                ByteArrayContent part = new ByteArrayContent(contents ?? new byte[0]);
                part.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                form.Add(part, fieldName, fileName ?? "file.dat");
            });
        }

        internal HttpContent ToContent()
        {
            MultipartFormDataContent form = new MultipartFormDataContent();
            foreach (Action<MultipartFormDataContent> add in m_Parts) add(form);
            return form;
        }
    }
}

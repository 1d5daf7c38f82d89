// Stand-in for Unity's UnityWebRequest (UnityEngine.Networking): an HTTP request that System.Net.Http sends on a worker thread;
// what came back shows from the start of the first frame after the answer, as Unity's requests finish over the frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        /// <summary>
        /// This client keeps no cookies and sends none between requests, unlike Unity, which keeps
        /// a cookie cache across requests (the one that UnityWebRequest.ClearCookieCache empties).
        /// </summary>
        static readonly HttpClient s_Http = new HttpClient(new SocketsHttpHandler { AllowAutoRedirect = false, UseCookies = false })
            { Timeout = Timeout.InfiniteTimeSpan };
        // Headers that the transport writes itself.
        static readonly HashSet<string> s_SystemHeaders = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "accept-charset", "access-control-request-headers", "access-control-request-method", "connection", "content-length", "date",
            "dnt", "expect", "host", "keep-alive", "origin", "referer", "te", "trailer", "transfer-encoding", "upgrade", "via",
        };
        const string Unsafe = "@&;:<>=?\"'/\\!#%+$,{}|^[]`";

        // What the worker got; read on the main thread once it is done.
        sealed class Answer
        {
            public long code;
            public string reason, error, contentType;
            public byte[] body;
            public Dictionary<string, string> headers;
        }

        string m_Url, m_Method;
        DownloadHandler m_DownloadHandler;
        UploadHandler m_UploadHandler;
        int m_Timeout, m_RedirectLimit = 32;
        bool m_UseHttpContinue = true, m_ChunkedTransfer;
        readonly Dictionary<string, string> m_RequestHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        UnityWebRequestAsyncOperation m_Operation;
        CancellationTokenSource m_Cancel;
        Task<Answer> m_Task;
        long m_Received, m_Expected = -1, m_Sent;   // moved on by the worker
        bool m_Done, m_NetworkError;
        long m_ResponseCode;
        string m_Error;
        Dictionary<string, string> m_ResponseHeaders;

        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        {
            m_Url = url;
            m_Method = method;
            m_DownloadHandler = downloadHandler;
            m_UploadHandler = uploadHandler;
        }

        // ---- the common requests ----

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, "GET", new DownloadHandlerBuffer(), null); }

        public static UnityWebRequest Delete(string uri) { return new UnityWebRequest(uri, "DELETE", null, null); }

        public static UnityWebRequest Head(string uri) { return new UnityWebRequest(uri, "HEAD", null, null); }

        // The bundle's bytes are kept as they came: the stand-in has no bundle cache, so version, hash and crc go unchecked.
        public static UnityWebRequest GetAssetBundle(string uri) { return Get(uri); }
        /// <summary>
        /// Unity gives asset bundle requests a DownloadHandlerAssetBundle, while every overload
        /// here returns a plain Get with a DownloadHandlerBuffer, so the download handler ends up
        /// holding raw bytes rather than a loaded bundle.
        /// </summary>
        public static UnityWebRequest GetAssetBundle(string uri, uint crc) { return Get(uri); }
        public static UnityWebRequest GetAssetBundle(string uri, uint version, uint crc) { return Get(uri); }
        public static UnityWebRequest GetAssetBundle(string uri, Hash128 hash, uint crc) { return Get(uri); }
        public static UnityWebRequest GetAssetBundle(string uri, CachedAssetBundle cachedAssetBundle, uint crc) { return Get(uri); }

        public static UnityWebRequest Put(string uri, byte[] bodyData) { return WithBody(uri, "PUT", bodyData, null); }

        public static UnityWebRequest Put(string uri, string bodyData) { return Put(uri, Encoding.UTF8.GetBytes(bodyData ?? "")); }

        // As in Unity 2019, the string is URL-encoded before it is sent.
        public static UnityWebRequest Post(string uri, string postData)
        {
            byte[] body = string.IsNullOrEmpty(postData) ? null : Encoding.UTF8.GetBytes(Escape(postData, Encoding.UTF8));
            return WithBody(uri, "POST", body, "application/x-www-form-urlencoded");
        }

        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            UnityWebRequest request = WithBody(uri, "POST", formData.data, null);
            foreach (KeyValuePair<string, string> h in formData.headers) request.SetRequestHeader(h.Key, h.Value);
            return request;
        }

        public static UnityWebRequest Post(string uri, Dictionary<string, string> formFields)
        {
            return WithBody(uri, "POST", SerializeSimpleForm(formFields), "application/x-www-form-urlencoded");
        }

        public static UnityWebRequest Post(string uri, List<IMultipartFormSection> multipartFormSections)
        {
            return Post(uri, multipartFormSections, GenerateBoundary());
        }

        public static UnityWebRequest Post(string uri, List<IMultipartFormSection> multipartFormSections, byte[] boundary)
        {
            return WithBody(uri, "POST", SerializeFormSections(multipartFormSections, boundary),
                "multipart/form-data; boundary=" + Encoding.UTF8.GetString(boundary));
        }

        static UnityWebRequest WithBody(string uri, string method, byte[] body, string contentType)
        {
            UploadHandler upload = body == null || body.Length == 0 ? null : new UploadHandlerRaw(body) { contentType = contentType };
            return new UnityWebRequest(uri, method, new DownloadHandlerBuffer(), upload);
        }

        // ---- forms and escaping ----

        public static string EscapeURL(string s) { return EscapeURL(s, Encoding.UTF8); }

        public static string EscapeURL(string s, Encoding e) { return s == null || e == null ? null : Escape(s, e); }

        // Space becomes '+'; bytes outside printable ASCII and the characters a URL reserves become %xx.
        static string Escape(string s, Encoding e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in e.GetBytes(s))
            {
                if (b == ' ') sb.Append('+');
                else if (b < 32 || b > 126 || Unsafe.IndexOf((char)b) >= 0) sb.Append('%').Append(b.ToString("x2"));
                else sb.Append((char)b);
            }
            return sb.ToString();
        }

        public static string UnEscapeURL(string s) { return UnEscapeURL(s, Encoding.UTF8); }

        public static string UnEscapeURL(string s, Encoding e)
        {
            if (s == null || e == null) return null;
            List<byte> bytes = new List<byte>();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '%' && i + 2 < s.Length && Uri.IsHexDigit(s[i + 1]) && Uri.IsHexDigit(s[i + 2]))
                {
                    bytes.Add(Convert.ToByte(s.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else bytes.AddRange(Encoding.UTF8.GetBytes(s[i] == '+' ? " " : s[i].ToString()));
            }
            return e.GetString(bytes.ToArray());
        }

        public static byte[] SerializeSimpleForm(Dictionary<string, string> formFields)
        {
            string form = string.Join("&", formFields.Select(f => Escape(f.Key, Encoding.UTF8) + "=" + Escape(f.Value ?? "", Encoding.UTF8)));
            return Encoding.UTF8.GetBytes(form);
        }

        // A multipart/form-data body: each section under the boundary with its name, file name and type.
        public static byte[] SerializeFormSections(List<IMultipartFormSection> multipartFormSections, byte[] boundary)
        {
            MemoryStream body = new MemoryStream();
            string dashes = "--" + Encoding.UTF8.GetString(boundary);
            foreach (IMultipartFormSection section in multipartFormSections)
            {
                string head = dashes + "\r\nContent-Disposition: form-data; name=\"" + section.sectionName + "\""
                    + (section.fileName != null ? "; filename=\"" + section.fileName + "\"" : "") + "\r\n"
                    + (section.contentType != null ? "Content-Type: " + section.contentType + "\r\n" : "") + "\r\n";
                body.Write(Encoding.UTF8.GetBytes(head));
                body.Write(section.sectionData ?? new byte[0]);
                body.Write(Encoding.UTF8.GetBytes("\r\n"));
            }
            body.Write(Encoding.UTF8.GetBytes(dashes + "--\r\n"));
            return body.ToArray();
        }

        // 40 random letters and digits.
        public static byte[] GenerateBoundary()
        {
            const string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            byte[] boundary = new byte[40];
            for (int i = 0; i < boundary.Length; i++) boundary[i] = (byte)chars[System.Random.Shared.Next(chars.Length)];
            return boundary;
        }

        // ---- settings: fixed once the request is sent ----

        public bool isModifiable { get { return m_Operation == null; } }

        void Modifiable()
        {
            if (m_Operation != null) throw new InvalidOperationException("UnityWebRequest has already been sent; its settings can no longer be changed");
        }

        public string url { get { return m_Url; } set { Modifiable(); m_Url = value; } }
        public string method { get { return m_Method; } set { Modifiable(); m_Method = value; } }
        public int timeout { get { return m_Timeout; } set { Modifiable(); m_Timeout = Math.Max(0, value); } }
        public int redirectLimit { get { return m_RedirectLimit; } set { Modifiable(); m_RedirectLimit = Math.Max(0, value); } }
        public bool useHttpContinue { get { return m_UseHttpContinue; } set { Modifiable(); m_UseHttpContinue = value; } }
        public bool chunkedTransfer { get { return m_ChunkedTransfer; } set { Modifiable(); m_ChunkedTransfer = value; } }
        public UploadHandler uploadHandler { get { return m_UploadHandler; } set { Modifiable(); m_UploadHandler = value; } }
        public DownloadHandler downloadHandler { get { return m_DownloadHandler; } set { Modifiable(); m_DownloadHandler = value; } }
        public bool disposeDownloadHandlerOnDispose { get; set; } = true;
        public bool disposeUploadHandlerOnDispose { get; set; } = true;

        public string GetRequestHeader(string name) { return m_RequestHeaders.TryGetValue(name, out string value) ? value : null; }

        public void SetRequestHeader(string name, string value)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentException("Cannot set a Request Header with a null or empty name");
            if (value == null) throw new ArgumentException("Cannot set a Request header with a null value");
            if (s_SystemHeaders.Contains(name)) throw new ArgumentException("Cannot override system-specified headers");
            Modifiable();
            m_RequestHeaders[name] = value;
        }

        // ---- sending ----

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (m_Operation != null) throw new InvalidOperationException("UnityWebRequest has already been sent; cannot begin sending the request again");
            m_Operation = new UnityWebRequestAsyncOperation { webRequest = this };
            m_Cancel = new CancellationTokenSource();
            byte[] body = m_UploadHandler == null ? null : m_UploadHandler.data;
            string contentType = m_UploadHandler == null ? null : m_UploadHandler.contentType ?? "application/octet-stream";
            CancellationToken token = m_Cancel.Token;
            m_Task = Task.Run(() => Send(body, contentType, token));
            StandIn.AddPending(Poll);
            return m_Operation;
        }

        // Stops the request; it ends with "Request aborted" on the next frame.
        public void Abort()
        {
            if (m_Cancel != null && !m_Done) m_Cancel.Cancel();
        }

        public void Dispose()
        {
            Abort();
            if (disposeDownloadHandlerOnDispose && m_DownloadHandler != null) m_DownloadHandler.Dispose();
            if (disposeUploadHandlerOnDispose && m_UploadHandler != null) m_UploadHandler.Dispose();
            m_DownloadHandler = null;
            m_UploadHandler = null;
        }

        // On the worker: the exchange, following redirects up to the limit (none when the limit is 0).
        async Task<Answer> Send(byte[] body, string contentType, CancellationToken token)
        {
            Answer a = new Answer();
            string url = m_Url ?? "", method = m_Method ?? "GET";
            using CancellationTokenSource timer = CancellationTokenSource.CreateLinkedTokenSource(token);
            if (m_Timeout > 0) timer.CancelAfter(TimeSpan.FromSeconds(m_Timeout));
            try
            {
                for (int hops = 0; ; hops++)
                {
                    if (!Uri.TryCreate(url.Contains("://") ? url : "http://" + url, UriKind.Absolute, out Uri uri)) { a.error = "Malformed URL"; return a; }
                    if (uri.Scheme != "http" && uri.Scheme != "https") { a.error = "Unsupported Protocol"; return a; }
                    using HttpRequestMessage message = new HttpRequestMessage(new HttpMethod(method), uri);
                    if (body != null)
                    {
                        message.Content = new ByteArrayContent(body);
                        message.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
                    }
                    foreach (KeyValuePair<string, string> h in m_RequestHeaders)
                    {
                        if (message.Headers.TryAddWithoutValidation(h.Key, h.Value) || message.Content == null) continue;
                        if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase)) message.Content.Headers.Remove("Content-Type");
                        message.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    }
                    if (!m_RequestHeaders.ContainsKey("User-Agent"))
                        message.Headers.TryAddWithoutValidation("User-Agent", "UnityPlayer/" + Application.unityVersion + " (UnityWebRequest/1.0)");
                    if (!m_RequestHeaders.ContainsKey("X-Unity-Version")) message.Headers.TryAddWithoutValidation("X-Unity-Version", Application.unityVersion);
                    message.Headers.ExpectContinue = m_UseHttpContinue && body != null;
                    message.Headers.TransferEncodingChunked = m_ChunkedTransfer && body != null;
                    using HttpResponseMessage response = await s_Http.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, timer.Token);
                    // uploadedBytes jumps from 0 to the whole body length only once the response
                    // headers have arrived, so uploadProgress moves straight from 0 to 1 with no
                    // steps in between; Unity's values grow as the body is sent.
                    Interlocked.Exchange(ref m_Sent, body == null ? 0 : body.Length);
                    int code = (int)response.StatusCode;
                    if (code >= 300 && code < 400 && code != 304 && response.Headers.Location != null && m_RedirectLimit > 0)
                    {
                        if (hops >= m_RedirectLimit) { a.error = "Redirect limit exceeded"; return a; }
                        url = new Uri(uri, response.Headers.Location).AbsoluteUri;
                        if (code == 303 || (code <= 302 && method == "POST")) { method = "GET"; body = null; }
                        continue;
                    }
                    a.code = code;
                    a.reason = response.ReasonPhrase ?? "";
                    a.headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (KeyValuePair<string, IEnumerable<string>> h in response.Headers.Concat(response.Content.Headers))
                        a.headers[h.Key] = string.Join(", ", h.Value);
                    a.contentType = response.Content.Headers.ContentType?.ToString();
                    Interlocked.Exchange(ref m_Expected, response.Content.Headers.ContentLength ?? -1);
                    MemoryStream got = new MemoryStream();
                    using (Stream stream = await response.Content.ReadAsStreamAsync(timer.Token))
                    {
                        byte[] buffer = new byte[16384];
                        int n;
                        while ((n = await stream.ReadAsync(buffer, 0, buffer.Length, timer.Token)) > 0)
                        {
                            got.Write(buffer, 0, n);
                            Interlocked.Add(ref m_Received, n);
                        }
                    }
                    a.body = got.ToArray();
                    return a;
                }
            }
            catch (OperationCanceledException) { a.error = token.IsCancellationRequested ? "Request aborted" : "Request timeout"; }
            catch (HttpRequestException e)
            {
                a.error = e.HttpRequestError == HttpRequestError.NameResolutionError ? "Cannot resolve destination host"
                    : e.HttpRequestError == HttpRequestError.ConnectionError ? "Cannot connect to destination host"
                    : e.HttpRequestError == HttpRequestError.SecureConnectionError ? "Unable to complete SSL connection" : "Failed to receive data";
            }
            catch (IOException) { a.error = "Failed to receive data"; }
            return a;
        }

        // On the main thread at the start of each frame: true once the answer (or the failure) is handed over.
        bool Poll()
        {
            if (!m_Task.IsCompleted)
            {
                m_Operation.SetProgress(downloadProgress);
                return false;
            }
            Answer a = m_Task.Result;
            m_NetworkError = a.error != null;
            m_ResponseCode = a.code;
            m_ResponseHeaders = a.headers;
            m_Error = a.error ?? (a.code >= 400 ? "HTTP/1.1 " + a.code + " " + a.reason : null);
            if (!m_NetworkError && m_UploadHandler != null) m_UploadHandler.SetSent();
            try
            {
                if (m_DownloadHandler != null) m_DownloadHandler.Complete(m_NetworkError ? null : a.body, a.contentType);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                m_NetworkError = true;
                m_Error = "Data Processing Error, see Download Handler error";
                Debug.LogError(e.Message);
            }
            m_Done = true;
            try { m_Operation.SetDone(); }
            catch (Exception e) { Debug.LogException(e); }
            return true;
        }

        // ---- results ----

        public bool isDone { get { return m_Done; } }

        public string error { get { return m_Error; } }

        // 0 until an answer came.
        public long responseCode { get { return m_ResponseCode; } }

        public bool isNetworkError { get { return m_NetworkError; } }

        public bool isHttpError { get { return !m_NetworkError && m_ResponseCode >= 400; } }

        public string GetResponseHeader(string name)
        {
            return m_ResponseHeaders != null && m_ResponseHeaders.TryGetValue(name, out string value) ? value : null;
        }

        public Dictionary<string, string> GetResponseHeaders() { return m_ResponseHeaders; }

        public ulong downloadedBytes { get { return (ulong)Interlocked.Read(ref m_Received); } }

        public ulong uploadedBytes { get { return (ulong)Interlocked.Read(ref m_Sent); } }

        // -1 before sending, 1 once done; on the way the share of the Content-Length received (0.5 with no download handler).
        public float downloadProgress
        {
            get
            {
                if (m_Operation == null) return -1f;
                if (m_Done) return 1f;
                if (m_DownloadHandler == null) return 0.5f;
                long expected = Interlocked.Read(ref m_Expected);
                return expected > 0 ? Mathf.Clamp01((float)downloadedBytes / expected) : 0f;
            }
        }

        // -1 before sending, 1 once done; on the way 1 when the body has gone (0.5 with no upload handler).
        public float uploadProgress
        {
            get
            {
                if (m_Operation == null) return -1f;
                if (m_Done) return 1f;
                if (m_UploadHandler == null) return 0.5f;
                return Interlocked.Read(ref m_Sent) > 0 ? 1f : 0f;
            }
        }
    }
}

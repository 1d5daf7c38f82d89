using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;

// The game's HTTP client over UnityWebRequest. Each call answers its callback once, on a later frame, with the HTTP status
// (0 when no answer came) and its results: "url"; "error" when it failed; "text", the answer's body (Get, Post, UploadFile);
// "path" and "size" of the file saved (DownloadFile).
// retry: a request that got no answer is sent once more; timeout: seconds, 0 for none.
public class HttpClient : MonoBehaviour
{
    static HttpClient instance;

    public static HttpClient Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject go = new GameObject("HttpClient");
                DontDestroyOnLoad(go);
                go.AddComponent<HttpClient>();
            }
            return instance;
        }
    }

    void Awake()
    {
        instance = this;
    }

    public void Get(string url, bool retry, float timeout, HttpCallback callback)
    {
        StartCoroutine(Send(url, () => UnityWebRequest.Get(url), retry, timeout, callback, null));
    }

    // Posts the data as it is, a form already encoded.
    public void Post(string url, string data, bool retry, float timeout, HttpCallback callback)
    {
        StartCoroutine(Send(url, () =>
        {
            UploadHandler body = new UploadHandlerRaw(Encoding.UTF8.GetBytes(data ?? "")) { contentType = "application/x-www-form-urlencoded" };
            return new UnityWebRequest(url, "POST", new DownloadHandlerBuffer(), body);
        }, retry, timeout, callback, null));
    }

    // Sends the file as the part "file" of a multipart form.
    public void UploadFile(string url, string filePath, bool retry, float timeout, HttpCallback callback)
    {
        StartCoroutine(Send(url, () =>
        {
            WWWForm form = new WWWForm();
            form.AddBinaryData("file", File.ReadAllBytes(filePath), Path.GetFileName(filePath), "application/octet-stream");
            return UnityWebRequest.Post(url, form);
        }, retry, timeout, callback, null));
    }

    // Saves the answer's body to savePath when the server answers with success.
    public void DownloadFile(string url, string savePath, bool retry, float timeout, HttpCallback callback)
    {
        StartCoroutine(Send(url, () => UnityWebRequest.Get(url), retry, timeout, callback, savePath));
    }

    // The first IPv4 address the domain resolves to (else its first address); "" when it does not resolve.
    public string GetIpByDomainName(string domain)
    {
        try
        {
            IPAddress[] addresses = Dns.GetHostAddresses(domain);
            IPAddress address = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses.FirstOrDefault();
            return address == null ? "" : address.ToString();
        }
        catch (Exception e) when (e is SocketException || e is ArgumentException)
        {
            return "";
        }
    }

    IEnumerator Send(string url, Func<UnityWebRequest> make, bool retry, float timeout, HttpCallback callback, string savePath)
    {
        Dictionary<string, object> result = new Dictionary<string, object> { { "url", url } };
        long status = 0;
        for (int attempt = 0; attempt < (retry ? 2 : 1); attempt++)
        {
            UnityWebRequest request = Make(make, result);
            if (request == null)
            {
                yield return null;
                break;
            }
            request.timeout = Mathf.CeilToInt(Math.Max(0f, timeout));
            using (request)
            {
                yield return request.SendWebRequest();
                status = request.responseCode;
                if (request.isNetworkError)
                {
                    result["error"] = request.error;
                    continue;
                }
                result.Remove("error");
                if (request.isHttpError) result["error"] = request.error;
                if (savePath == null) result["text"] = request.downloadHandler.text;
                else if (!request.isHttpError) Save(savePath, request.downloadHandler.data ?? new byte[0], result);
                break;
            }
        }
        if (callback != null) callback((int)status, result);
    }

    static UnityWebRequest Make(Func<UnityWebRequest> make, Dictionary<string, object> result)
    {
        try
        {
            return make();
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
        {
            result["error"] = e.Message;
            return null;
        }
    }

    static void Save(string path, byte[] body, Dictionary<string, object> result)
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllBytes(path, body);
            result["path"] = path;
            result["size"] = body.Length;
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            result["error"] = e.Message;
        }
    }
}

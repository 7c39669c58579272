// Stand-in for the Unity engine's UnityWebRequest (UnityEngine.Networking), over one shared HttpClient.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking;

public class DownloadHandler
{
    public string text { get; internal set; }
}

public class UnityWebRequestAsyncOperation : AsyncOperation
{
    private readonly UnityWebRequest _request;
    internal UnityWebRequestAsyncOperation(UnityWebRequest request) { _request = request; }
    public override bool isDone => _request.isDone;
}

public class UnityWebRequest
{
    private static readonly HttpClient _http = new HttpClient();
    private readonly string _uri;
    private readonly Dictionary<string, string> _form;
    private volatile bool _isDone;

    private UnityWebRequest(string uri, Dictionary<string, string> form)
    {
        _uri = uri;
        _form = form;
    }

    public DownloadHandler downloadHandler { get; } = new DownloadHandler();
    public string error { get; private set; }
    public long responseCode { get; private set; }
    public bool isDone => _isDone;

    public static UnityWebRequest Post(string uri, Dictionary<string, string> formFields) => new UnityWebRequest(uri, formFields);

    public UnityWebRequestAsyncOperation SendWebRequest()
    {
        // Every call starts another POST on the thread pool, and the result fields are then
        // written from that thread, unlike Unity, which refuses a second send.
        Task.Run(SendAsync);
        return new UnityWebRequestAsyncOperation(this);
    }

    private async Task SendAsync()
    {
        try
        {
            using var content = new FormUrlEncodedContent(_form ?? new Dictionary<string, string>());
            using var response = await _http.PostAsync(_uri, content);
            responseCode = (long)response.StatusCode;
            downloadHandler.text = await response.Content.ReadAsStringAsync();
            if (responseCode >= 400) error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
        }
        catch (Exception e)
        {
            error = e.Message;
        }
        _isDone = true;
    }
}

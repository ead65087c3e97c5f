// Stand-in for the SMS gateway's HTTP API, for local runs and tests. It answers the two calls TimeKeeper
// makes: POST /v1/token (Basic authentication with the account and password; replies with a new access
// token) and POST /v3/message (Bearer token; the JSON message with from, to and content.sms.message).
// Accepted messages are kept in Messages and printed, one line each. Replies carry the gateway's result
// codes: 1000 success, 2000 invalid message, 3001 bad Basic authentication, 3002 bad token.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SMSGateway
{
  public class Message
  {
    public string Account, From, To, Text, RefKey, MessageKey;
    public DateTime Received;
  }

  public class Gateway
  {
    public static Action<string> Output = Console.WriteLine;

    readonly HttpListener listener = new HttpListener();
    readonly Dictionary<string, string> accounts = new Dictionary<string, string>();
    readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
    public readonly List<Message> Messages = new List<Message>();
    public int Port { get; private set; }

    public Gateway(int port)
    {
      Port = port;
      listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
    }

    // An account the token call accepts; with none added, any non-empty account and password are.
    public void AddAccount(string id, string password)
    {
      accounts[id] = password;
    }

    public void Start()
    {
      listener.Start();
      new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop()
    {
      listener.Close();
    }

    void Serve()
    {
      while (listener.IsListening)
      {
        HttpListenerContext ctx;
        try { ctx = listener.GetContext(); }
        catch (Exception) { return; }
        try { Handle(ctx); }
        catch (Exception e) { Output("error: " + e.Message); }
      }
    }

    void Handle(HttpListenerContext ctx)
    {
      string auth = ctx.Request.Headers["Authorization"] ?? "";
      string path = ctx.Request.Url.AbsolutePath;
      if (ctx.Request.HttpMethod == "POST" && path == "/v1/token")
      {
        string[] idPwd = auth.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(new[] { ':' }, 2) : new string[0];
        string pwd;
        bool valid = idPwd.Length == 2 && idPwd[0].Length > 0 && idPwd[1].Length > 0
          && (accounts.Count == 0 || accounts.TryGetValue(idPwd[0], out pwd) && pwd == idPwd[1]);
        if (!valid)
        {
          Reply(ctx, 401, new { code = 3001, description = "invalid basic authentication" });
          return;
        }
        string token = Guid.NewGuid().ToString("N");
        lock (tokens) tokens[token] = idPwd[0];
        Output(string.Format("token for [{0}]", idPwd[0]));
        Reply(ctx, 200, new { accesstoken = token, type = "Bearer", expired = DateTime.Now.AddDays(1).ToString("yyyyMMddHHmmss") });
      }
      else if (ctx.Request.HttpMethod == "POST" && path == "/v3/message")
      {
        string account;
        bool known;
        lock (tokens) known = auth.StartsWith("Bearer ") && tokens.TryGetValue(auth.Substring(7), out account);
        if (!known)
        {
          Reply(ctx, 401, new { code = 3002, description = "invalid token" });
          return;
        }
        JObject body;
        using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
          body = JObject.Parse(reader.ReadToEnd());
        Message m = new Message
        {
          Account = (string)body["account"], From = (string)body["from"], To = (string)body["to"],
          Text = (string)body.SelectToken("content.sms.message"), RefKey = (string)body["refkey"],
          MessageKey = Guid.NewGuid().ToString("N").Substring(0, 16), Received = DateTime.Now
        };
        if (string.IsNullOrEmpty(m.From) || string.IsNullOrEmpty(m.To) || string.IsNullOrEmpty(m.Text))
        {
          Reply(ctx, 400, new { code = 2000, description = "invalid message", refkey = m.RefKey });
          return;
        }
        lock (Messages) Messages.Add(m);
        Output(string.Format("SMS {0} -> {1}: {2}", m.From, m.To, m.Text));
        Reply(ctx, 200, new { code = 1000, description = "success", refkey = m.RefKey, messagekey = m.MessageKey });
      }
      else
      {
        Reply(ctx, 404, new { code = 2000, description = "unknown call " + path });
      }
    }

    static void Reply(HttpListenerContext ctx, int status, object body)
    {
      byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
      ctx.Response.StatusCode = status;
      ctx.Response.ContentType = "application/json; charset=utf-8";
      ctx.Response.ContentLength64 = data.Length;
      ctx.Response.OutputStream.Write(data, 0, data.Length);
      ctx.Response.Close();
    }
  }
}

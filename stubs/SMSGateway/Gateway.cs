// Stand-in for the SMS gateway's HTTP API, for local runs and tests. It answers the two calls TimeKeeper
// makes: POST /v1/token (Basic authentication with the account and password; replies with a new access
// token) and POST /v3/message (Bearer token; the JSON message with from, to and content.sms.message).
// Accepted messages are kept in Messages and printed, one line each. Replies carry the gateway's result
// codes: 1000 success, 2000 invalid message, 3001 bad Basic authentication, 3002 bad token.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SMSGateway
{
  public class Message
  {
    public string From, To, Text, RefKey, MessageKey;
  }

  public class Gateway
  {
    public static Action<string> Output = Console.WriteLine;

    readonly TcpListener listener;
    readonly Dictionary<string, string> accounts = new Dictionary<string, string>();
    readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
    public readonly List<Message> Messages = new List<Message>();
    public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

    // Port 0 takes a free port.
    public Gateway(int port)
    {
      listener = new TcpListener(IPAddress.Loopback, port);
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
      listener.Stop();
    }

    void Serve()
    {
      while (true)
      {
        TcpClient client;
        try { client = listener.AcceptTcpClient(); }
        catch (Exception) { return; }
        new Thread(() => Handle(client)) { IsBackground = true }.Start();
      }
    }

    // One request per connection (HTTP/1.1 with Connection: close). A POST without a body may come
    // without Content-Length, as HttpWebRequest sends the token call.
    void Handle(TcpClient client)
    {
      using (client)
      using (NetworkStream stream = client.GetStream())
      {
        try
        {
          string[] request = ReadLine(stream).Split(' ');
          Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
          for (string line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
          {
            int colon = line.IndexOf(':');
            if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
          }
          string length;
          byte[] body = new byte[headers.TryGetValue("Content-Length", out length) ? int.Parse(length) : 0];
          for (int read = 0; read < body.Length; )
          {
            int n = stream.Read(body, read, body.Length - read);
            if (n <= 0) break;
            read += n;
          }
          string auth;
          headers.TryGetValue("Authorization", out auth);

          int status;
          object reply = Answer(request[0], request.Length > 1 ? request[1] : "", auth ?? "", Encoding.UTF8.GetString(body), out status);

          byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
          string head = string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n",
            status, status == 200 ? "OK" : status == 401 ? "Unauthorized" : status == 404 ? "Not Found" : "Bad Request", data.Length);
          byte[] headData = Encoding.ASCII.GetBytes(head);
          stream.Write(headData, 0, headData.Length);
          stream.Write(data, 0, data.Length);
        }
        catch (Exception e)
        {
          Output("error: " + e.Message);
        }
      }
    }

    static string ReadLine(Stream stream)
    {
      StringBuilder sb = new StringBuilder();
      for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
        if (b != '\r') sb.Append((char)b);
      return sb.ToString();
    }

    object Answer(string method, string path, string auth, string body, out int status)
    {
      status = 200;
      if (method == "POST" && path == "/v1/token")
      {
        string[] idPwd = auth.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(new[] { ':' }, 2) : new string[0];
        string pwd;
        bool valid = idPwd.Length == 2 && idPwd[0].Length > 0 && idPwd[1].Length > 0
          && (accounts.Count == 0 || accounts.TryGetValue(idPwd[0], out pwd) && pwd == idPwd[1]);
        if (!valid)
        {
          status = 401;
          return new { code = 3001, description = "invalid basic authentication" };
        }
        string token = Guid.NewGuid().ToString("N");
        lock (tokens) tokens[token] = idPwd[0];
        Output(string.Format("token for [{0}]", idPwd[0]));
        return new { accesstoken = token, type = "Bearer", expired = DateTime.Now.AddDays(1).ToString("yyyyMMddHHmmss") };
      }
      if (method == "POST" && path == "/v3/message")
      {
        string account;
        bool known;
        lock (tokens) known = auth.StartsWith("Bearer ") && tokens.TryGetValue(auth.Substring(7), out account);
        if (!known)
        {
          status = 401;
          return new { code = 3002, description = "invalid token" };
        }
        JObject json = JObject.Parse(body);
        Message m = new Message
        {
          From = (string)json["from"], To = (string)json["to"],
          Text = (string)json.SelectToken("content.sms.message"), RefKey = (string)json["refkey"],
          MessageKey = Guid.NewGuid().ToString("N").Substring(0, 16)
        };
        if (string.IsNullOrEmpty(m.From) || string.IsNullOrEmpty(m.To) || string.IsNullOrEmpty(m.Text))
        {
          status = 400;
          return new { code = 2000, description = "invalid message", refkey = m.RefKey };
        }
        lock (Messages) Messages.Add(m);
        Output(string.Format("SMS {0} -> {1}: {2}", m.From, m.To, m.Text));
        return new { code = 1000, description = "success", refkey = m.RefKey, messagekey = m.MessageKey };
      }
      status = 404;
      return new { code = 2000, description = "unknown call " + path };
    }
  }
}

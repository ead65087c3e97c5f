// Stand-in for the NSOK DDNS service, for local runs and tests. It answers the one call FPClient.QueryNsokIP
// makes, GET /ddns/index.php?cust_id=NAME&cmd=where, from its own table of names and addresses:
// {"result":"Y","data":{"ip":"..."}} for a name it holds, {"result":"N","data":null} otherwise.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;

namespace NsokDdns
{
  public class Ddns
  {
    public static Action<string> Output = Console.WriteLine;

    readonly HttpListener listener = new HttpListener();
    public readonly Dictionary<string, string> Hosts = new Dictionary<string, string>();
    public int Port { get; private set; }

    public Ddns(int port)
    {
      Port = port;
      listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/ddns/", port));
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

        string name = ctx.Request.QueryString["cust_id"] ?? "";
        string ip = null;
        bool where = ctx.Request.Url.AbsolutePath == "/ddns/index.php" && ctx.Request.QueryString["cmd"] == "where";
        if (where)
          lock (Hosts) Hosts.TryGetValue(name, out ip);
        string json = ip != null ? "{\"result\":\"Y\",\"data\":{\"ip\":\"" + ip + "\"}}" : "{\"result\":\"N\",\"data\":null}";
        Output(string.Format("where [{0}] -> {1}", name, ip ?? "unknown"));

        byte[] data = Encoding.UTF8.GetBytes(json);
        ctx.Response.StatusCode = where ? 200 : 404;
        ctx.Response.ContentType = "application/json";
        ctx.Response.ContentLength64 = data.Length;
        ctx.Response.OutputStream.Write(data, 0, data.Length);
        ctx.Response.Close();
      }
    }
  }
}

// Stand-in for the face-recognition terminal (a device), for local runs and tests. One
// FaceTerminal is one device on 127.0.0.1: it POSTs JSON to the program's
// /cloud-service/rest-api/<action> with the headers the program reads (serial, reader_id,
// reader_ipport, cust_id, access_token, ...), and on its own port answers the two calls a program
// makes to a terminal: time-set.do (sets its clock) and door-open.do (opens or closes its door).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FaceTerminalSim
{
  public class FaceTerminal
  {
    public static Action<string> Output = Console.WriteLine;

    public string Server = "127.0.0.1:8080";   // the program's AccessPlusPort
    public string Serial;
    public int ReaderID = 1;
    public int Port;                           // where it answers time-set.do and door-open.do
    public string CustID = "ZENNELIX";
    public int ManageMode = 1;                 // 0 access, 1 attendance, 2 meal
    public int TimeoutMs = 5000;

    public string AccessToken = "";
    public TimeSpan ClockOffset;
    public bool DoorOpen;
    public readonly List<string> Calls = new List<string>();   // time-set.do / door-open.do received

    HttpListener listener;

    public FaceTerminal(string serial, int port)
    {
      Serial = serial;
      Port = port;
    }

    public DateTime Now { get { return DateTime.Now + ClockOffset; } }

    public void Start()
    {
      listener = new HttpListener();
      listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/cloud-service/rest-api/", Port));
      listener.Start();
      new Thread(Listen) { IsBackground = true }.Start();
    }

    public void Stop()
    {
      if (listener != null) listener.Close();
      listener = null;
    }

    void Listen()
    {
      HttpListener l = listener;
      while (l != null && l.IsListening)
      {
        HttpListenerContext ctx;
        try { ctx = l.GetContext(); }
        catch (Exception) { return; }
        try { Answer(ctx); }
        catch (Exception e) { Output("error " + e.Message); }
        finally { ctx.Response.Close(); }
      }
    }

    void Answer(HttpListenerContext ctx)
    {
      string action = ctx.Request.Url.Segments[ctx.Request.Url.Segments.Length - 1];
      string body;
      using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
        body = r.ReadToEnd();
      JObject req = JObject.Parse(body);
      string line;
      if (action == "time-set.do")
      {
        DateTime t = DateTime.ParseExact((string)req["TimeSettings"]["Date"] + " " + (string)req["TimeSettings"]["Time"],
          "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        ClockOffset = t - DateTime.Now;
        line = "time-set " + t.ToString("yyyy-MM-dd HH:mm:ss");
      }
      else if (action == "door-open.do")
      {
        DoorOpen = (string)req["operatingMode"] == "1";
        line = "door-open " + (DoorOpen ? "opened" : "closed");
      }
      else
      {
        ctx.Response.StatusCode = 404;
        Output(Serial + " unknown call " + action);
        return;
      }
      lock (Calls) Calls.Add(line);
      Output(Serial + " " + line);
      byte[] reply = Encoding.UTF8.GetBytes("{\"resultCode\":\"1000\",\"resultMessage\":\"succeed\"}");
      ctx.Response.ContentType = "application/json; charset=UTF-8";
      ctx.Response.ContentLength64 = reply.Length;
      ctx.Response.OutputStream.Write(reply, 0, reply.Length);
    }

    /// <summary>POSTs one action to the program; the reply body, "" for an empty reply, null when
    /// none came within the timeout.</summary>
    public string Post(string action, object body)
    {
      HttpWebRequest req = (HttpWebRequest)WebRequest.Create(string.Format("http://{0}/cloud-service/rest-api/{1}", Server, action));
      req.Method = "POST";
      req.Timeout = req.ReadWriteTimeout = TimeoutMs;
      req.ContentType = "application/json; charset=UTF-8";
      req.Headers["Packet-Version"] = "1";
      req.Headers["EncoderKey-Version"] = "1";
      req.Headers["serial"] = Serial;
      req.Headers["cust_id"] = CustID;
      req.Headers["reader_id"] = ReaderID.ToString();
      req.Headers["reader_ipport"] = "127.0.0.1:" + Port;
      req.Headers["access_token"] = AccessToken;
      byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
      string reply;
      try
      {
        using (Stream s = req.GetRequestStream())
          s.Write(data, 0, data.Length);
        using (WebResponse resp = req.GetResponse())
        using (StreamReader r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
          reply = r.ReadToEnd();
      }
      catch (WebException e)
      {
        reply = null;
        Output(string.Format("{0} {1} -> no reply ({2})", Serial, action, e.Status));
        return reply;
      }
      Output(string.Format("{0} {1} -> {2}", Serial, action, reply.Length > 0 ? reply : "(empty reply)"));
      return reply;
    }

    static string Result(string reply)
    {
      if (string.IsNullOrEmpty(reply)) return null;
      return (string)JObject.Parse(reply)["resultCode"];
    }

    /// <summary>connect.do; on success keeps the program's token for the next calls.</summary>
    public string Connect()
    {
      string reply = Post("connect.do", new { access_token = Guid.NewGuid().ToString() });
      if (Result(reply) == "1000")
        AccessToken = (string)JObject.Parse(reply)["access_token"];
      return Result(reply);
    }

    public string Check()
    {
      return Result(Post("connection-check.do", new
      {
        deviceInfo = new { checkCamera = "0", checkCard = "0", coverOpen = "0", checkMemory = "0", checkDoorOpen = DoorOpen ? "1" : "0" }
      }));
    }

    /// <summary>user-inout-log.do with one face sign-in; inoutMode 1 clock-in, 4 clock-out, 0 access
    /// (meal: 1..4 breakfast..night meal).</summary>
    public string SignIn(string cardNo, int inoutMode, bool ok)
    {
      return Result(Post("user-inout-log.do", new
      {
        inoutInfo = new[] { new {
          cardInfo = new { cardNo = cardNo }, manageMode = ManageMode, inoutMode = inoutMode, authType = 1,
          eventStatusCd = ok ? 1 : 0, authTime = Now.ToString("yyyy-MM-dd HH:mm:ss"), payNum = 0 } }
      }));
    }

    /// <summary>event-result.do: the outcome of a command the program sent (eventCode FR32..FR61).</summary>
    public string Event(string code, string cardNo)
    {
      return Result(Post("event-result.do", new { eventCode = code, targetCardNo = cardNo, cardNo = cardNo, resultCode = "1000" }));
    }

    /// <summary>user-enroll.do: a user enrolled at the terminal (an existing user, isNewUser 0).</summary>
    public string Enroll(string cardNo, string name)
    {
      return Result(Post("user-enroll.do", new
      {
        userInfo = new
        {
          registTime = Now.ToString("yyyy-MM-dd HH:mm:ss"), authType = 1,
          cardInfo = new { cardNo = cardNo, cardTemplate = "" },
          faceVisible = new object[0], userLevel = 0,
          templateFile = Convert.ToBase64String(Encoding.ASCII.GetBytes("face template " + cardNo)),
          isNewUser = 0, isIdxSeq = 0, removeUserData = "", user = new { name = name }
        }
      }));
    }

    public string Delete(string cardNo)
    {
      return Result(Post("user-deleted.do", new { userInfo = new { cardInfo = new { cardNo = cardNo }, deleteType = 0 } }));
    }
  }
}

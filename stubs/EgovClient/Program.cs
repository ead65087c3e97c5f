// Stand-in for the e-Gov system (the client of NTimekeeper3's overtime service, SwServer, which
// runs when USE_EGOV=Y): sends one request for a day to 127.0.0.1:<EgovPort> as SwServer reads
// it and prints the overtime rows of the answer. Run it inside `unshare -n sh -c 'ip link set lo
// up; ...'` like every program here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace EgovClient
{
  public class Answer
  {
    public string IfId, MsgKey;
    public int ResCode, Count;
    // dpp_id, work date, start, end, detail, overtime (exec_work_pd), granted (sd_pd)
    public readonly List<string[]> Rows = new List<string[]>();
  }

  public static class Program
  {
    const string Usage =
@"usage: mono EgovClient.exe --port EgovPort --date yyyy-MM-dd
  asks 127.0.0.1:EgovPort (NTimekeeper3 with USE_EGOV=Y) for the overtime rows of that day";

    static readonly int[] Widths = { 20, 8, 4, 4, 255, 4, 4 };   // the fields of a row, ';' between

    static int Main(string[] args)
    {
      int port = 0;
      DateTime day = DateTime.MinValue;
      try
      {
        for (int i = 0; i < args.Length; i++)
        {
          if (args[i] == "--port") port = int.Parse(args[++i]);
          else if (args[i] == "--date") day = DateTime.ParseExact(args[++i], "yyyy-MM-dd", CultureInfo.InvariantCulture);
          else throw new ArgumentException("unknown option " + args[i]);
        }
        if (port <= 0 || day == DateTime.MinValue) throw new ArgumentException("--port and --date are needed");
      }
      catch (Exception e)
      {
        Console.Error.WriteLine(e.Message);
        Console.Error.WriteLine(Usage);
        return 2;
      }

      Answer a = Ask(port, day);
      Console.WriteLine("{0}: res_code {1}, {2} rows (if_id {3}, msg_key {4})", day.ToString("yyyy-MM-dd"), a.ResCode, a.Count, a.IfId, a.MsgKey);
      foreach (string[] r in a.Rows)
        Console.WriteLine("  {0,-20} {1} {2}-{3} overtime {4} granted {5}", r[0], r[1], r[2], r[3], r[5], r[6]);
      return 0;
    }

    /// <summary>
    /// The request: a 100-byte header (msg_length 8, if_id 10, msg_key 25, tr_dt 14, res_code 3,
    /// res_cnt 8 in ASCII digits, 32 reserved spaces), the day as yyyyMMdd and the business type.
    /// </summary>
    public static byte[] Request(DateTime day)
    {
      DateTime now = DateTime.Now;
      string header = "00000009" + "EGOVOT0001" + ("EGOV" + now.ToString("yyyyMMddHHmmssfff") + "0001") + now.ToString("yyyyMMddHHmmss")
        + "000" + "00000000" + new string(' ', 32);
      return Encoding.ASCII.GetBytes(header + day.ToString("yyyyMMdd") + "A");
    }

    public static Answer Ask(int port, DateTime day)
    {
      using (TcpClient c = new TcpClient())
      {
        c.Connect(IPAddress.Loopback, port);
        c.ReceiveTimeout = 30000;
        NetworkStream s = c.GetStream();
        byte[] req = Request(day);
        s.Write(req, 0, req.Length);

        string h = Encoding.ASCII.GetString(Read(s, 100));
        Answer a = new Answer
        {
          IfId = h.Substring(8, 10),
          MsgKey = h.Substring(18, 25),
          ResCode = int.Parse(h.Substring(57, 3)),
          Count = int.Parse(h.Substring(60, 8))
        };
        byte[] body = Read(s, int.Parse(h.Substring(0, 8)));
        for (int row = 0; row < a.Count; row++)
        {
          string[] f = new string[Widths.Length];
          int o = row * 306;
          for (int i = 0; i < Widths.Length; i++)
          {
            f[i] = Encoding.ASCII.GetString(body, o, Widths[i]).Trim();
            o += Widths[i] + 1;
          }
          a.Rows.Add(f);
        }
        return a;
      }
    }

    static byte[] Read(Stream s, int n)
    {
      byte[] b = new byte[n];
      for (int off = 0; off < n;)
      {
        int r = s.Read(b, off, n - off);
        if (r <= 0) throw new IOException("the server closed the connection after " + off + " of " + n + " bytes");
        off += r;
      }
      return b;
    }
  }
}

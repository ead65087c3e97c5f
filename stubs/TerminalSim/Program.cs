// Stand-in for the fingerprint/card access terminal (a device), for local runs and tests: the
// console program that plays one or more terminals on loopback addresses and prints one line per
// handled command. Run it inside `unshare -n sh -c 'ip link set lo up; ...'` like every program here.
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace TerminalSim
{
  static class Program
  {
    const string Usage =
@"usage: mono TerminalSim.exe --terminal id=N,port=P[,ip=127.0.0.1][,type=fp|ca2][,passcode=N][,dial=S]
                            [--events FILE] [--event LINE] ... [--terminal ...] [--no-discovery]
  --terminal      one terminal (repeat for more). ip must be a loopback address (default
                  127.0.0.1). type=ca2 speaks the CA2 poll protocol (default when port=65400).
                  passcode: the code getLog with enhanced security must send.
                  dial: server mode (IS_SERVER=Y), dial the program's SERVER_PORT S on
                  127.0.0.1, announce the terminal and answer over that connection.
                  port=0 listens on any free port.
  --events FILE   lines for the terminal named before it, one per line ('#' starts a comment):
                    2024-03-05 08:59:12, 1001, 1, 43     time (or now), auth ID, TA, method[, status]
                    user, 1001, Hong Gildong             a user
                  TA: 0 entry, 1 clock-in, 2 clock-out, 4 out, 8 return; method: 41 ID, 42 card, 43 FP
  --event LINE    one such line
  --no-discovery  do not answer UDP discovery (<ip>:64070, replies to port 64071)";

    static int Main(string[] args)
    {
      List<Terminal> terminals = new List<Terminal>();
      bool discovery = true;
      try
      {
        for (int i = 0; i < args.Length; i++)
        {
          switch (args[i])
          {
            case "--terminal":
              Dictionary<string, string> o = args[++i].Split(',').Select(kv => kv.Split('=')).ToDictionary(kv => kv[0], kv => kv[1]);
              Terminal t = new Terminal(int.Parse(o["id"]), int.Parse(o["port"]));
              string v;
              if (o.TryGetValue("ip", out v)) t.IP = IPAddress.Parse(v);
              if (!IPAddress.IsLoopback(t.IP)) throw new ArgumentException("ip must be a loopback address");
              t.CA2 = o.TryGetValue("type", out v) ? v == "ca2" : t.Port == 65400;
              if (o.TryGetValue("passcode", out v)) t.Passcode = uint.Parse(v).ToString();
              if (o.TryGetValue("dial", out v)) t.DialPort = int.Parse(v);
              terminals.Add(t);
              break;
            case "--events":
              foreach (string line in File.ReadAllLines(args[++i]).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
                terminals.Last().AddLine(line);
              break;
            case "--event":
              terminals.Last().AddLine(args[++i]);
              break;
            case "--no-discovery":
              discovery = false;
              break;
            default:
              throw new ArgumentException("unknown option " + args[i]);
          }
        }
        if (terminals.Count == 0) throw new ArgumentException("no --terminal given");
      }
      catch (Exception e)
      {
        Console.Error.WriteLine(e.Message);
        Console.Error.WriteLine(Usage);
        return 2;
      }

      foreach (Terminal t in terminals) t.Start();
      if (discovery)
        foreach (IGrouping<IPAddress, Terminal> g in terminals.GroupBy(t => t.IP))
          new Discovery(g.Key, g);
      Thread.Sleep(Timeout.Infinite);
      return 0;
    }
  }
}

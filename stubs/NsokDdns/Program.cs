// Stand-in for the NSOK DDNS service, for local runs and tests: the console program that serves Ddns on
// 127.0.0.1 and prints each lookup. Run it inside `unshare -n sh -c 'ip link set lo up; ...'`.
using System;
using System.Threading;

namespace NsokDdns
{
  static class Program
  {
    const string Usage =
@"usage: mono NsokDdns.exe [--port P] --host NAME=IP ...
  --port  the TCP port on 127.0.0.1 (default 8090; TimeKeeper's appSetting NsokUrl names it)
  --host  a name the service knows and the address it gives for it (repeat for more)";

    static int Main(string[] args)
    {
      Ddns ddns;
      try
      {
        int port = 8090;
        for (int i = 0; i < args.Length; i++)
          if (args[i] == "--port") port = int.Parse(args[++i]);
        ddns = new Ddns(port);
        for (int i = 0; i < args.Length; i++)
        {
          if (args[i] == "--port") i++;
          else if (args[i] == "--host")
          {
            string[] kv = args[++i].Split('=');
            ddns.Hosts[kv[0]] = kv[1];
          }
          else throw new ArgumentException("unknown option " + args[i]);
        }
      }
      catch (Exception e)
      {
        Console.Error.WriteLine(e.Message);
        Console.Error.WriteLine(Usage);
        return 2;
      }

      ddns.Start();
      Console.WriteLine("NSOK DDNS on 127.0.0.1:{0}", ddns.Port);
      Thread.Sleep(Timeout.Infinite);
      return 0;
    }
  }
}

// Stand-in for the SMS gateway's HTTP API, for local runs and tests: the console program that serves
// Gateway on 127.0.0.1 and prints the tokens it issues and the messages it receives. Run it inside
// `unshare -n sh -c 'ip link set lo up; ...'` like every program here.
using System;
using System.Threading;

namespace SMSGateway
{
  static class Program
  {
    const string Usage =
@"usage: mono SMSGateway.exe [--port P] [--account ID:PASSWORD] ...
  --port     the TCP port on 127.0.0.1 (default 8443); TimeKeeper's SMS관리 서버포트 must match it
  --account  an account the token call accepts (repeat for more); without one, any account is";

    static int Main(string[] args)
    {
      Gateway gateway;
      try
      {
        int port = 8443;
        for (int i = 0; i < args.Length; i++)
          if (args[i] == "--port") port = int.Parse(args[++i]);
        gateway = new Gateway(port);
        for (int i = 0; i < args.Length; i++)
        {
          if (args[i] == "--port") i++;
          else if (args[i] == "--account")
          {
            string[] idPwd = args[++i].Split(new[] { ':' }, 2);
            gateway.AddAccount(idPwd[0], idPwd[1]);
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

      gateway.Start();
      Console.WriteLine("SMS gateway on 127.0.0.1:{0}", gateway.Port);
      Thread.Sleep(Timeout.Infinite);
      return 0;
    }
  }
}

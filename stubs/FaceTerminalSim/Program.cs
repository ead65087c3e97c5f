// Stand-in for the face-recognition terminal (a device), for local runs and tests: the console
// program that plays one terminal on 127.0.0.1, runs the given steps against the program's
// face-terminal server and prints one line per call. Run it inside `unshare -n sh -c 'ip link set
// lo up; ...'` like every program here.
using System;
using System.Threading;

namespace FaceTerminalSim
{
  static class Program
  {
    const string Usage =
@"usage: mono FaceTerminalSim.exe --serial S [--server 127.0.0.1:8080] [--port P] [--id N] [--mode M]
                                [--cust-id ZENNELIX] step ...
  --serial   the terminal's serial (FPInfo.passcord of its row, DeviceType 1)
  --server   the program's face-terminal server (127.0.0.1:<AccessPlusPort>)
  --port     where the terminal answers time-set.do and door-open.do (FPInfo.FPSystemPort); with it
             the terminal keeps running after the steps until it is stopped
  --id       reader_id (default 1); --mode manageMode: 0 access, 1 attendance (default), 2 meal
  steps, in order:
    connect                 connect.do
    check                   connection-check.do
    signin=CARD[,IO[,fail]] user-inout-log.do, one face sign-in now (IO: 1 clock-in (default),
                            4 clock-out, 2 out, 3 return, 0 access; meal 1..4)
    event=CODE,CARD         event-result.do (CODE FR32, FR33, FR34, FR38, FR39, FR59, FR61)
    enroll=CARD,NAME        user-enroll.do (an enrolled user for the information-exchange form)
    delete=CARD             user-deleted.do
    sleep=SEC               wait
    heartbeat=SEC           connection-check.do every SEC seconds, until stopped";

    static int Main(string[] args)
    {
      FaceTerminal t = new FaceTerminal(null, 0);
      int first = 0;
      try
      {
        for (; first < args.Length && args[first].StartsWith("--"); first += 2)
        {
          string v = args[first + 1];
          switch (args[first])
          {
            case "--serial": t.Serial = v; break;
            case "--server": t.Server = v; break;
            case "--port": t.Port = int.Parse(v); break;
            case "--id": t.ReaderID = int.Parse(v); break;
            case "--mode": t.ManageMode = int.Parse(v); break;
            case "--cust-id": t.CustID = v; break;
            default: throw new ArgumentException("unknown option " + args[first]);
          }
        }
        if (t.Serial == null) throw new ArgumentException("no --serial given");
      }
      catch (Exception e)
      {
        Console.Error.WriteLine(e.Message);
        Console.Error.WriteLine(Usage);
        return 2;
      }

      if (t.Port > 0) t.Start();
      for (int i = first; i < args.Length; i++)
      {
        string[] step = args[i].Split(new[] { '=' }, 2);
        string[] a = step.Length > 1 ? step[1].Split(',') : new string[0];
        switch (step[0])
        {
          case "connect": t.Connect(); break;
          case "check": t.Check(); break;
          case "signin": t.SignIn(a[0], a.Length > 1 ? int.Parse(a[1]) : 1, a.Length < 3 || a[2] != "fail"); break;
          case "event": t.Event(a[0], a[1]); break;
          case "enroll": t.Enroll(a[0], a[1]); break;
          case "delete": t.Delete(a[0]); break;
          case "sleep": Thread.Sleep(int.Parse(a[0]) * 1000); break;
          case "heartbeat":
            while (true) { Thread.Sleep(int.Parse(a[0]) * 1000); t.Check(); }
          default:
            Console.Error.WriteLine("unknown step " + args[i]);
            Console.Error.WriteLine(Usage);
            return 2;
        }
      }
      if (t.Port > 0) Thread.Sleep(Timeout.Infinite);
      return 0;
    }
  }
}

// Stand-in for the fingerprint/card access terminal (a device), for local runs and tests: the
// terminals' answer to UDP discovery. A probe (a frame with command 0x10) to <ip>:64070 gets, for
// each terminal on that address, a reply frame whose data (datagram offset 14) is the deviceData
// layout, sent to the prober's address, port 64071.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TerminalSim
{
  public class Discovery : IDisposable
  {
    public const int ProbePort = 64070;
    public const int ReplyPort = 64071;

    readonly Socket socket;
    readonly List<Terminal> terminals;

    public Discovery(IPAddress ip, IEnumerable<Terminal> terminals)
    {
      this.terminals = terminals.ToList();
      socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
      socket.Bind(new IPEndPoint(ip, ProbePort));
      new Thread(Loop) { IsBackground = true }.Start();
    }

    void Loop()
    {
      byte[] buf = new byte[256];
      try
      {
        while (true)
        {
          EndPoint from = new IPEndPoint(IPAddress.Any, 0);
          int n = socket.ReceiveFrom(buf, ref from);
          if (n < 9 || !buf.Take(8).SequenceEqual(Terminal.Header) || buf[8] != 0x10) continue;
          IPEndPoint to = new IPEndPoint(((IPEndPoint)from).Address, ReplyPort);
          foreach (Terminal t in terminals)
          {
            byte[] reply = Terminal.Frame(0x10, true, t.DiscoveryData());
            socket.SendTo(reply, to);
            Terminal.Output(t.Name + " discovery probe from " + ((IPEndPoint)from).Address + ", replied " + t.IP + ":" + t.Port);
          }
        }
      }
      catch (Exception) { }   // disposed
    }

    public void Dispose()
    {
      socket.Close();
    }
  }
}

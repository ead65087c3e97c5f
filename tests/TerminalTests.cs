/*
 * Tests drive DoorManager.FPClient against a Terminal started in the test process, covering the
 * discovery sweep, connecting to read door status and log count, and opening the relay. Each test
 * starts its terminal first, then runs the client calls, and stops the terminal in a finally block
 * so a failed assertion still releases its port. The discovery test also subscribes to a static
 * FPClient event and removes that handler afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using TerminalSim;
using Xunit;

namespace ZenneLix.Tests
{
    /// <summary>
    /// DoorManager's device jobs through its own FPClient, against the terminal stand-in
    /// started in-process on 127.0.0.1. Run inside `unshare -n` like every networked run.
    /// </summary>
    public class TerminalTests
    {
        static Terminal StartTerminal(int id, params string[] events)
        {
            // Event strings are added as log lines before Start, so the connect test expects a log
            // count of 2 for its two lines.
            Terminal t = new Terminal(id, 0);
            foreach (string e in events)
                t.AddLine(e);
            t.Start();
            return t;
        }

        // The constructor DoorManagerForm uses.
        static DoorManager.FPClient Client(Terminal t)
        {
            // The device ID and port come from the terminal, so each client reaches only its own
            // test's terminal.
            return new DoorManager.FPClient("Company", t.ID.ToString(), "127.0.0.1", t.Port.ToString(), "Gate", "001");
        }

        [Fact]
        public void DiscoveryFindsTheTerminal()
        {
            DoorManager.FPClient fpc = new DoorManager.FPClient();
            // The sweep goes to the /24 of Get_MyIP; only a loopback one keeps it off the LAN.
            string myIP = fpc.Get_MyIP();
            Assert.StartsWith("127.", myIP);

            // The terminal takes the address Get_MyIP returned, which places it inside the range
            // the sweep covers.
            Terminal t = new Terminal(7, 0) { IP = IPAddress.Parse(myIP) };
            t.Start();
            List<DoorManager.deviceData> found = new List<DoorManager.deviceData>();
            // Callbacks can arrive on the listener's thread, so each add to the list takes a lock
            // on it.
            DoorManager.FPClient.findDeviceListenerHandler handler = d => { lock (found) found.Add(d); };
            DoorManager.FPClient.findDeviceListenerHandlerAction += handler;
            try
            {
                using (new Discovery(t.IP, new[] { t }))
                {
                    fpc.Listener();
                    // The listener binds port 64071 on its own thread, so a first sweep may go unanswered.
                    for (int i = 0; i < 10 && !found.Any(); i++)
                    {
                        fpc.findDevices();
                        Thread.Sleep(500);
                    }
                }
                // First throws if device 7 never answered, which fails the test.
                DoorManager.deviceData data = found.First(d => d.deviceID == "7");
                Assert.Equal(t.Port.ToString(), data.port);
                Assert.Equal(myIP, data.IPAddress);
            }
            finally
            {
                // The event is static, so this handler would otherwise keep collecting devices
                // from any later sweep.
                DoorManager.FPClient.findDeviceListenerHandlerAction -= handler;
                fpc.Dispose();
                t.Stop();
            }
        }

        [Fact]
        public void ConnectReadsDoorStatusAndLogCount()
        {
            Terminal t = StartTerminal(3, "2024-03-05 08:59:12, 1001, 1, 43", "2024-03-05 18:02:40, 1001, 2, 42");
            try
            {
                Assert.True(DoorManager.FPClient.pingTest("127.0.0.1"));
                DoorManager.FPClient fpc = Client(t);
                Assert.True(fpc.initConnection());
                Assert.True(fpc.getDoorStatus());   // status byte 0: closed
                Assert.Equal(2, fpc.getLogCount());
                fpc.endConnection();
            }
            finally
            {
                t.Stop();
            }
        }

        [Fact]
        public void RelayOpensTheDoorForNSeconds()
        {
            Terminal t = StartTerminal(4);
            try
            {
                DoorManager.FPClient fpc = Client(t);
                Assert.True(fpc.initConnection());
                Assert.Equal("1", fpc.SetRelayStatus(true, 1));
                Assert.True(t.DoorOpen);
                // The client reports false while the door is open, the opposite of the closed
                // reading checked in the connect test.
                Assert.False(fpc.getDoorStatus());
                fpc.endConnection();

                // The test polls up to 30 × 100 ms, about 3 s, for the 1-second opening to end
                // after the connection has already closed.
                for (int i = 0; i < 30 && t.DoorOpen; i++)
                    Thread.Sleep(100);
                Assert.False(t.DoorOpen);
                // The terminal logged the door opening and closing again.
                Assert.Equal(new byte[] { 0, 1 }, t.Logs.Where(l => l.Type == 16 && l.Mode == 20).Select(l => l.Status).ToArray());
            }
            finally
            {
                t.Stop();
            }
        }
    }
}

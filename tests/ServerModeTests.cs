/*
 * Tests the program's listening side. FPServer accepts terminals that dial in on a free port.
 * FormMain's collecting round reads their logs into the database and updates the display's device
 * tree. A system config form reads over a dialled-in connection, and SwServer answers overtime
 * queries from EgovClient. Each test saves the static FormMain flags it changes and restores them
 * in finally, clears its own database rows before and after, and stops listeners and terminals
 * there too, so a failed assert leaves nothing running. Private members are reached by reflection,
 * so renaming them breaks these tests only at run time.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DoorManager;
using TerminalSim;
using Xunit;
using ZenneLix.NTimekeeper3;

namespace ZenneLix.Tests
{
    /// <summary>
    /// NTimekeeper3's services that others dial: server mode (terminal stand-ins dialling
    /// FPServer) and the e-Gov overtime service (SwServer asked by the EgovClient stand-in),
    /// all on 127.0.0.1 inside `unshare -n`.
    /// </summary>
    public class ServerModeTests
    {
        // FPServer listens until the program ends; a test closes it, so no accept thread outlives the test.
        static void Stop(FPServer server)
        {
            ((TcpListener)typeof(FPServer).GetField("listener", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(server))?.Stop();
        }

        /// <summary>
        /// Searches only two levels, the children of each top-level node, matching the node's Tag
        /// against a device ID; it returns null while no such child exists, which the wait below
        /// relies on to see the unregistered terminal appear.
        /// </summary>
        static TreeNode Node(TreeView tree, string id)
        {
            return tree.Nodes.Cast<TreeNode>().SelectMany(c => c.Nodes.Cast<TreeNode>()).FirstOrDefault(n => (string)n.Tag == id);
        }

        [Fact]
        public void DialledInTerminalsAreUpdatedOrAddedTheirLogsReadAndADroppedOneShownDisconnected()
        {
            DateTime day = new DateTime(2001, 5, 6);
            // Both terminals dial this one port, which FPServer listens on below.
            int port = FaceTerminalTests.FreePort();
            // Terminal 51 is registered beforehand under another address, so its row is expected
            // to be rewritten with the address it dials from.
            Terminal known = new Terminal(51, 0) { DialPort = port };
            known.AddLine("2001-05-06 08:40:00, 5101, 1, 43");
            // Terminal 52 has no row and dials from a loopback address of its own, so its added
            // row can be told apart from 51's by IP.
            Terminal unknown = new Terminal(52, 0) { IP = IPAddress.Parse("127.0.0.52"), DialPort = port };
            // These statics are read by other tests in the same process, so they are saved here
            // and put back in finally.
            string company = FormMain.LoginedCompanyName;
            bool admin = FormMain.IS_ADMIN;
            FormMain main = null;
            FPServer fpServer = new FPServer();
            using (DBManager dbm = new DBManager())
            {
                // A terminal that dials in unannounced is stored without a port.
                Action clear = () =>
                {
                    foreach (string ip in new[] { "10.0.0.51", "127.0.0.1", "127.0.0.52" })
                    {
                        // Each address is cleared with and without the port, so rows from an
                        // aborted earlier run go either way.
                        dbm.deleteFPList(ip, "4051");
                        dbm.deleteFPList(ip, "");
                    }
                    dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                };
                // Clearing before inserting keeps a row left by a failed run from showing up twice
                // in the row queries below.
                clear();
                // The registered row carries a company name and is active; the asserts below
                // expect that name to survive the address rewrite.
                dbm.insertFPList(new FPInfo("N5사", "51", "10.0.0.51", "4051", "gate", "001", false, false, "", true));
                FormMain.LoginedCompanyName = "전체";
                FormMain.IS_ADMIN = true;
                try
                {
                    using (FormCommDisplay display = new FormCommDisplay())
                    {
                        display.Show();
                        TreeView work = (TreeView)display.Controls.Find("tvWorkModuleMap", true).Single();
                        main = new FormMain();
                        FormMain.DBM.OpenDatabase();   // as its Load does
                        // Without this private field the collecting round has no display to
                        // update, and the tree image asserts below would find nothing changed.
                        typeof(FormMain).GetField("frmCommDisplay", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, display);
                        MethodInfo collect = typeof(FormMain).GetMethod("startServerCollecting", BindingFlags.NonPublic | BindingFlags.Instance);
                        // Listening starts before either terminal is started, since both dial this
                        // port.
                        fpServer.Start(port);
                        collect.Invoke(main, null);   // socketServerKeeper's first round: the registered terminals

                        known.Start();
                        unknown.Start();
                        // The unknown one makes the display rebuild its trees on FPServer's thread; the
                        // known one's row is rewritten there after its status is shown.
                        FieldInfo rebuilding = typeof(FormCommDisplay).GetField("bRebuildTree", BindingFlags.NonPublic | BindingFlags.Instance);
                        // All four conditions are awaited because they are set on FPServer's
                        // thread at different moments: 51 connected, node 52 present, the tree
                        // rebuild finished, and 51's row rewritten. Asserting after only some of
                        // them would race that thread.
                        FaceTerminalTests.WaitFor(() => FormMain.GetFPDevice("51").IsConnected && Node(work, "52") != null && !(bool)rebuilding.GetValue(display)
                            && dbm.getFPList().Cast<FPInfo>().Any(f => f.DeviceID == "51" && f.DeviceIP == "127.0.0.1"));
                        // Ordering by DeviceID makes rows[0] terminal 51 and rows[1] terminal 52
                        // for the asserts that follow.
                        FPInfo[] rows = dbm.getFPList().Cast<FPInfo>().Where(f => f.DeviceID == "51" || f.DeviceID == "52").OrderBy(f => f.DeviceID).ToArray();
                        Assert.Equal(new[] { "127.0.0.1", "127.0.0.52" }, rows.Select(f => f.DeviceIP));
                        // 51 keeps the registered company name; 52 was added with an empty one.
                        Assert.Equal(new[] { "N5사", "" }, rows.Select(f => f.CompanyName));
                        Assert.False(rows[1].FPActivation);

                        // This second round reads 51's single log line; Single fails if the line
                        // was stored twice or not at all.
                        collect.Invoke(main, null);
                        DataRow ta = dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day, day).Tables[0].Rows.Cast<DataRow>().Single();
                        Assert.Equal("5101", ta["userAuthID"]);
                        Assert.Equal(1, Node(work, "51").ImageIndex);   // lock_ok

                        // Once 51 drops, FormMain's device entry shows it disconnected, and the
                        // next round switches its node image.
                        known.Stop();
                        FaceTerminalTests.WaitFor(() => !FormMain.GetFPDevice("51").IsConnected);
                        collect.Invoke(main, null);
                        Assert.Equal(2, Node(work, "51").ImageIndex);   // lock_error
                        display.Close();
                    }
                }
                finally
                {
                    if (main != null) FaceTerminalTests.Release(main);
                    FormMain.LoginedCompanyName = company;
                    FormMain.IS_ADMIN = admin;
                    FPInfo gone;
                    // FPServer put both devices into this static map; removing them keeps later
                    // tests from seeing them connected.
                    FormMain.dicFPDevices.TryRemove("51", out gone);
                    FormMain.dicFPDevices.TryRemove("52", out gone);
                    clear();
                    // The listener is stopped before the terminals, so no accept thread outlives
                    // the test even if an assert failed.
                    Stop(fpServer);
                    known.Stop();
                    unknown.Stop();
                }
            }
        }

        [Fact]
        public void SystemConfigOfADialledInTerminalIsReadOverItsConnection()
        {
            int port = FaceTerminalTests.FreePort();
            FPDevice dev = null;
            // Captures the FPDevice that FPServer announces when the terminal connects; the wait
            // below polls it.
            FPServer.UpdateFPDeviceHandler announced = d => dev = d;
            // The handler is attached before the server starts, so the announcement cannot be
            // missed. It is detached in finally because the event is static.
            FPServer.updateDeviceHandlerAction += announced;
            Terminal t = new Terminal(53, 0) { DialPort = port };
            bool server = FormMain.IS_SERVER;
            FPServer fpServer = new FPServer();
            try
            {
                fpServer.Start(port);
                t.Start();
                FaceTerminalTests.WaitFor(() => dev != null);
                // The row has no address or port, so the form can only reach the terminal through
                // the attached connection.
                FPInfo fp = new FPInfo("N5사", "53", "", "", "office", "001", false, false, "", true);
                fp.SetFPDevice(dev);
                FormMain.IS_SERVER = true;
                using (FormSystemConfig form = new FormSystemConfig(fp))
                {
                    form.Show();
                    // The system ID read back must be the terminal's own number.
                    Assert.Equal("53", form.Controls.Find("tbSystemID", true).Single().Text);
                    form.Close();
                }
            }
            finally
            {
                FormMain.IS_SERVER = server;
                FPServer.updateDeviceHandlerAction -= announced;
                Stop(fpServer);
                t.Stop();
            }
        }

        [Fact]
        public void EgovServiceAnswersADayWithItsOvertimeRowsAndADayWithoutWithNone()
        {
            DateTime day = new DateTime(2001, 5, 8);   // a Tuesday, a working day of the rule
            int port = FaceTerminalTests.FreePort();
            SwServer sw = new SwServer();
            using (DBManager dbm = new DBManager())
            {
                // Leftovers from an earlier run are removed before the rows are inserted.
                dbm.deleteUserInfo("N7U");
                dbm.deleteUserContractTypeList("N7C");
                dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                dbm.insertUserContractTypeList("N7C", "N7계약");
                dbm.InsertOvertimeRule(new clsOvertimeRule { contractCode = "N7C" });   // 08:30-16:30, 1 h off, 4 h allowed
                // The contract name ties the user to the rule's contract, and the last argument is
                // the value the answer row starts with.
                dbm.insertUserInfoToDBWithNoShiftCode("N7U", "n7", "N7사", "dept", "", "N7계약", "", "", "", "N7P");
                // Auth ID 7001 links the two events below to this user.
                dbm.insertUserFPInfoToDB("N7U", "7001", "", "0", "", "", "", "", "", "", "", "0", false, false, false, "", "", "", "", "", "", "", "");
                // The clock-in and clock-out appear in the answer as 0730 and 2000.
                dbm.insertInOutEvent("2001-05-08 07:30:00", "인증(지문) 출근", "43", "0", "1", "7001", "", "127.0.0.1", "gate", "71");
                dbm.insertInOutEvent("2001-05-08 20:00:00", "인증(지문) 퇴근", "43", "0", "2", "7001", "", "127.0.0.1", "gate", "71");
                try
                {
                    sw.Start(port);
                    // Ask queries the service on this port for the given day and returns its code
                    // and rows.
                    EgovClient.Answer a = EgovClient.Program.Ask(port, day);
                    Assert.Equal(200, a.ResCode);
                    // An hour before 08:30 and 3 h 30 past 16:30, less the hour off: 3 h 30 to the minute, within the 4 h allowed.
                    Assert.Equal(new[] { "N7P", "20010508", "0730", "2000", "", "0330", "0330" }, a.Rows.Single());

                    // The following day has no events; the service still answers 200, only with a
                    // count of zero.
                    EgovClient.Answer none = EgovClient.Program.Ask(port, day.AddDays(1));
                    Assert.Equal(200, none.ResCode);
                    Assert.Equal(0, none.Count);
                }
                finally
                {
                    sw.Stop();
                    dbm.deleteUserInfo("N7U");
                    dbm.deleteUserContractTypeList("N7C");
                    dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                }
            }
        }
    }
}

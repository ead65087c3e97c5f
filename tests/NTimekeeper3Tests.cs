/*
 * Drives NTimekeeper3's login, account, terminal-display and polling code through its forms and
 * DBManager against the test output's database. The tests delete the rows they use before
 * inserting them and, where a finally block exists, again afterwards, so rows from an aborted run
 * do not change what the assertions see. FormMain.LoginedCompanyName is static state shared with
 * the rest of the program, so every test that sets it saves the old value first and restores it in
 * finally. The polling test starts two TerminalSim Terminal objects on loopback and registers them
 * as terminals. It then runs FormMain's private initCommClient by reflection while a
 * FormCommDisplay is open to receive the signals.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DoorManager;
using TerminalSim;
using Xunit;
using ZenneLix.NTimekeeper3;

namespace ZenneLix.Tests
{
    /// <summary>
    /// NTimekeeper3's start jobs through its own forms and FormMain's polling, on the test
    /// output's database and, for polling, terminal stand-ins started in-process on 127.0.0.1.
    /// </summary>
    public class NTimekeeper3Tests
    {
        [Fact]
        public void NonAdminLoginGetsItsOwnCompanyAndOnlyItsTerminals()
        {
            using (DBManager dbm = new DBManager())
            {
                // Deleting first keeps a user or terminal left by an interrupted run from adding a
                // second match to the checks below.
                dbm.deleteLoginUser("N1사", "n1-user");
                dbm.deleteFPList("127.0.0.11", "4011");
                dbm.deleteFPList("127.0.0.12", "4012");
                dbm.InsertLoginUser("N1사", "n1-user", Utils.GetSha256_HashedString("pw"));
                // Terminal 11 belongs to the user's company and terminal 12 to another, so the
                // company filter checked below has one row to keep and one to drop.
                dbm.insertFPList(new FPInfo("N1사", "11", "127.0.0.11", "4011", "ours", "001", false, false, "", true));
                dbm.insertFPList(new FPInfo("other", "12", "127.0.0.12", "4012", "theirs", "001", false, false, "", true));
                try
                {
                    using (FormLogin login = new FormLogin())
                    {
                        login.Show();
                        // Controls are found by name through nested containers, and Single throws
                        // if a name is missing or repeated, so a renamed control fails the test at
                        // this step.
                        login.Controls.Find("tbID", true).Single().Text = "n1-user";
                        login.Controls.Find("tbPassword", true).Single().Text = "pw";
                        ((Button)login.Controls.Find("btnLogin", true).Single()).PerformClick();

                        // A successful login is expected to leave DialogResult set to OK; any
                        // other result fails here, before the login result is read.
                        Assert.Equal(DialogResult.OK, login.DialogResult);
                        CLoginResult result = login.GetLoginResult();
                        Assert.True(result.bLogined);
                        Assert.Equal("N1사", result.loginedCompany);
                        // The screens list terminals by the logged-in company.
                        Assert.Equal(new[] { "11" }, dbm.getFPList(result.loginedCompany).Cast<FPInfo>().Select(f => f.DeviceID));
                    }
                }
                finally
                {
                    dbm.deleteLoginUser("N1사", "n1-user");
                    dbm.deleteFPList("127.0.0.11", "4011");
                    dbm.deleteFPList("127.0.0.12", "4012");
                }
            }
        }

        [Fact]
        public void AccountIsCreatedItsPasswordChangedAndDeleted()
        {
            using (DBManager dbm = new DBManager())
            {
                dbm.deleteLoginUser("N2사", "n2-user");
                // The delete just before this keeps a leftover account from turning this insert
                // into a duplicate, so it is expected to report exactly one row.
                Assert.Equal(1, dbm.InsertLoginUser("N2사", "n2-user", Utils.GetSha256_HashedString("first")));
                // CheckLogin is given the plain password, while InsertLoginUser and
                // updateLoginUser are given its SHA-256 hash from Utils.
                Assert.True(dbm.CheckLogin("n2-user", "first").bLogined);

                // updateLoginUser takes the user ID before the company, the reverse of
                // InsertLoginUser and deleteLoginUser.
                dbm.updateLoginUser("n2-user", "N2사", Utils.GetSha256_HashedString("second"));
                // After the change the old password must be refused and the new one accepted.
                Assert.False(dbm.CheckLogin("n2-user", "first").bLogined);
                Assert.True(dbm.CheckLogin("n2-user", "second").bLogined);

                Assert.Equal(1, dbm.deleteLoginUser("N2사", "n2-user"));
                // Rows of getLoginList are string arrays with the user ID at index 1.
                Assert.DoesNotContain(dbm.getLoginList().Cast<string[]>(), r => r[1] == "n2-user");
            }
        }

        [Fact]
        public void CommDisplayTreesShowTheCompanysTerminalsAndTheirState()
        {
            // FormCommDisplay reads the static LoginedCompanyName, so its value is saved here and
            // put back in finally.
            string company = FormMain.LoginedCompanyName;
            using (DBManager dbm = new DBManager())
            {
                foreach (string n in new[] { "31", "32", "33" })
                    dbm.deleteFPList("127.0.0." + n, "40" + n);
                // Terminals 31 and 32 share company N3사 but differ in the sixth FPInfo argument;
                // the assertions expect 001 in the work tree and 002 in the meal tree, and 33 of
                // another company in neither.
                dbm.insertFPList(new FPInfo("N3사", "31", "127.0.0.31", "4031", "door", "001", false, false, "", true));
                dbm.insertFPList(new FPInfo("N3사", "32", "127.0.0.32", "4032", "canteen", "002", false, false, "", true));
                dbm.insertFPList(new FPInfo("other", "33", "127.0.0.33", "4033", "elsewhere", "001", false, false, "", true));
                FormMain.LoginedCompanyName = "N3사";
                try
                {
                    using (FormCommDisplay form = new FormCommDisplay())
                    {
                        form.Show();
                        TreeView work = (TreeView)form.Controls.Find("tvWorkModuleMap", true).Single();
                        TreeView meal = (TreeView)form.Controls.Find("tvMealModuleMap", true).Single();

                        // The work tree must hold exactly one company node with exactly one
                        // terminal under it, which also shows that terminal 33 was left out.
                        TreeNode door = work.Nodes.Cast<TreeNode>().Single().Nodes.Cast<TreeNode>().Single();
                        // Node text is the device ID, then IP and port in brackets, then the
                        // terminal's name.
                        Assert.Equal("31[127.0.0.31 4031] door", door.Text);
                        Assert.Equal("32[127.0.0.32 4032] canteen", meal.Nodes["N3사"].Nodes.Cast<TreeNode>().Single().Text);
                        Assert.Equal(2, door.ImageIndex);   // lock_error until polling reports it

                        // Reporting terminal 31 as connected is expected to switch its icon from
                        // index 2 to index 1.
                        form.setFPSystemStatus("N3사", "31", "127.0.0.31", "4031", "door", true);
                        Assert.Equal(1, door.ImageIndex);   // lock_ok
                        // The form is closed before the event check, because closing is where it
                        // drops its subscriptions.
                        form.Close();

                        // Closed, it lets go of every event it subscribed.
                        var events = new[] {
                            typeof(ZenneLix.NTimekeeper3.FPClient).GetField("UpdateLogToListHandlerAction", BindingFlags.NonPublic | BindingFlags.Static),
                            typeof(FormMealMgmt).GetField("UpdateMealScheduleHandlerAction", BindingFlags.NonPublic | BindingFlags.Static),
                            typeof(FindDeviceForm).GetField("saveModuleListEvent", BindingFlags.NonPublic | BindingFlags.Static),
                            typeof(FormMain).GetField("NewDeviceHandlerAction", BindingFlags.NonPublic | BindingFlags.Static),
                            typeof(FormMain).GetField("UpdateLogToListHandlerAction", BindingFlags.NonPublic | BindingFlags.Static) };
                        foreach (FieldInfo e in events)
                        {
                            // A static event with no subscribers reads as null, so an empty array
                            // is used in place of its invocation list.
                            Delegate handlers = (Delegate)e.GetValue(null);
                            Assert.DoesNotContain(handlers?.GetInvocationList() ?? new Delegate[0], d => d.Target == form);
                        }
                    }
                }
                finally
                {
                    FormMain.LoginedCompanyName = company;
                    foreach (string n in new[] { "31", "32", "33" })
                        dbm.deleteFPList("127.0.0." + n, "40" + n);
                }
            }
        }

        [Fact]
        public void PollingRoundSetsTheClockAndReadsTheLogsIntoTheEventTablesAndSignalList()
        {
            DateTime day = new DateTime(2001, 3, 4);
            // The gate's clock runs five hours off, so the check after polling can tell that the
            // round set the terminal clock; each AddLine queues a log line for the round to read.
            Terminal gate = new Terminal(41, 0) { ClockOffset = TimeSpan.FromHours(-5) };
            gate.AddLine("2001-03-04 08:59:12, 4101, 1, 43");
            Terminal canteen = new Terminal(42, 0);
            canteen.AddLine("2001-03-04 12:05:00, 4201, 0, 42");
            // Both terminals start before they are registered, and their Port is read only after
            // Start for the FPList rows.
            gate.Start();
            canteen.Start();
            string company = FormMain.LoginedCompanyName;
            FormMain main = null;
            using (DBManager dbm = new DBManager())
            {
                // The day's attendance and meal events are cleared so the Single calls below see
                // only records read in this round.
                dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                dbm.deleteEventInfo(FPTypeEnums.FS_MODE, day, day);
                // Type 001 makes the gate an attendance terminal and 002 makes the canteen a meal
                // terminal, as the tables checked below show.
                dbm.insertFPList(new FPInfo("N4사", "41", "127.0.0.1", gate.Port.ToString(), "gate", "001", false, false, "", true));
                dbm.insertFPList(new FPInfo("N4사", "42", "127.0.0.1", canteen.Port.ToString(), "canteen", "002", false, false, "", true));
                FormMain.LoginedCompanyName = "전체";    // the admin's company: only it reads logs
                try
                {
                    // The display is opened before FormMain so that it is already listening when
                    // the polling round reports its signals.
                    using (FormCommDisplay display = new FormCommDisplay())
                    {
                        display.Show();
                        main = new FormMain();
                        // initCommClient is private, so it is invoked by reflection; the
                        // assertions follow at once, so the test relies on the round being
                        // finished when the call returns.
                        typeof(FormMain).GetMethod("initCommClient", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);

                        // An offset within one minute of zero means the round corrected the gate's
                        // five-hour difference.
                        Assert.True(Math.Abs(gate.ClockOffset.TotalMinutes) < 1);
                        // The gate's record must be the day's only attendance row, with auth ID
                        // 4101 and TA value 1 stored as text.
                        DataRow ta = dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day, day).Tables[0].Rows.Cast<DataRow>().Single();
                        Assert.Equal("4101", ta["userAuthID"]);
                        Assert.Equal("1", ta["TA"]);
                        Assert.Equal("4201", dbm.backupFPEventData(FPTypeEnums.MEAL_FP, day, day).Tables[0].Rows.Cast<DataRow>().Single()["userAuthID"]);

                        DataGridView signals = (DataGridView)display.Controls.Find("dgvLogList", true).Single();
                        // In the signal grid, column 0 holds the kind of signal and column 2 the
                        // auth ID.
                        Assert.Contains(signals.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == "4101" && (string)r.Cells[0].Value == "근태");
                        Assert.Contains(signals.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == "4201" && (string)r.Cells[0].Value == "식수");
                        display.Close();
                    }
                }
                finally
                {
                    // main stays null if FormMain's construction threw, and then there is nothing
                    // to clear.
                    if (main != null)
                    {
                        typeof(FormMain).GetMethod("ClearApplication", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
                        FormMain.DBM.OpenDatabase();   // ClearApplication closed the shared one, as at exit
                        main.Dispose();
                    }
                    FormMain.LoginedCompanyName = company;
                    gate.Stop();
                    canteen.Stop();
                    // The FPList rows are keyed by the port each Terminal got in this run, so they
                    // can only be found and deleted here, not before the inserts.
                    dbm.deleteFPList("127.0.0.1", gate.Port.ToString());
                    dbm.deleteFPList("127.0.0.1", canteen.Port.ToString());
                    dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                    dbm.deleteEventInfo(FPTypeEnums.FS_MODE, day, day);
                }
            }
        }
    }
}

/*
 * Tests services hosted by MDIParent by building the main window directly and running its private
 * polling, startup and printing steps through reflection. Setting writes keys to this assembly's
 * config file, which is snapshotted when the instance is created and written back in Dispose.
 * Dispose also detaches and closes every window NewMainWindow made. Sql opens its own SQLite
 * connection to the database under the base directory, both to write rows that other screens would
 * write and to drop columns. Work done on other threads or processes, the polling thread and the
 * PDF print queue, is awaited with bounded joins or retry loops so a failure ends the test instead
 * of hanging it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DoorManager;
using NsokDdns;
using SMSGateway;
using TerminalSim;
using Xunit;
using ZenneLix.NTimekeeper3;
using ZenneLix.TimeKeeper;

namespace ZenneLix.Tests
{
    /// <summary>
    /// TimeKeeper's services around polling, each through MDIParent as LoginForm opens it: SMS on a
    /// polled sign-in and the SMS screens, the NSOK address lookup, the in/out monitor and
    /// notice, the meal ticket, automatic clock-in/out, the overtime columns and the firewall port. The SMS gateway, the DDNS service and the terminals
    /// are the stand-ins, in-process on 127.0.0.x; the settings go to this test assembly's config
    /// file, which the code reads as its exe.config.
    /// </summary>
    public class TimeKeeperServicesTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Every window from NewMainWindow is kept here so Dispose can detach its handlers and
        /// close it.
        /// </summary>
        readonly List<MDIParent> windows = new List<MDIParent>();

        // The tests add settings to the config file; it is put back as it was after each.
        static readonly string ConfigPath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
        /// <summary>
        /// Taken once per instance, and xUnit makes one instance per test, so each test's settings
        /// are undone; null means there was no file, and Dispose then deletes it.
        /// </summary>
        readonly string savedConfig = File.Exists(ConfigPath) ? File.ReadAllText(ConfigPath) : null;

        MDIParent NewMainWindow()
        {
            // A handler is put on the static login-close event before each window is built;
            // NoLoginForm detaches itself on its first call, so each attached handler runs at most
            // once.
            MDIParent.closeLoginFormHandlerAction += NoLoginForm;
            MDIParent mdi = new MDIParent();
            windows.Add(mdi);
            return mdi;
        }

        static void NoLoginForm()
        {
            MDIParent.closeLoginFormHandlerAction -= NoLoginForm;
        }

        public void Dispose()
        {
            if (savedConfig != null)
                File.WriteAllText(ConfigPath, savedConfig);
            else
                File.Delete(ConfigPath);
            foreach (MDIParent mdi in windows)
            {
                // A delegate built on the same instance and method name equals the one MDIParent
                // attached, so -= removes it from FPClient's static event.
                ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandlerAction -= (ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandler)Delegate.CreateDelegate(
                    typeof(ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandler), mdi, "FPClient_UpdateEventToMainListHandlerAction");
                // MDIParent's own closing step lets go of the notice event and frees the in/out monitor.
                mdi.GetType().GetMethod("MDIParent_FormClosing", Private).Invoke(mdi, new object[] { mdi, new FormClosingEventArgs(CloseReason.UserClosing, false) });
                ((Form)mdi.GetType().GetField("inoutf", Private).GetValue(mdi)).Close();
                // Disposed only after its closing step and the monitor's Close have run.
                mdi.Dispose();
            }
        }

        // One polling round of one terminal, on a thread named after its index as startCollecting does.
        static void Poll(MDIParent mdi, FPInfo fp)
        {
            // Replacing the terminal list with one entry makes the round poll only this terminal.
            mdi.GetType().GetField("alFPList", Private).SetValue(mdi, new ArrayList { fp });
            MethodInfo round = mdi.GetType().GetMethod("getInfoFromModule", Private);
            // The round is bound to this window as a ThreadStart; the name "0" is fp's index in
            // the one-entry list.
            Thread poll = new Thread((ThreadStart)Delegate.CreateDelegate(typeof(ThreadStart), mdi, round)) { Name = "0" };
            poll.Start();
            // The join is bounded at 30 seconds, so a stuck round fails the test instead of
            // hanging it.
            Assert.True(poll.Join(30000));
        }

        static void Setting(string key, string value)
        {
            Configuration cf = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The key is removed first so that it holds only the new value after Add.
            cf.AppSettings.Settings.Remove(key);
            cf.AppSettings.Settings.Add(key, value);
            cf.Save(ConfigurationSaveMode.Modified);
        }

        // Rows that the screens of other jobs write (users, shifts), and their removal.
        static DataTable Sql(string sql, params object[] args)
        {
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "name.db");
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + db + ";Version=3;"))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                con.Open();
                // Arguments bind by position to @p0, @p1 and onward.
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                DataTable dt = new DataTable();
                // Statements that return no rows leave the table empty.
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                    dt.Load(reader);
                return dt;
            }
        }

        static void AddUser(string userID, string authID, string name)
        {
            // Only the columns the tests need are filled; the user's work row is needed for the
            // user to count as active.
            Sql("INSERT INTO userInfo (userID, userName, userCompanyName, userDepartmentName) VALUES (@p0, @p1, '본사', '시험부')", userID, name);
            Sql("INSERT INTO userFPInfo (userID, userFPAuthID) VALUES (@p0, @p1)", userID, authID);
            Sql("INSERT INTO userWorkInfo (userID, userWorkStatus, userHiredDate) VALUES (@p0, '정상', '2000-01-01 00:00:00')", userID);
        }

        static void RemoveUser(string userID)
        {
            // The shift assignment table is included because the automatic clock test adds a row
            // there.
            foreach (string table in new[] { "userInfo", "userFPInfo", "userWorkInfo", "shiftAssignedSchedule" })
                Sql("DELETE FROM " + table + " WHERE userID = @p0", userID);
        }

        [Fact]
        public void PolledLogsAreStoredAndASignInTextsTheUsersReceiverAndNoOneElse()
        {
            DateTime day = new DateTime(2003, 4, 6);
            // The gateway's port is read from gateway.Port once it has started.
            Gateway gateway = new Gateway(0);
            gateway.AddAccount("t2-account", "t2-password");
            gateway.Start();
            Terminal t = new Terminal(64, 0);
            t.AddLine("2003-04-06 08:59:12, 1901, 1, 43");
            t.AddLine("2003-04-06 18:02:40, 1902, 2, 42");
            t.Start();
            using (DBManager dbm = new DBManager())
            {
                dbm.deleteEventInfo(FPTypeEnums.WORK_TYPE, day, day);
                dbm.SaveSMSInfo(true, "0212345678", gateway.Port, "01100");
                // Only auth ID 1901 has a receiver, so the 1902 clock-out must send no message.
                dbm.InsertSMSReceiver("01019010000", "1901");
                Setting("SMSServer", "http://127.0.0.1");
                Setting("SMSUserID", "t2-account");
                Setting("SMSUserPwd", "t2-password");
                try
                {
                    MDIParent mdi = NewMainWindow();
                    // The token is created before polling, so the polled sign-in can send its
                    // text.
                    mdi.createSMSToken();
                    Poll(mdi, new FPInfo("Company", "64", "127.0.0.1", t.Port.ToString(), "Gate", "001", false, false, "", true));

                    // An empty Pending list shows the round read every queued line.
                    Assert.Empty(t.Pending);
                    string[] rows = dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day, day).Tables[0].Rows.Cast<DataRow>()
                        .Select(r => r["userAuthID"] + " " + ((DateTime)r["eventTime"]).ToString("HH:mm:ss") + " " + r["TA"]).Distinct().OrderBy(s => s).ToArray();
                    Assert.Equal(new[] { "1901 08:59:12 1", "1902 18:02:40 2" }, rows);
                    // Single proves exactly one message went out.
                    SMSGateway.Message sms = Assert.Single(gateway.Messages);
                    Assert.Equal("01019010000", sms.To);
                    Assert.Equal("0212345678", sms.From);
                    Assert.Contains("[1901] 2003-04-06 08:59:12 출근", sms.Text);
                }
                finally
                {
                    foreach (SMSReceiver r in dbm.getSMSReceiverList("1901"))
                        dbm.DeleteSMSReceiver(r.SMS_ID);
                    dbm.SaveSMSInfo(false, "", 0, "00000");
                    dbm.deleteEventInfo(FPTypeEnums.WORK_TYPE, day, day);
                    t.Stop();
                    gateway.Stop();
                }
            }
        }

        [Fact]
        public void TerminalByNsokNameIsPolledAtTheAddressTheServiceGives()
        {
            DateTime day = new DateTime(2003, 4, 8);
            // The static URL is saved here and put back in finally, as other tests read it.
            FieldInfo url = typeof(ZenneLix.TimeKeeper.FPClient).GetField("UrlNsokIP", BindingFlags.NonPublic | BindingFlags.Static);
            object before = url.GetValue(null);
            // The port matches the one in the URL set below.
            Ddns ddns = new Ddns(18090);
            // The name resolves to the loopback address the terminal listens on.
            ddns.Hosts["t2-gate"] = "127.0.0.9";
            ddns.Start();
            Terminal t = new Terminal(65, 0) { IP = IPAddress.Parse("127.0.0.9") };
            t.AddLine("2003-04-08 08:40:00, 1908, 1, 43");
            t.Start();
            using (DBManager dbm = new DBManager())
            {
                try
                {
                    // The value App.config gives NsokUrl, for the stand-in on its port here.
                    url.SetValue(null, "http://127.0.0.1:18090/ddns/index.php?cust_id={0}&cmd=where");
                    // The address field holds a host name, not an IP; with UseNsokIP set, polling
                    // looks it up first.
                    FPInfo fp = new FPInfo("Company", "65", "t2-gate", t.Port.ToString(), "Back", "001", false, false, "", true);
                    fp.UseNsokIP = true;
                    Poll(NewMainWindow(), fp);

                    // RealIP holds the address the lookup returned.
                    Assert.Equal("127.0.0.9", fp.RealIP);
                    Assert.Empty(t.Pending);
                    Assert.Single(dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day, day).Tables[0].Rows.Cast<DataRow>(), r => (string)r["userAuthID"] == "1908");
                }
                finally
                {
                    url.SetValue(null, before);
                    dbm.deleteEventInfo(FPTypeEnums.WORK_TYPE, day, day);
                    t.Stop();
                    ddns.Stop();
                }
            }
        }

        [Fact]
        public void RoomEntryIsListedInTheMonitorAndNoticed()
        {
            DateTime day = new DateTime(2003, 4, 9);
            Terminal t = new Terminal(66, 0);
            t.AddLine("2003-04-09 10:15:00, 1903, 145, 43");
            t.Start();
            using (DBManager dbm = new DBManager())
            {
                // The log line's auth ID 1903 matches this user, so the monitor and notice can
                // show the user's name.
                AddUser("T3-1903", "1903", "입실시험");
                try
                {
                    MDIParent mdi = NewMainWindow();
                    FPInfo fp = new FPInfo("Company", "66", "127.0.0.1", t.Port.ToString(), "열람실", "001", false, false, "", true);
                    fp.ID = 66;
                    Poll(mdi, fp);
                    // Lets pending UI work run before the monitor grid and the open forms are
                    // read.
                    Application.DoEvents();

                    FormInOutDevices monitor = (FormInOutDevices)mdi.GetType().GetField("inoutf", Private).GetValue(mdi);
                    DataGridViewRow row = Assert.Single(((DataGridView)monitor.Controls.Find("dgvInOutList", true).Single()).Rows.Cast<DataGridViewRow>());
                    // Only columns 0, 1, 3, 4 and 5 are checked.
                    Assert.Equal(new object[] { "2003-04-09 10:15:00", "열람실", "1903", "T3-1903", "입실시험" }, new[] { 0, 1, 3, 4, 5 }.Select(i => row.Cells[i].Value));

                    List<FormNotification> notices = Application.OpenForms.OfType<FormNotification>().ToList();
                    Assert.Contains(notices, n => n.Controls.Find("lblMessage", true).Single().Text == "[열람실] 2003-04-09 10:15:00\n입실시험 인증(지문) 입실");
                    // The notices are closed so they do not stay open into other tests.
                    notices.ForEach(n => n.Close());
                }
                finally
                {
                    RemoveUser("T3-1903");
                    dbm.deleteEventInfo(FPTypeEnums.WORK_TYPE, day, day);
                    t.Stop();
                }
            }
        }

        [Fact]
        public void MealTicketIsFilledAndPrintedOnTheTerminalsPrinter()
        {
            // The code opens ticket.xls beside the running exe, here the test host's.
            string ticket = Path.Combine(Application.StartupPath, "ticket.xls");
            // The template is copied over any older copy and deleted in finally.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ticket.xls"), ticket, true);
            string output = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // One second back, so a file written within the same second still counts.
            DateTime start = DateTime.Now.AddSeconds(-1);
            // The ticket's last argument names this key, which maps to the printer named PDF.
            Setting("PRN[127.0.0.67]", "PDF");
            try
            {
                MDIParent mdi = NewMainWindow();
                mdi.PrintMealTicket("T6회사", "T6부서", "T6-1906", "식권시험", "1906", new DateTime(2003, 4, 10, 12, 5, 0), "점심", "T6식당", "PRN[127.0.0.67]");

                // The PDF queue writes the job a moment later; other jobs may land beside it.
                string text = null;
                // Up to 60 tries, 500 ms apart, about 30 seconds in all.
                for (int i = 0; i < 60 && text == null; i++)
                {
                    Thread.Sleep(500);
                    if (Directory.Exists(output))
                        text = new DirectoryInfo(output).GetFiles("*.pdf").Where(f => f.LastWriteTime >= start).Select(f => PdfText(f.FullName)).FirstOrDefault(s => s.Contains("식권시험"));
                }
                Assert.NotNull(text);
                foreach (string line in new[] { "회사명 T6회사", "부서명 T6부서", "사원번호 T6-1906 [1906]", "이름 식권시험", "식사시간 2003-04-10 12:05:00 (점심)", "인증장비 T6식당" })
                    Assert.Contains(line, text);
            }
            finally
            {
                File.Delete(ticket);
            }
        }

        static string PdfText(string path)
        {
            // With "-" as output, pdftotext writes the text to stdout; the path is quoted in case
            // it contains spaces.
            using (Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + path + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // The output is read to the end before waiting, so a full pipe cannot block the
                // child while it waits.
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        [Fact]
        public void AutomaticClockInAndOutOfYesterdayAreWrittenOnce()
        {
            // Relative to today, because the automatic step works on the previous day.
            DateTime yesterday = DateTime.Today.AddDays(-1);
            // Both automatic flags are set on this shift.
            Sql("INSERT INTO shiftInfo (ShiftCode, ShiftName, schedulePeriod, shiftStartDate, UseAutoClockIn, UseAutoClockOut) VALUES ('T7', '자동', 1, '2000-01-01 00:00:00', 1, 1)");
            Sql("INSERT INTO shiftSchedule VALUES ('T7', '1', '08:30', '17:30', 60, '근무')");
            AddUser("T7-1907", "1907", "자동시험");
            // The assignment runs from yesterday to tomorrow, so yesterday falls inside it.
            Sql("INSERT INTO shiftAssignedSchedule VALUES ('T7-1907', '1', @p0, @p1, 'T7')", yesterday.ToString("yyyy-MM-dd 00:00:00"), DateTime.Today.AddDays(1).ToString("yyyy-MM-dd 00:00:00"));
            // Records left by an earlier run from yesterday onward are removed, so they cannot
            // affect this run.
            Sql("DELETE FROM AutoClockInOut WHERE AutoClockInOutDate >= @p0", yesterday.ToString("yyyy-MM-dd"));
            try
            {
                // What startGenerateWordData runs on its thread, at two starts; the first on a database
                // without the overtime columns, added when the start's question is answered Yes.
                Sql("ALTER TABLE shiftInfo DROP COLUMN AddEarlyWorkToTime");
                Sql("ALTER TABLE shiftInfo DROP COLUMN OvertimeRule");
                MDIParent mdi = NewMainWindow();
                // The private click handler is invoked while the dialog answer is preset to OK.
                InquiryOvertimeTests.Answering(DialogResult.OK, () => mdi.GetType().GetMethod("rbUpdateTableForOverTime_Click", Private).Invoke(mdi, new object[] { null, EventArgs.Empty }));
                MethodInfo generate = mdi.GetType().GetMethod("DoGenerateWordData", Private);
                // The step runs twice, the second time on a fresh window; exactly two events
                // afterwards show that the second run added none.
                generate.Invoke(mdi, null);
                generate.Invoke(NewMainWindow(), null);

                string[] events = Sql("SELECT eventTime, TA FROM FPEvent WHERE userAuthID = '1907' AND DATE(eventTime) = @p0 ORDER BY eventTime", yesterday.ToString("yyyy-MM-dd"))
                    .Rows.Cast<DataRow>().Select(r => ((DateTime)r[0]).ToString("HH:mm:ss") + " " + r[1]).ToArray();
                // The times are the schedule's start and end.
                Assert.Equal(new[] { "08:30:00 1", "17:30:00 2" }, events);
            }
            finally
            {
                // The drop and re-add of columns needs no undo here, since the click above
                // restored them.
                Sql("DELETE FROM FPEvent WHERE userAuthID = '1907'");
                Sql("DELETE FROM shiftInfo WHERE ShiftCode = 'T7'");
                Sql("DELETE FROM shiftSchedule WHERE ShiftCode = 'T7'");
                RemoveUser("T7-1907");
            }
        }

        [Fact]
        public void OvertimeColumnsMissingFromShiftInfoAreAdded()
        {
            using (DBManager dbm = new DBManager())
            {
                Sql("ALTER TABLE shiftInfo DROP COLUMN AddEarlyWorkToTime");
                Sql("ALTER TABLE shiftInfo DROP COLUMN OvertimeRule");
                // With both columns dropped, the check reports false.
                Assert.False(dbm.CheckUpdateOverTime());

                // Adding both columns back also restores the schema for the tests that follow.
                Assert.True(dbm.AlterTableForOverTime());
                List<string> columns = Sql("PRAGMA table_info(shiftInfo)").Rows.Cast<DataRow>().Select(r => (string)r["name"]).ToList();
                Assert.Contains("OvertimeRule", columns);
                Assert.Contains("AddEarlyWorkToTime", columns);
            }
        }

        [Fact]
        public void SMSSettingsAndReceiversAreSavedAndTheUsersListShowsItsOwn()
        {
            using (DBManager dbm = new DBManager())
            {
                try
                {
                    using (SMSMgmtForm form = new SMSMgmtForm())
                    {
                        form.Show();
                        ((CheckBox)form.Controls.Find("cbUseSMS", true).Single()).Checked = true;
                        form.Controls.Find("tbSMSUserID", true).Single().Text = "t12-account";
                        form.Controls.Find("tbSendPhone", true).Single().Text = "0299990000";
                        ((NumericUpDown)form.Controls.Find("nudServerPort", true).Single()).Value = 18443;
                        ((CheckBox)form.Controls.Find("cbEvent2", true).Single()).Checked = true;
                        form.Controls.Find("tbRecvTel", true).Single().Text = "01019120000";
                        form.Controls.Find("tbAuthID", true).Single().Text = "1912";
                        ((Button)form.Controls.Find("btnReceiverAdd", true).Single()).PerformClick();
                        ((Button)form.Controls.Find("btnSave", true).Single()).PerformClick();
                        // A successful save closes the form with OK.
                        Assert.Equal(DialogResult.OK, form.DialogResult);
                    }

                    dbm.LoadSMSInfo();
                    Assert.True(dbm.bSMSReady);
                    Assert.Equal("0299990000", dbm.SendPhone);
                    Assert.Equal(18443, dbm.SMSServerPort);
                    // cbEvent2 is the only event box checked, and it gives the one 1 at position
                    // 2, counting from 0.
                    Assert.Equal("00100", dbm.SMSEvents);
                    KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
                    Assert.Equal("Y", settings["USE_SMS"].Value);
                    Assert.Equal("t12-account", settings["SMSUserID"].Value);

                    // The user screen's list (사용자관리) holds only that user's receivers.
                    dbm.InsertSMSReceiver("01000000000", "*");
                    using (userSMSManagementForm userForm = new userSMSManagementForm("1912"))
                    {
                        userForm.Show();
                        DataGridView grid = (DataGridView)userForm.Controls.Find("dgvSMSReceivers", true).Single();
                        Assert.Equal("01019120000", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["col_recv_tel"].Value);
                    }
                }
                finally
                {
                    // Both receivers are deleted, and the SMS settings are switched back off.
                    foreach (SMSReceiver r in dbm.getSMSReceiverList("1912").Concat(dbm.getSMSReceiverList("*")))
                        dbm.DeleteSMSReceiver(r.SMS_ID);
                    dbm.SaveSMSInfo(false, "", 0, "00000");
                }
            }
        }

        [Fact]
        public void FaceTerminalPortIsOpenedInTheFirewallWhenAccessPlusIsOn()
        {
            // What USE_AccessPlus=Y and AccessPlusPort in the exe.config give the main window.
            FieldInfo use = typeof(MDIParent).GetField("UseAccessPlus", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo port = typeof(MDIParent).GetField("AP_Port", BindingFlags.NonPublic | BindingFlags.Static);
            // The static values are saved and put back in finally.
            object useBefore = use.GetValue(null), portBefore = port.GetValue(null);
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Console output is captured, since that is where the firewall step's message is
            // checked.
            Console.SetOut(output);
            try
            {
                use.SetValue(null, true);
                port.SetValue(null, 18081);
                // Building the window runs the firewall step with the statics set above.
                NewMainWindow();
            }
            finally
            {
                Console.SetOut(console);
                use.SetValue(null, useBefore);
                port.SetValue(null, portBefore);
            }
            // The assert runs after the console and statics are restored, so a failure leaves
            // neither changed.
            Assert.Contains("NET_FW_IP_PROTOCOL_TCP port 18081 open (FA1000 얼굴인식, enabled)", output.ToString());
        }
    }
}

/*
 * Runs face-terminal simulators against the HTTP server that FormMain or MDIParent starts, and
 * checks what lands in the database, the programs' static device dictionaries and their forms.
 * Each test picks a free port, starts simulators that call back to it and registers them as device
 * rows. It then builds the program, sets its private port field and starts its server by
 * reflection. The simulators connect, sign in or enroll, and the test reads back the results.
 * WaitFor and Pumped keep the form thread pumping, because the programs hand results to forms with
 * Invoke. Each finally block stops the server, removes the program's static subscriptions, stops
 * the simulators and deletes their rows, so shared static and database state does not carry into
 * other tests.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DoorManager;
using FaceTerminalSim;
using Xunit;
using ZenneLix.NTimekeeper3;
using ZenneLix.TimeKeeper;
using FormMain = ZenneLix.NTimekeeper3.FormMain;
using FRActions = ZenneLix.NTimekeeper3.FRActions;

namespace ZenneLix.Tests
{
    /// <summary>
    /// Face terminals through the programs' own HTTP handlers (NTimekeeper3's FormMain,
    /// TimeKeeper's MDIParent) and forms, against the face-terminal stand-in on 127.0.0.1. Run inside
    /// `unshare -n` like every networked run.
    /// </summary>
    public class FaceTerminalTests
    {
        /// <summary>
        /// Both flag sets hold only NonPublic, so every reflective lookup in these helpers finds
        /// private members and would return null for a public one.
        /// </summary>
        const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;
        const BindingFlags Instance = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Binding to port 0 makes the OS pick a free loopback port, which is read back and then
        /// released so the caller can bind it. The port is only known to be free at the moment it
        /// is read.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static FaceTerminal StartTerminal(string serial, int appPort)
        {
            // The simulator listens on its own free port and sends its calls to appPort, where the
            // program's server will be listening.
            FaceTerminal t = new FaceTerminal(serial, FreePort()) { Server = "127.0.0.1:" + appPort };
            t.Start();
            return t;
        }

        // A face terminal is an FPInfo row with DeviceType 1 and its serial in passcord.
        static void Register(DBManager dbm, string id, FaceTerminal t, string useType, string ip = "127.0.0.1")
        {
            // The row is deleted by address and port before inserting, so a row left behind by an
            // earlier run cannot give a second match for the same terminal.
            dbm.deleteFPList(ip, t.Port.ToString());
            // The id is used as the device id and in the "face" + id name. The gate tests pass
            // useType "001" and the canteen test passes "002", and the canteen's sign-in is the
            // one expected in the meal table.
            dbm.insertFPList(new FPInfo("얼굴사", id, ip, t.Port.ToString(), "face" + id, useType, false, false, t.Serial, false, 1));
        }

        // FormMain as its Load leaves it (InitDB opens the shared connection) before the server starts.
        static FormMain NewFormMain()
        {
            FormMain.DBM.OpenDatabase();
            return new FormMain();
        }

        // What FormMain's closing does (its static subscriptions go); the other tests keep the
        // shared connection.
        internal static void Release(FormMain main)
        {
            typeof(FormMain).GetMethod("ClearApplication", Instance).Invoke(main, null);
            FormMain.DBM.OpenDatabase();
            // Dispose comes last, after ClearApplication has already removed the form's static
            // subscriptions.
            main.Dispose();
        }

        // The program starts its server this way when USE_AccessPlus is Y and AccessPlusPort is set.
        static WebServer StartServer(object program, int port)
        {
            // AP_Port is a private static field and is set before RunAccessPlusManager runs, so
            // the server comes up on appPort. RunAccessPlusManager takes one argument, and null is
            // passed for it.
            program.GetType().GetField("AP_Port", Static).SetValue(null, port);
            program.GetType().GetMethod("RunAccessPlusManager", Instance).Invoke(program, new object[] { null });
            // The server is read from a private field so the finally blocks can stop it.
            return (WebServer)program.GetType().GetField("server", Instance).GetValue(program);
        }

        // Keeps the forms' thread pumping while it waits (the programs hand status to forms with Invoke).
        internal static void WaitFor(Func<bool> done, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // done is checked before each 50 ms sleep, and DoEvents runs queued Invoke calls on
            // this thread meanwhile. With the default 10000 ms this gives about 200 rounds.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // done is asserted once more, so a timeout fails the test instead of returning
            // quietly.
            Assert.True(done());
        }

        // The signal list updates through Invoke, so the form thread keeps pumping while the terminal calls.
        static string Pumped(Func<string> call)
        {
            string result = null;
            // The terminal's call blocks, so it runs on a worker thread while this thread pumps
            // messages. A call answered only after the form updates through Invoke would otherwise
            // wait forever.
            Thread th = new Thread(() => result = call());
            th.Start();
            // result is read only after the worker has ended. If the worker runs past the 10 s
            // limit, the assertion in WaitFor fails first.
            WaitFor(() => !th.IsAlive);
            return result;
        }

        static MDIParent NewMainWindow()
        {
            // The handler is added before the constructor runs, so it is already in place if the
            // constructor raises the event.
            MDIParent.closeLoginFormHandlerAction += NoLoginForm;
            return new MDIParent();
        }

        // Let go of FPClient's static event, so later polling tests count their own rows.
        static void Release(MDIParent mdi)
        {
            mdi.Dispose();
            // CreateDelegate binds mdi's private handler by name. Delegates compare equal by
            // target and method, so this new delegate matches the one subscribed and -= removes
            // it. A delegate bound to another instance would leave it in place.
            ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandlerAction -= (ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandler)Delegate.CreateDelegate(
                typeof(ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandler), mdi, "FPClient_UpdateEventToMainListHandlerAction");
        }

        static void NoLoginForm()
        {
            // The handler removes itself on its first call, so it runs once and does not pile up
            // across tests.
            MDIParent.closeLoginFormHandlerAction -= NoLoginForm;
        }

        [Fact]
        public void ConnectIsAnsweredTheClockPushedToTheTerminalAndAnUnknownSerialRefused()
        {
            int appPort = FreePort();
            FaceTerminal t = StartTerminal("N6FACE01", appPort);
            FaceTerminal stranger = StartTerminal("N6STRANG", appPort);
            // The terminal's clock starts three hours behind, so the check at 141 shows that the
            // program's time-set call corrected it.
            t.ClockOffset = TimeSpan.FromHours(-3);
            FormMain main = null;
            WebServer server = null;
            using (DBManager dbm = new DBManager())
            {
                // Registered under an old address: connect moves it to where the terminal calls from.
                Register(dbm, "61", t, "001", "127.0.0.61");
                try
                {
                    main = NewFormMain();
                    server = StartServer(main, appPort);

                    // Every accepted call in these tests is expected to return "1000". A refused
                    // call returns null.
                    Assert.Equal("1000", t.Connect());
                    Assert.StartsWith("{", t.AccessToken);
                    WaitFor(() => t.Calls.Count > 0);
                    // The first call the program makes back to the terminal must begin with
                    // "time-set".
                    Assert.Equal("time-set", t.Calls[0].Substring(0, 8));
                    Assert.True(Math.Abs(t.ClockOffset.TotalMinutes) < 1);
                    Assert.Equal("1000", t.Check());
                    Assert.Equal("1000", t.Delete("6101"));

                    // The stranger has no device row, so its connect and check return null. It
                    // must then be listed among unregistered devices and not among enrolled ones.
                    Assert.Null(stranger.Connect());
                    Assert.Null(stranger.Check());
                    Assert.True(FormMain.cdUnregDevices.ContainsKey("N6STRANG"));
                    Assert.False(FormMain.cdEnrolledDevices.ContainsKey("N6STRANG"));
                }
                finally
                {
                    if (server != null) server.Stop();
                    if (main != null) Release(main);
                    t.Stop();
                    stranger.Stop();
                    // Connecting moves the row to the loopback address, so rows under both
                    // addresses are removed.
                    dbm.deleteFPList("127.0.0.1", t.Port.ToString());
                    dbm.deleteFPList("127.0.0.61", t.Port.ToString());
                }
            }
        }

        [Fact]
        public void SignInsLandInFPEventAndFPMealEventAndInTheSignalList()
        {
            // A fixed day in the past keeps these events apart from real ones. Its events are
            // deleted before the test and again in finally.
            DateTime day = new DateTime(2002, 2, 2);
            int appPort = FreePort();
            FaceTerminal gate = StartTerminal("N6GATE01", appPort);
            FaceTerminal canteen = StartTerminal("N6MEAL01", appPort);
            // The canteen runs in ManageMode 2 and is registered with useType "002". Its sign-in
            // is expected in the meal table, not the time-and-attendance table.
            canteen.ManageMode = 2;
            FormMain main = null;
            WebServer server = null;
            using (DBManager dbm = new DBManager())
            using (FormCommDisplay display = new FormCommDisplay())
            {
                Register(dbm, "62", gate, "001");
                Register(dbm, "63", canteen, "002");
                dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                dbm.deleteEventInfo(FPTypeEnums.FS_MODE, day, day);
                try
                {
                    display.Show();
                    main = NewFormMain();
                    server = StartServer(main, appPort);
                    Assert.Equal("1000", gate.Connect());
                    Assert.Equal("1000", canteen.Connect());
                    // Both simulators must have received the program's first call, the clock push,
                    // before their clocks are set to the test day.
                    WaitFor(() => gate.Calls.Count > 0 && canteen.Calls.Count > 0);

                    // The offset is the target moment minus now, so the terminal's clock reads
                    // 08:00 on day. At 190 the same rule gives 18:00.
                    gate.ClockOffset = day.AddHours(8) - DateTime.Now;
                    // The sign-ins go through Pumped because the open display form receives each
                    // signal through Invoke.
                    Assert.Equal("1000", Pumped(() => gate.SignIn("6201", 1, true)));
                    gate.ClockOffset = day.AddHours(18) - DateTime.Now;
                    Assert.Equal("1000", Pumped(() => gate.SignIn("6201", 4, true)));
                    canteen.ClockOffset = day.AddHours(12) - DateTime.Now;
                    Assert.Equal("1000", Pumped(() => canteen.SignIn("6301", 2, true)));

                    // The rows are sorted so the check does not depend on insertion order. Sign-in
                    // kinds 1 and 4 are expected as TA 1 and TA 2.
                    string[] ta = dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day, day).Tables[0].Rows.Cast<DataRow>()
                        .Where(r => (string)r["userAuthID"] == "6201").Select(r => r["TA"] + " " + r["eventType"]).OrderBy(s => s).ToArray();
                    Assert.Equal(new[] { "1 인증(얼굴) 출근", "2 인증(얼굴) 퇴근" }, ta);
                    // Single requires exactly one meal row for the day, so the gate's two sign-ins
                    // must not appear in it.
                    DataRow meal = dbm.backupFPEventData(FPTypeEnums.MEAL_FP, day, day).Tables[0].Rows.Cast<DataRow>().Single();
                    Assert.Equal("6301", meal["userAuthID"]);
                    Assert.Equal("2", meal["TA"]);

                    DataGridView signals = (DataGridView)display.Controls.Find("dgvLogList", true).Single();
                    // Cell 2 of the signal list holds the auth ID, and both of the gate's sign-ins
                    // must show up there.
                    WaitFor(() => signals.Rows.Cast<DataGridViewRow>().Count(r => (string)r.Cells[2].Value == "6201") == 2);
                    display.Close();
                }
                finally
                {
                    if (server != null) server.Stop();
                    if (main != null) Release(main);
                    gate.Stop();
                    canteen.Stop();
                    dbm.deleteFPList("127.0.0.1", gate.Port.ToString());
                    dbm.deleteFPList("127.0.0.1", canteen.Port.ToString());
                    dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                    dbm.deleteEventInfo(FPTypeEnums.FS_MODE, day, day);
                }
            }
        }

        [Fact]
        public void AnEnrolledUserIsShownInTheInformationExchangeFormAndStored()
        {
            int appPort = FreePort();
            FaceTerminal t = StartTerminal("N6ENRL01", appPort);
            FormMain main = null;
            WebServer server = null;
            using (DBManager dbm = new DBManager())
            using (FormDataInterwork form = new FormDataInterwork())
            {
                Register(dbm, "64", t, "001");
                // The user record is deleted first, so IsExistUserFRData at 248 can only be true
                // after the save.
                dbm.deleteUserFRData("N6-6401");
                try
                {
                    form.Show();
                    main = NewFormMain();
                    server = StartServer(main, appPort);
                    Assert.Equal("1000", t.Connect());
                    Assert.Equal("1000", t.Enroll("6401", "홍길동"));
                    // The enrolled-devices entry records the enroll as the terminal's last
                    // operation.
                    Assert.Equal(FRActions.FR35_ACTION, FormMain.cdEnrolledDevices["N6ENRL01"].LAST_OP);

                    DataGridView users = (DataGridView)form.Controls.Find("dgvUsers", true).Single();
                    WaitFor(() => users.Rows.Count == 1);
                    Assert.Equal("홍길동", users.Rows[0].Cells["colName"].Value);
                    Assert.Equal("6401", users.Rows[0].Cells["colAuthID"].Value);

                    // A user ID is typed into the listed row before Save, and the saved record is
                    // then looked up by that ID.
                    users.Rows[0].Cells["colUserID"].Value = "N6-6401";
                    ((Button)form.Controls.Find("btnSave", true).Single()).PerformClick();
                    Assert.True(dbm.IsExistUserFRData("N6-6401"));
                    Assert.Equal("저장", users.Rows[0].Cells["colState"].Value);

                    // A 15-digit card number is past int: it is listed as it stands.
                    Assert.Equal("1000", t.Enroll("640100000000001", "김철수"));
                    WaitFor(() => users.Rows.Count == 2);
                    Assert.Equal("640100000000001", users.Rows[1].Cells["colAuthID"].Value);
                    form.Close();
                }
                finally
                {
                    if (server != null) server.Stop();
                    if (main != null) Release(main);
                    t.Stop();
                    dbm.deleteFPList("127.0.0.1", t.Port.ToString());
                    dbm.deleteUserFRData("N6-6401");
                }
            }
        }

        [Fact]
        public void MDIParentAnswersTheTerminalPushesItsClockRecordsItsSignInsAndRefusesAnUnknownSerial()
        {
            DateTime day = new DateTime(2002, 3, 3);
            int appPort = FreePort();
            FaceTerminal t = StartTerminal("T5FACE01", appPort);
            FaceTerminal stranger = StartTerminal("T5STRANG", appPort);
            // The clock starts five hours ahead. MDIParent must push the time on connect just as
            // FormMain does.
            t.ClockOffset = TimeSpan.FromHours(5);
            WebServer server = null;
            using (DBManager dbm = new DBManager())
            {
                Register(dbm, "71", t, "001");
                dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                MDIParent mdi = NewMainWindow();
                try
                {
                    server = StartServer(mdi, appPort);
                    Assert.Equal("1000", t.Connect());
                    WaitFor(() => t.Calls.Count > 0);
                    Assert.True(Math.Abs(t.ClockOffset.TotalMinutes) < 1);

                    t.ClockOffset = day.AddHours(9) - DateTime.Now;
                    // SignIn is called directly here because no form that takes Invoke calls is
                    // open.
                    Assert.Equal("1000", t.SignIn("7101", 1, true));
                    t.ClockOffset = day.AddHours(17) - DateTime.Now;
                    Assert.Equal("1000", t.SignIn("7101", 4, true));
                    string[] ta = dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day, day).Tables[0].Rows.Cast<DataRow>()
                        .Where(r => (string)r["userAuthID"] == "7101").Select(r => (string)r["TA"]).OrderBy(s => s).ToArray();
                    Assert.Equal(new[] { "1", "2" }, ta);

                    Assert.Null(stranger.Connect());
                    Assert.True(MDIParent.cdUnregDevices.ContainsKey("T5STRANG"));
                }
                finally
                {
                    if (server != null) server.Stop();
                    Release(mdi);
                    t.Stop();
                    stranger.Stop();
                    dbm.deleteFPList("127.0.0.1", t.Port.ToString());
                    dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                }
            }
        }

        [Fact]
        public void AScheduleSavedInTimeZoneFRFormOpensTheDoorAtItsMinute()
        {
            // No server is started. The door is opened from the saved schedule read by MDIParent.
            FaceTerminal t = StartTerminal("T5DOOR01", FreePort());
            using (DBManager dbm = new DBManager())
            {
                Register(dbm, "72", t, "001");
                // The schedule is read once a minute: leave time to read it within this one.
                if (DateTime.Now.Second > 40)
                    Thread.Sleep((61 - DateTime.Now.Second) * 1000);
                MDIParent mdi = null;
                try
                {
                    using (TimeZoneFRForm form = new TimeZoneFRForm())
                    {
                        form.Show();
                        ComboBox devices = (ComboBox)form.Controls.Find("cbDevice", true).Single();
                        // The device entry for this terminal is the one whose text ends with ":" +
                        // port + "]".
                        devices.SelectedIndex = devices.Items.Cast<string>().ToList().FindIndex(s => s.EndsWith(":" + t.Port + "]"));
                        ((DateTimePicker)form.Controls.Find("dtpFrom", true).Single()).Value = DateTime.Now;
                        ((DateTimePicker)form.Controls.Find("dtpTo", true).Single()).Value = DateTime.Now.AddMinutes(2);
                        ((Button)form.Controls.Find("btnAdd", true).Single()).PerformClick();
                        ((Button)form.Controls.Find("btnSave", true).Single()).PerformClick();
                        form.Close();
                    }
                    // MDIParent is created only after the schedule is saved, so it reads the
                    // schedule that includes this terminal. The window from now to two minutes
                    // later covers the current minute.
                    mdi = NewMainWindow();
                    WaitFor(() => t.Calls.Contains("door-open opened"), 15000);
                }
                finally
                {
                    // The schedule is saved to this file in the working directory. It is deleted
                    // so later runs start without it.
                    File.Delete("FaceTimeZone.dat");
                    if (mdi != null) Release(mdi);
                    t.Stop();
                    dbm.deleteFPList("127.0.0.1", t.Port.ToString());
                }
            }
        }
    }
}

/*
 * Opens forms from both programs, sets their private controls by reflection and clicks their
 * buttons against in-process Terminal simulators, then checks the simulator's received state, the
 * database and the files written. Message boxes and file dialogs are answered by Dialogs, a form
 * timer that keeps ticking inside the modal loops that PerformClick enters. Each test seeds
 * database rows or files first and removes them in finally. Tests that change the static logged-in
 * company put it back afterwards. The constructor reopens the shared connection, which a FormMain
 * closed by another test may have closed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TerminalSim;
using Xunit;
using ZenneLix.NTimekeeper3;
using ZenneLix.TimeKeeper;
using ZenneLix.TimeKeeper.Forms;
using FPInfo = DoorManager.FPInfo;
using FormMain = ZenneLix.NTimekeeper3.FormMain;

namespace ZenneLix.Tests
{
    /// <summary>
    /// The terminal-side forms (first-run wizard, upload, configuration, past logs, door control and
    /// help, USB backup, public-sector settings) driven through their buttons against terminal
    /// stand-ins started in-process on 127.0.0.1. Message boxes are answered Yes/OK and file dialogs
    /// get the queued path, as a user would.
    /// </summary>
    public class TerminalFormsTests
    {
        const string Company = "TF사";

        /// <summary>
        /// Answers, on the UI thread, each message box (Yes, else OK) and each file dialog (the
        /// next queued path) that the code under test opens.
        /// </summary>
        class Dialogs : IDisposable
        {
            /// <summary>
            /// Paths are queued before the click that opens a file dialog and are used in order,
            /// one per dialog.
            /// </summary>
            public readonly Queue<string> Files = new Queue<string>();
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, also while a modal dialog runs its own
            /// message loop. This lets the Tick handler close dialogs that a clicked button is
            /// blocked on.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            public Dialogs()
            {
                timer.Tick += delegate
                {
                    // OpenForms is copied first, because clicking a button or setting DialogResult
                    // closes forms and would change the collection during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            // The text of each box is kept in Messages so tests can check which
                            // message was shown.
                            Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            Button[] buttons = f.Controls.OfType<Button>().ToArray();
                            (buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Yes) ?? buttons.First()).PerformClick();
                        }
                        else if (f.GetType().Name == "DialogForm" && Files.Count > 0)
                        {
                            // Mono's file dialog form: its dialog takes the name, and the form
                            // closes as its Open/Save button would.
                            FileDialog dialog = (FileDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                            dialog.FileName = Files.Dequeue();
                            typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, true);
                            // Setting DialogResult on a modal form closes it, so the dialog
                            // returns OK with the name set above.
                            f.DialogResult = DialogResult.OK;
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Disposing the timer stops it, so dialogs opened after this are no longer
                // answered.
                timer.Dispose();
            }
        }

        /// <summary>
        /// xUnit creates a new instance for every test, so this check runs before each one.
        /// </summary>
        public TerminalFormsTests()
        {
            // A FormMain closed by an earlier test closes the database its forms share.
            if (!FormMain.DBM.IsDbOpened)
                FormMain.DBM.OpenDatabase();
        }

        static T Get<T>(object form, string field)
        {
            // Only private instance fields are found. A missing name makes GetField return null,
            // and the call throws NullReferenceException. A field of a different type throws
            // InvalidCastException.
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        static Terminal StartTerminal(int id, params string[] events)
        {
            Terminal t = new Terminal(id, 0);
            // Log lines are added before Start, so they are already there when the form first asks
            // for them.
            foreach (string e in events)
                t.AddLine(e);
            t.Start();
            return t;
        }

        static string TempFile(string name)
        {
            // The GUID makes each path unique, and the name keeps its extension at the end. Only
            // the path is made here. Callers create any file they need.
            string path = Path.Combine(Path.GetTempPath(), "zl-" + Guid.NewGuid().ToString("N") + "-" + name);
            return path;
        }

        [Fact]
        public void DoorControlOpensTheDoorForTheSecondsSetAndTheTerminalLocksItAgain()
        {
            Terminal t = StartTerminal(81);
            // LoginedCompanyName is static and shared, so its earlier value is saved and put back
            // in finally.
            string company = FormMain.LoginedCompanyName;
            using (DBManager dbm = new DBManager())
            {
                dbm.insertFPList(new FPInfo(Company, "81", "127.0.0.1", t.Port.ToString(), "gate", "001", false, false, "", true));
                FormMain.LoginedCompanyName = Company;
                try
                {
                    using (FormDoorMgmt form = new FormDoorMgmt())
                    {
                        form.Show();
                        DataGridView grid = Get<DataGridView>(form, "dgvDoorList");
                        // Cell 5 holds the door state, and Single requires the grid to list
                        // exactly this one door.
                        Assert.Equal("닫힘", grid.Rows.Cast<DataGridViewRow>().Single().Cells[5].Value);

                        // With an open time of 1 second, the simulator closes the door on its own.
                        // The loop at 478 allows up to 30 × 100 ms = 3 s for that.
                        Get<NumericUpDown>(form, "nudOpenTime").Value = 1;
                        Click(form, "btnDoorOpen");
                        Assert.True(t.DoorOpen);
                        Assert.Equal("열림", grid.Rows[0].Cells[5].Value);

                        for (int i = 0; i < 30 && t.DoorOpen; i++)
                            Thread.Sleep(100);
                        Assert.False(t.DoorOpen);
                        // The status button reads the state from the terminal again, so the grid
                        // must now show the door closed.
                        Click(form, "btnDoorStatus");
                        Assert.Equal("닫힘", grid.Rows[0].Cells[5].Value);
                        form.Close();
                    }
                }
                finally
                {
                    FormMain.LoginedCompanyName = company;
                    t.Stop();
                    dbm.deleteFPList("127.0.0.1", t.Port.ToString());
                }
            }
        }

        [Fact]
        public void UploadSendsTheLogoAndChunkedFirmwareAndSavesTheScreenCapture()
        {
            Terminal t = StartTerminal(82);
            string company = FormMain.LoginedCompanyName;
            string logo = TempFile("logo.bmp"), firmware = TempFile("f1_app.bin"), capture = TempFile("capture.bmp");
            // The byte cast wraps i every 256 values, so the 3000-byte logo repeats a 0–255
            // pattern.
            File.WriteAllBytes(logo, Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray());
            // The 300000 firmware bytes follow the (i * 7) pattern truncated to a byte. The full
            // byte comparison at 532 shows the file arrived complete and in order.
            File.WriteAllBytes(firmware, Enumerable.Range(0, 300000).Select(i => (byte)(i * 7)).ToArray());
            using (DBManager dbm = new DBManager())
            using (Dialogs dialogs = new Dialogs())
            {
                dbm.insertFPList(new FPInfo(Company, "82", "127.0.0.1", t.Port.ToString(), "lobby", "001", false, false, "", true));
                FormMain.LoginedCompanyName = Company;
                try
                {
                    using (FormModuleUpload list = new FormModuleUpload("admin"))
                    {
                        list.Show();
                        Click(list, "btnGetFPList");
                        // Column 5 of the device list must read "Connected" for the registered
                        // terminal.
                        Assert.Equal("Connected", Get<DataGridView>(list, "dgvFPList").Rows[0].Cells[5].Value);
                        Get<TextBox>(list, "tbDeivceIP").Text = "127.0.0.1";
                        Get<TextBox>(list, "tbDevicePort").Text = t.Port.ToString();
                        Click(list, "btnUploadFirmware");

                        // umf is read after btnUploadFirmware, which is the click that fills it.
                        FormUploadManager upload = Get<FormUploadManager>(list, "umf");
                        // btnConnect is clicked before each of the three operations.
                        Click(upload, "btnConnect");
                        Get<RadioButton>(upload, "rbLogo").Checked = true;
                        dialogs.Files.Enqueue(logo);
                        Click(upload, "btnFileSelect");
                        Click(upload, "btnFileUpload");
                        Assert.Equal(File.ReadAllBytes(logo), t.Uploads["logo"]);

                        Click(upload, "btnConnect");
                        Get<RadioButton>(upload, "rbF1App").Checked = true;
                        dialogs.Files.Enqueue(firmware);
                        Click(upload, "btnFileSelect");
                        Click(upload, "btnFileUpload");
                        // The simulator keeps each upload under the name of its kind, here "F1
                        // app".
                        Assert.Equal(File.ReadAllBytes(firmware), t.Uploads["F1 app"]);

                        Click(upload, "btnConnect");
                        dialogs.Files.Enqueue(capture);
                        Click(upload, "btnCapture");
                        Assert.Contains("화면 캡쳐 저장 완료!", dialogs.Messages);
                        using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(capture))
                            Assert.Equal(160, shot.Width);
                        upload.Close();
                        list.Close();
                    }
                }
                finally
                {
                    FormMain.LoginedCompanyName = company;
                    t.Stop();
                    dbm.deleteFPList("127.0.0.1", t.Port.ToString());
                    foreach (string f in new[] { logo, firmware, capture })
                        File.Delete(f);
                }
            }
        }

        [Fact]
        public void ConfigurationIsReadChangedAndWrittenBackWithTheTimeZones()
        {
            Terminal t = StartTerminal(83);
            using (DBManager dbm = new DBManager())
            using (Dialogs dialogs = new Dialogs())
            {
                // Daily and weekly zones with index 2 are inserted, so the configuration save must
                // send one of each. They are removed by index in finally.
                dbm.insertDailyTimeZone(new dailyTimeZone("N9 day", 2, new byte[24]));
                weeklyTimeZone week = new weeklyTimeZone("N9 week", 2);
                // The week uses code 2 on five days and code 1 on two days.
                week.setTimeCodeDay(new[] { 2, 2, 2, 2, 2, 1, 1 });
                dbm.insertWeeklyTimeZone(week);
                try
                {
                    using (FormSystemConfig form = new FormSystemConfig("127.0.0.1", t.Port.ToString()))
                    {
                        form.Show();
                        Assert.Equal("83", Get<TextBox>(form, "tbSystemID").Text);
                        Get<NumericUpDown>(form, "nudRelayDuration").Value = 9;
                        Click(form, "btnSaveUserInfo");

                        // The relay duration is read as a UInt16 from the two bytes at offset 43
                        // of the configuration the simulator received.
                        Assert.Equal(9, BitConverter.ToUInt16(t.Config, 43));
                        Assert.Equal(1, t.DailyTimeZones.Count);
                        Assert.Equal(1, t.WeeklyTimeZones.Count);
                        // After the save, the form still shows 9.
                        Assert.Equal(9, Get<NumericUpDown>(form, "nudRelayDuration").Value);
                        form.Close();
                    }
                }
                finally
                {
                    t.Stop();
                    dbm.deleteDailyTimeZone(2);
                    dbm.deleteWeeklyTimeZone(2);
                }
            }
        }

        [Fact]
        public void PastLogsAreResentIntoTheDatabaseReplacingThePeriod()
        {
            DateTime day1 = new DateTime(2001, 5, 6), day2 = day1.AddDays(1);
            // The simulator holds one event on each day of the two-day period.
            Terminal t = StartTerminal(84, "2001-05-06 08:00:00, 8401, 1, 43", "2001-05-07 09:00:00, 8402, 1, 43");
            using (DBManager dbm = new DBManager())
            using (Dialogs dialogs = new Dialogs())
            {
                dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day1, day2);
                // The second day's event was polled already.
                ArrayList errors = new ArrayList();
                // The ten fields follow the order insertInOutEvent takes. The second day's event
                // is already stored before the restore, so its row exists twice unless the restore
                // replaces the period.
                dbm.insertInOutEvent(new ArrayList { new[] { "2001-05-07 09:00:00", "출근", "43", "0", "1", "8402", "", "127.0.0.1", "hall", "84" } }, ref errors);
                try
                {
                    using (FormLogHistory form = new FormLogHistory("127.0.0.1", t.Port.ToString(), "84", Company, "hall"))
                    {
                        form.Show();
                        Get<DateTimePicker>(form, "dtpSearchStartDate").Value = day1;
                        Get<DateTimePicker>(form, "dtpSearchEndDate").Value = day2;
                        Click(form, "btnSearch");
                        // The search returns both of the terminal's events for the period.
                        Assert.Equal(2, Get<DataGridView>(form, "dgvDataList").Rows.Count);

                        Click(form, "btnSaveToDB");
                        Assert.Contains("복구가 끝났습니다", dialogs.Messages);
                        DataTable events = dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day1, day2).Tables[0];
                        // Exactly one row per user shows that the restore replaced the period's
                        // rows instead of adding to them.
                        Assert.Equal(new[] { "8401", "8402" }, events.Rows.Cast<DataRow>().Select(r => (string)r["userAuthID"]).OrderBy(s => s));
                        form.Close();
                    }

                    // A batch whose second row is short is rolled back whole and reported as -1.
                    using (DBManager batch = new DBManager())
                    {
                        // The first row is complete and the second has only one field.
                        ArrayList rows = new ArrayList { new[] { "2001-05-06 10:00:00", "출근", "43", "0", "1", "8403", "", "127.0.0.1", "hall", "84" }, new[] { "2001-05-06" } };
                        Assert.Equal(-1, batch.insertInOutEvent(rows, ref errors));
                        // The count is still 2. Keeping the batch's first row would have made it
                        // 3.
                        Assert.Equal(2, batch.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day1, day2).Tables[0].Rows.Count);
                    }
                }
                finally
                {
                    t.Stop();
                    dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day1, day2);
                }
            }
        }

        [Fact]
        public void HelpShowsThePagesOfItsDocument()
        {
            using (FormHelp form = new FormHelp(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TIMEKEEPER.pdf"), "도움말"))
            {
                form.Show();
                PictureBox page = Get<FlowLayoutPanel>(form, "flpPages").Controls.OfType<PictureBox>().Single();
                // One picture box means a single rendered page, and 595 × 842 is the A4 page size
                // in points.
                Assert.Equal(new System.Drawing.Size(595, 842), page.Image.Size);
                Assert.Equal("도움말", form.Text);
                form.Close();
            }
        }

        [Fact]
        public void WizardMarksARegisteredTerminalInUseAndPollingReadsIt()
        {
            DateTime day = new DateTime(2001, 6, 7);
            Terminal t = StartTerminal(85, "2001-06-07 07:30:00, 8501, 1, 43");
            string company = FormMain.LoginedCompanyName;
            FormMain main = null;
            using (DBManager dbm = new DBManager())
            {
                // The program configuration is saved first, and both settings written by the
                // wizard are restored in finally.
                ProgramConfig before = dbm.getProgramConfig();
                dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                // As the terminal search registers it: no company, inactive.
                dbm.insertFPList(new FPInfo("", "85", "127.0.0.1", t.Port.ToString(), "wing", "001", false, false, "", false));
                try
                {
                    using (FormWizard wizard = new FormWizard())
                    {
                        wizard.Show();
                        DataGridView grid = Get<DataGridView>(wizard, "dgvDevices");
                        // Cell 3 of the wizard's device list holds the port, and exactly one row
                        // must match it.
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[3].Value == t.Port.ToString());
                        // Making a cell of the row current selects the device that Apply changes.
                        grid.CurrentCell = row.Cells[1];
                        Get<ComboBox>(wizard, "cbCompany").Text = Company;
                        Get<CheckBox>(wizard, "cbActivation").Checked = true;
                        Click(wizard, "btnApply");
                        Get<CheckBox>(wizard, "cbDUZONSupported").Checked = true;
                        Click(wizard, "btnFinish");
                        // Finish must close the wizard with OK. The two assertions after it show
                        // that both the company assignment and the checkbox setting were saved.
                        Assert.Equal(DialogResult.OK, wizard.DialogResult);
                    }
                    Assert.True(dbm.getProgramConfig().DUZONSupported);
                    FPInfo active = dbm.getActiveFPList().Cast<FPInfo>().Single(f => f.DevicePort == t.Port.ToString());
                    Assert.Equal(Company, active.CompanyName);

                    FormMain.LoginedCompanyName = "전체";
                    main = new FormMain();
                    // initCommClient is private. It is invoked directly on the new FormMain, and
                    // only the single event the simulator holds for the day may appear.
                    typeof(FormMain).GetMethod("initCommClient", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
                    Assert.Equal("8501", dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day, day).Tables[0].Rows.Cast<DataRow>().Single()["userAuthID"]);
                }
                finally
                {
                    if (main != null) FaceTerminalTests.Release(main);
                    FormMain.LoginedCompanyName = company;
                    t.Stop();
                    dbm.deleteFPList("127.0.0.1", t.Port.ToString());
                    dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                    dbm.updateProgramConfig(before);
                    dbm.updateDUZONConfig(before);
                }
            }
        }

        [Fact]
        public void UsbBackupRestoresUsersAndLogsAndExportsUsersWithTheirWeeklyTimeZones()
        {
            DateTime day = new DateTime(2001, 7, 8);
            string terminalFile = TempFile("terminal.db"), backupFile = TempFile("backup.db");
            // A terminal's backup file: one user and one clock-in.
            using (ExportUtils eu = new ExportUtils(terminalFile))
                eu.ExportUsers(new List<DeviceUser> { new DeviceUser { ID = 9101, name = "T9 user", employeeID = "T9-1", password = "" } }, null, null);
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + terminalFile))
            using (SQLiteCommand cmd = c.CreateCommand())
            {
                c.Open();
                // The log table is added to the same file, with one clock-in row for user 9101.
                cmd.CommandText = "CREATE TABLE log (idx INTEGER, datetime1 INTEGER, datetime2 INTEGER, type INTEGER, mode INTEGER, status INTEGER, TA INTEGER, ID INTEGER, cnt INTEGER);"
                    + "INSERT INTO log VALUES (1, " + (2001 | 7 << 16 | 8 << 24) + ", " + (8 << 8 | 15 << 16) + ", 32, 43, 0, 1, 9101, 0);";
                cmd.ExecuteNonQuery();
            }
            using (DBManager dbm = new DBManager())
            using (Dialogs dialogs = new Dialogs())
            {
                weeklyTimeZone week = new weeklyTimeZone("T9 week", 2);
                week.setTimeCodeDay(new[] { 2, 3, 4, 5, 6, 7, 8 });
                dbm.insertWeeklyTimeZone(week);
                try
                {
                    using (UsbBackupForm form = new UsbBackupForm())
                    {
                        form.Show();
                        TabControl tabs = Get<TabControl>(form, "tcBackup");
                        // Tab 1 restores users, tab 2 restores logs and tab 0 exports. The file
                        // dialog for each step is queued just before its button is clicked.
                        tabs.SelectedIndex = 1;
                        dialogs.Files.Enqueue(terminalFile);
                        Click(form, "btnUserFileOpen");
                        // The checkbox in cell 0 of the first listed user is ticked so the restore
                        // takes that user.
                        Get<DataGridView>(form, "dgvBackupUserList").Rows[0].Cells[0].Value = true;
                        Click(form, "btnUserRestore");
                        Assert.Equal("T9-1", dbm.getUserFPInfoUserIDByFPUserAuthID("9101"));

                        tabs.SelectedIndex = 2;
                        Get<RadioButton>(form, "rbAll").Checked = true;
                        dialogs.Files.Enqueue(terminalFile);
                        Click(form, "btnBackupLogsSearch");
                        // The device ID and location typed here are entered for the restored log,
                        // which is stored in the time-and-attendance table.
                        Get<TextBox>(form, "tbDeviceID").Text = "91";
                        Get<TextBox>(form, "tbLocation").Text = "usb";
                        Get<RadioButton>(form, "rbRestoreWorkData").Checked = true;
                        Click(form, "btnLogRestore");
                        Assert.Equal("9101", dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day, day).Tables[0].Rows.Cast<DataRow>().Single()["userAuthID"]);

                        tabs.SelectedIndex = 0;
                        Get<TextBox>(form, "tbUserName").Text = "T9 user";
                        Click(form, "btnSearchUsers");
                        DataGridView users = Get<DataGridView>(form, "dgvUserList");
                        // Cell 1 holds the user ID. Ticking cell 0 selects the restored user for
                        // export.
                        users.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "T9-1").Cells[0].Value = true;
                        Get<TextBox>(form, "tbSystemID").Text = "1";
                        dialogs.Files.Enqueue(backupFile);
                        Click(form, "btnDoBackup");
                        Assert.Contains("백업 저장 완료", dialogs.Messages);
                        form.Close();
                    }
                    using (SQLiteConnection c = new SQLiteConnection("Data Source=" + backupFile))
                    using (SQLiteCommand cmd = c.CreateCommand())
                    {
                        c.Open();
                        cmd.CommandText = "SELECT ID FROM user";
                        // SQLite returns INTEGER columns as long, so the expected value is 9101L.
                        Assert.Equal(9101L, cmd.ExecuteScalar());
                        // The week was set as {2, 3, 4, 5, 6, 7, 8} from Monday to Sunday. Monday
                        // is 2, Tuesday is 3 and Sunday is 8, which gives "2,3,8".
                        cmd.CommandText = "SELECT time_code_index_mon || ',' || time_code_index_tue || ',' || time_code_index_sun FROM zone WHERE idx = 2";
                        Assert.Equal("2,3,8", cmd.ExecuteScalar());
                    }
                }
                finally
                {
                    dbm.deleteUserInfo("T9-1");
                    dbm.deleteWeeklyTimeZone(2);
                    dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);
                    // Pooled SQLite connections can keep the files open, so the pools are cleared
                    // before the deletes.
                    SQLiteConnection.ClearAllPools();
                    File.Delete(terminalFile);
                    File.Delete(backupFile);
                }
            }
        }

        [Fact]
        public void SystemConfigFormSavesTheSetupTimeoutAndPblcSettingsAreSaved()
        {
            Terminal t = StartTerminal(86);
            // TimeKeeper's exe.config as it ships the two settings.
            string configFile = TempFile("TimeKeeper.exe.config");
            // The file holds only the two settings, with deduction 60 and maximum overtime 240.
            File.WriteAllText(configFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
                + "<add key=\"PBLC_DEDUCTION_M\" value=\"60\" /><add key=\"PBLC_MAX_OVERTIME_M\" value=\"240\" /></appSettings></configuration>");
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = configFile };
            using (Dialogs dialogs = new Dialogs())
            {
                try
                {
                    using (SystemConfigForm form = new SystemConfigForm("127.0.0.1", t.Port.ToString()))
                    {
                        form.Show();
                        Get<ComboBox>(form, "cbSetupTimeout").SelectedIndex = 0;
                        Click(form, "btnSaveUserInfo");
                        // Choosing timeout index 0 must set byte 3 of the configuration the
                        // simulator received to 0.
                        Assert.Equal(0, t.Config[3]);
                        form.Close();
                    }

                    using (PblcManagementForm form = new PblcManagementForm())
                    {
                        // cf is replaced before Show, so the form loads from the temporary file.
                        // The 240 checked at 803 comes from that file.
                        typeof(PblcManagementForm).GetField("cf", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None));
                        form.Show();
                        Assert.Equal(240, Get<NumericUpDown>(form, "nudOvertimeWorkMaxTime").Value);
                        Get<NumericUpDown>(form, "nudDeductionTime").Value = 30;
                        Get<NumericUpDown>(form, "nudOvertimeWorkMaxTime").Value = 180;
                        Click(form, "btnSaveOvertimeSettings");
                        form.Close();
                    }
                    // The file is opened again from disk, so these values show the form wrote its
                    // changes to the file.
                    Configuration saved = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                    Assert.Equal("30", saved.AppSettings.Settings["PBLC_DEDUCTION_M"].Value);
                    Assert.Equal("180", saved.AppSettings.Settings["PBLC_MAX_OVERTIME_M"].Value);
                }
                finally
                {
                    t.Stop();
                    File.Delete(configFile);
                }
            }
        }
    }
}

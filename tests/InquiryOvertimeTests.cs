/*
 * Exercises the inquiry, correction, meal, signal, overtime and after-school forms end to end.
 * Each test goes through Run, which seeds one SQLite database with two users, two terminals, a day
 * shift, an overtime rule, a meal schedule and Monday/Tuesday events, and sets the logged-in
 * company. It then runs the test body and, in finally, clears the seed and restores the company.
 * Tests reach the forms only through named controls, the search-panel helpers and grid selection,
 * then check grid columns or read back through DBManager. Any dialog a click raises is handled by
 * WhileModal, which polls from a UI-thread timer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DoorManager;
using Xunit;
using ZenneLix.NTimekeeper3;
using userWorkInfo = ZenneLix.TimeKeeper.userWorkInfo;

namespace ZenneLix.Tests
{
    /// <summary>
    /// NTimekeeper3's inquiry, correction and overtime forms (TimeKeeper opens the same
    /// forms), driven through their own controls and the search panel on the test output's
    /// database: two users of one company with a week of clock and meal events.
    /// </summary>
    public class InquiryOvertimeTests
    {
        /// <summary>
        /// Monday of the seeded week; every seeded date and search range below is an offset from
        /// it, and Clear deletes events from MON through FRI.
        /// </summary>
        static readonly DateTime MON = new DateTime(2003, 4, 7);
        static readonly DateTime TUE = MON.AddDays(1);
        static readonly DateTime FRI = MON.AddDays(4);
        /// <summary>
        /// Used as the company of the users and terminals, and set as FormMain.LoginedCompanyName
        /// while a test body runs.
        /// </summary>
        const string COMPANY = "I15사";

        [Fact]
        public void AccessLogCorrectionAndInsertShowInTheReportAndDeleteRemoves()
        {
            Run(dbm =>
            {
                using (FormUserAccessLog form = new FormUserAccessLog(null, "admin"))
                {
                    form.Show();
                    Search(form, "15001", MON, FRI);
                    DataGridView grid = Grid(form, "dgvAccessLog");
                    // Only the four seeded clock events of user 15001 (auth 1501) appear, in time
                    // order; user 15002's events are left out.
                    Assert.Equal(new[] { "2003-04-07 08:55:00", "2003-04-07 19:30:00", "2003-04-08 08:50:00", "2003-04-08 18:00:00" }, Column(grid, "colEventTime"));

                    // Monday's clock-out corrected to 18:40, then a clock-in entered for Wednesday.
                    Select(grid, "colEventTime", "2003-04-07 19:30:00");
                    // With the 19:30 row current, the picker value and btnUpdate replace that
                    // event's time. The note in tbUpdateInfo is expected back in colUpdateInfo,
                    // together with the login name passed to the constructor.
                    Find<DateTimePicker>(form, "dtpEventTime").Value = MON.AddHours(18).AddMinutes(40);
                    Find<TextBox>(form, "tbUpdateInfo").Text = "퇴근 정정";
                    Click(form, "btnUpdate");
                    // The same picker then sets the new event's time: MON plus 2 days, 8 hours and
                    // 45 minutes is Wednesday 2003-04-09 08:45, entered as a clock-in.
                    Find<DateTimePicker>(form, "dtpEventTime").Value = MON.AddDays(2).AddHours(8).AddMinutes(45);
                    Find<ComboBox>(form, "cbTA").SelectedIndex = 1;   // 출근
                    Click(form, "btnInsert");

                    Assert.Contains("2003-04-07 18:40:00", Column(grid, "colEventTime"));
                    Assert.Contains(Column(grid, "colUpdateInfo"), info => info.Contains("퇴근 정정") && info.Contains("admin"));
                    // Report's row holds clock-in at index 1 and clock-out at 2, so Monday's
                    // clock-out now reads 18:40 and Wednesday's clock-in 08:45.
                    string[] monday = Report(dbm, "15001", "1501", MON);
                    Assert.Equal("2003-04-07 18:40:00", monday[2]);
                    Assert.Equal("2003-04-09 08:45:00", Report(dbm, "15001", "1501", MON.AddDays(2))[1]);

                    Select(grid, "colEventTime", "2003-04-09 08:45:00");
                    Answering(DialogResult.Yes, () => Click(form, "btnDelete"));
                    Assert.DoesNotContain("2003-04-09 08:45:00", Column(grid, "colEventTime"));
                    // An empty string, not null, is expected where the deleted clock-in was.
                    Assert.Equal("", Report(dbm, "15001", "1501", MON.AddDays(2))[1]);
                    form.Close();
                }
            });
        }

        [Fact]
        public void MealLogListsTheCompanysMealsTakesAnInsertAndDeletesAUsersRecords()
        {
            Run(dbm =>
            {
                using (FormMealAccessLogMgmt form = new FormMealAccessLogMgmt(null, "admin"))
                {
                    form.Show();
                    SearchAll(form, MON, FRI);
                    DataGridView grid = Grid(form, "dgvAccessLog");
                    // The three seeded meals show every user of the company in time order: 15001
                    // Monday, 15002 Monday, 15001 Tuesday.
                    Assert.Equal(new[] { "15001", "15002", "15001" }, Column(grid, "colUserID"));

                    Find<TextBox>(form, "tbAuthID").Text = "1502";
                    Find<DateTimePicker>(form, "dtpEventTime").Value = TUE.AddHours(12).AddMinutes(30);
                    Click(form, "btnInsert");
                    // The insert for auth 1502 on Tuesday at 12:30 sits beside that user's Monday
                    // meal, hence a count of 2.
                    Assert.Equal(2, dbm.getPeriodicMealReport("1502", MON, FRI).Count);

                    Select(grid, "colUserID", "15002");
                    Answering(DialogResult.Yes, () => Click(form, "btnDeleteUser"));
                    Assert.Equal(new[] { "15001", "15001" }, Column(grid, "colUserID"));
                    // The check passes both the user id and the auth id, and the list must come
                    // back empty after btnDeleteUser.
                    Assert.Empty(dbm.getUserAccessLogList(new[] { "15002", "1502" }, MON, FRI, "", "001", ""));
                    form.Close();
                }
            });
        }

        [Fact]
        public void SignalCheckShowsTheUsersSignalsWithPhotoAndRefusedOnesOnRequest()
        {
            Run(dbm =>
            {
                using (FormCheckSignal form = new FormCheckSignal(null))
                {
                    form.Show();
                    Search(form, "15002", MON, FRI);
                    DataGridView grid = Grid(form, "dgvSignal");
                    // Only user 15002's status-0 signals appear; the 09:12 event seeded with
                    // status 1 stays hidden until cbEtcSignal is set.
                    Assert.Equal(new[] { "2003-04-07 09:10:00", "2003-04-07 18:05:00" }, Column(grid, "colEventTime"));

                    Select(grid, "colEventTime", "2003-04-07 09:10:00");
                    // Selecting the 09:10 row must load the JPEG that Run wrote into that event's
                    // PhotoData.
                    Assert.NotNull(Find<PictureBox>(form, "pbPhoto").Image);

                    Find<CheckBox>(form, "cbEtcSignal").Checked = true;
                    Click(Find<Control>(form, "ucSearchUser"), "btnSearch");
                    // With cbEtcSignal checked, a new search adds the status-1 09:12 event between
                    // the other two, so three rows with three status texts are expected.
                    Assert.Equal(new[] { "성공", "실패", "성공" }, Column(grid, "colStatus"));
                    form.Close();
                }
            });
        }

        [Fact]
        public void DetailedWorkGivesEachDayAndTheDaysEvents()
        {
            Run(dbm =>
            {
                using (FormUserDetailedWork form = new FormUserDetailedWork(null))
                {
                    form.Show();
                    Search(form, "15002", MON, TUE);
                    DataGridView grid = Grid(form, "dgvDetailedWork");
                    // There is one row per day in the range, including Tuesday, when user 15002
                    // has no events and the start is left empty.
                    Assert.Equal(new[] { "2003-04-07", "2003-04-08" }, Column(grid, "colWorkDate"));
                    Assert.Equal(new[] { "09:10:00", "" }, Column(grid, "colStart"));
                    // Lateness is clock-in minus the 09:00 shift start: 09:10 gives 00:10:00.
                    Assert.Equal("00:10:00", Column(grid, "colLate")[0]);

                    Select(grid, "colWorkDate", "2003-04-07");
                    // The day's events grid holds all three Monday events of the user, the
                    // status-1 signal included.
                    Assert.Equal(3, Grid(form, "dgvEvents").Rows.Count);
                    form.Close();
                }
            });
        }

        [Fact]
        public void MealStatisticsCountEachUsersMealsAndShares()
        {
            Run(dbm =>
            {
                using (FormMealPeriodicStatics form = new FormMealPeriodicStatics(null))
                {
                    form.Show();
                    SearchAll(form, MON, FRI);
                    DataGridView grid = Grid(form, "dgvMealStatics");
                    // The grid has one row per user plus a total row. Two lunches give 2000
                    // self-paid and 8000 in total, one gives 1000 and 4000, and the last row sums
                    // them to 3, 3000 and 12000.
                    Assert.Equal(new[] { "15001", "15002", "합계" }, Column(grid, "colUserID"));
                    Assert.Equal(new[] { "2", "1", "3" }, Column(grid, "colLunch"));
                    Assert.Equal(new[] { "2000", "1000", "3000" }, Column(grid, "colSelfPaid"));
                    Assert.Equal(new[] { "8000", "4000", "12000" }, Column(grid, "colTotal"));
                    form.Close();
                }
            });
        }

        [Fact]
        public void OvertimeReportFollowsTheOrderAndPrintsTheStatement()
        {
            Run(dbm =>
            {
                // The order runs Monday 18:00 to 21:00 with 180 permitted minutes. User 15001 left
                // at 19:30, so with cbOvercheck the overtime is 18:00 to 19:30, which is 01:30.
                Order(dbm, "15001", MON, 18, 21, 180);
                using (FormOverworkReport form = new FormOverworkReport(null))
                {
                    form.Show();
                    Find<CheckBox>(form, "cbOvercheck").Checked = true;
                    Search(form, "15001", MON, FRI);
                    DataGridView grid = Grid(form, "dgvOverwork");
                    Assert.Equal(new[] { "20030407" }, Column(grid, "colWorkDate"));
                    Assert.Equal("01:30", Column(grid, "colOvertime")[0]);

                    // The order cut to 19:00 cuts the overtime.
                    Order(dbm, "15001", MON, 18, 19, 180);
                    // Monday now holds two orders. The expected 01:00 is 18:00 to 19:00, so the
                    // search uses the shorter order to clip the 19:30 clock-out.
                    Click(Find<Control>(form, "ucSearchUser"), "btnSearch");
                    Assert.Equal("01:00", Column(grid, "colOvertime")[0]);

                    // Without the order: the whole minutes before 09:00 and after 18:00.
                    Find<CheckBox>(form, "cbOvercheck").Checked = false;
                    Click(Find<Control>(form, "ucSearchUser"), "btnSearch");
                    // Unchecked, the count is 5 minutes before 09:00 (in at 08:55) plus 90 after
                    // 18:00 (out at 19:30), 95 minutes in all. It is shown as 0135, with no colon,
                    // unlike the ordered format.
                    Assert.Equal("0135", Column(grid, "colOvertime")[0]);

                    // 인쇄 opens the statement; its 인쇄 prints to the PDF queue. Monday and Tuesday
                    // come once each, beside a second assignment of another period.
                    dbm.insertShiftAssignedSchedule("15001", "2", new DateTime(2002, 1, 1), new DateTime(2002, 12, 31), "I15-DAY");
                    // Filled from inside the dialog's message loop, because the modal statement
                    // keeps the btnPrint click from returning until it closes.
                    DataTable printed = null;
                    // One second of slack, so a PDF whose write time falls in the same second
                    // still passes PrintedText's LastWriteTime filter.
                    DateTime start = DateTime.Now.AddSeconds(-1);
                    // The outer handler runs once the statement is open and takes its grid's
                    // table. It clicks the tool strip's print item, whose own modal is answered
                    // with OK, then closes the statement so the btnPrint click can return.
                    WhileModal(dialog =>
                    {
                        printed = (DataTable)Controls(dialog).OfType<DataGridView>().Single().DataSource;
                        WhileModal(print => Controls(print).OfType<Button>().First(b => b.Text == "OK").PerformClick(),
                            () => Controls(dialog).OfType<ToolStrip>().Single().Items["print"].PerformClick());
                        dialog.Close();
                    }, () => Click(Find<Control>(form, "ucSearchUser"), "btnPrint"));
                    // The first row holds the user id, the date as yyyyMMdd, company, position,
                    // name, first clock-in, last clock-out and a closing "0".
                    Assert.Equal(new object[] { "15001", "20030407", COMPANY, "사원", "김하나", "08:55", "19:30", "0" }, printed.Rows[0].ItemArray);
                    Assert.Equal(8, printed.Rows.Count);
                    // Exactly two rows carry Dummy '0', one each for Monday and Tuesday, even with
                    // the 2002 assignment present.
                    Assert.Equal(2, printed.Select("Dummy = '0'").Length);
                    // The name identifies this job among other PDFs in the folder, and its text
                    // must contain Monday's date.
                    Assert.Contains("20030407", PrintedText(start, "김하나"));

                    // A rule that counts early work past its first hour only: in at 07:30 and out
                    // at 17:00 keeps the 30 minutes past that hour, the early leave taking none.
                    Sql("UPDATE OvertimeRule SET IsEarlyWorkOver1Hour = 1 WHERE contractCode = 'I15C'");
                    // Auth 1502 has no Tuesday events in the seed. In at 07:30 is 90 minutes
                    // before 09:00; the flag drops the first hour, leaving 30. The 17:00 clock-out
                    // adds nothing.
                    Clock(dbm, "2003-04-08 07:30:00", "1", "1502", "0");
                    Clock(dbm, "2003-04-08 17:00:00", "2", "1502", "0");
                    Search(form, "15002", MON.AddDays(1), MON.AddDays(1));
                    // The one-day search yields a single row, in the colon-less format because
                    // cbOvercheck is still unchecked.
                    Assert.Equal("0030", Column(grid, "colOvertime").Single());

                    // 전체 reads the orders through the report's own query: an order from 18:30
                    // to 19:00 counts its half hour, not the time from 18:00.
                    Find<CheckBox>(form, "cbOvercheck").Checked = true;
                    Order(dbm, "15001", MON, 18.5, 19, 180);
                    SearchAll(form, MON, MON);
                    // Single() demands exactly one overtime row for Monday across all users; only
                    // 15001 has orders on that day, and the result 00:30 is 19:00 minus 18:30.
                    Assert.Equal("00:30", Column(grid, "colOvertime").Single());
                    form.Close();
                }
            });
        }

        [Fact]
        public void OvertimeOrderIsEnteredForTheCheckedUsersOnEachDay()
        {
            Run(dbm =>
            {
                using (FormOvertimeSchedule form = new FormOvertimeSchedule())
                {
                    form.Show();
                    // Items whose DisplayName is not listed are unticked, so only these two users
                    // get the order.
                    Check(Find<CheckedListBox>(form, "clbUsers"), "김하나(P15A)", "박두리(P15B)");
                    Find<DateTimePicker>(form, "dtpStartDate").Value = MON;
                    Find<DateTimePicker>(form, "dtpEndDate").Value = TUE;
                    Find<DateTimePicker>(form, "dtpStartTime").Value = MON.AddHours(18);
                    // The 01:00 end is earlier than the 18:00 start; the assertions below expect
                    // the stored order to end at 01:00 of the next day.
                    Find<DateTimePicker>(form, "dtpEndTime").Value = MON.AddHours(1);
                    Find<NumericUpDown>(form, "nudPermitted").Value = 120;
                    Click(form, "btnRegister");

                    // Two users over two days gives four rows, grouped by date.
                    Assert.Equal(new[] { "2003-04-07", "2003-04-07", "2003-04-08", "2003-04-08" }, Column(Grid(form, "dgvSchedule"), "colOvertimeDate"));
                    clsOvertimeScheduleRecords order = dbm.getOvertimeScheduleList("15002", TUE, TUE).Single();
                    Assert.Equal(TUE.AddHours(18), order.StartDate);
                    Assert.Equal(TUE.AddDays(1).AddHours(1), order.EndDate);
                    Assert.Equal(120, order.PermittedOvertime);
                    form.Close();
                }
            });
        }

        [Fact]
        public void OvertimeRuleIsSavedAndAnOrderCorrectedAndDeleted()
        {
            Run(dbm =>
            {
                // A seeded Tuesday order of 18:00 to 20:00 for 15002, which the schedule tab later
                // corrects and deletes.
                Order(dbm, "15002", TUE, 18, 20, 120);
                using (FormOvertimeScheduleMgmt form = new FormOvertimeScheduleMgmt())
                {
                    form.Show();
                    // Tab 1 holds the rule editor and tab 0 the order list. Selecting the contract
                    // name shows its rule, whose ClockIn is the 0900 seeded in Run.
                    Find<TabControl>(form, "tcMgmt").SelectedIndex = 1;
                    ListBox contracts = Find<ListBox>(form, "lbContracts");
                    contracts.SelectedIndex = contracts.Items.IndexOf("I15정규");
                    Assert.Equal("0900", Find<TextBox>(form, "tbClockIn").Text);
                    Find<TextBox>(form, "tbClockIn").Text = "0830";
                    Find<CheckBox>(form, "cbSaturday").Checked = true;
                    Find<CheckBox>(form, "cbPartTime").Checked = true;
                    Click(form, "btnSaveRule");
                    // The hashtable is keyed by the contract name, not by the code I15C that the
                    // rule was inserted under.
                    clsOvertimeRule rule = dbm.LoadOvertimeRuleWithHashtable()["I15정규"];
                    Assert.Equal("0830", rule.ClockIn);
                    Assert.True(rule.bSaturday);
                    Assert.True(rule.bIsPartTime);

                    Find<TabControl>(form, "tcMgmt").SelectedIndex = 0;
                    Find<DateTimePicker>(form, "dtpStartDate").Value = MON;
                    Find<DateTimePicker>(form, "dtpEndDate").Value = FRI;
                    Click(form, "btnSearch");
                    DataGridView grid = Grid(form, "dgvSchedule");
                    Select(grid, "colUserID", "15002");
                    // Only the end time changes, from 20:00 to 19:00 on Tuesday, and the stored
                    // order must show it.
                    Find<DateTimePicker>(form, "dtpEndTime").Value = TUE.AddHours(19);
                    Click(form, "btnUpdate");
                    Assert.Equal(TUE.AddHours(19), dbm.getOvertimeScheduleList("15002", TUE, TUE).Single().EndDate);

                    Select(grid, "colUserID", "15002");
                    Answering(DialogResult.Yes, () => Click(form, "btnDelete"));
                    Assert.Empty(dbm.getOvertimeScheduleList("15002", MON, FRI));
                    // The grid must be empty as well as the table after the delete.
                    Assert.Equal(0, grid.Rows.Count);
                    form.Close();
                }
            });
        }

        [Fact]
        public void AfterSchoolDeductionIsEnteredAndCutsTheOvertime()
        {
            Run(dbm =>
            {
                // The order covers Monday 18:00 to 21:00. With the 19:30 clock-out, that gives 90
                // minutes before any deduction.
                Order(dbm, "15001", MON, 18, 21, 180);
                using (FormAfterSchoolSchedule form = new FormAfterSchoolSchedule())
                {
                    form.Show();
                    Check(Find<CheckedListBox>(form, "clbUsers"), "김하나(P15A)");
                    Find<DateTimePicker>(form, "dtpStartDate").Value = MON;
                    Find<DateTimePicker>(form, "dtpEndDate").Value = MON;
                    Find<NumericUpDown>(form, "nudDeductions").Value = 30;
                    Click(form, "btnRegister");

                    Assert.Equal(new[] { "15001" }, Column(Grid(form, "dgvSchedule"), "colUserID"));
                    // The 30-minute deduction entered for Monday turns 90 minutes of ordered
                    // overtime into 60, read back as 01:00.
                    Assert.Equal("01:00", dbm.getOvertimeWork("15001", MON, MON).Single().OvertimeHM);
                    form.Close();
                }
            });
        }

        [Fact]
        public void AfterSchoolDeductionIsCorrectedAndDeleted()
        {
            Run(dbm =>
            {
                // The record is stored by privateID P15B, yet the grid and
                // getAfterSchoolScheduleList find it by user id 15002, the user that AddUser gave
                // that privateID.
                dbm.InsertAfterSchoolSchedule(new clsAfterSchoolSchedule { privateID = "P15B", OvertimeDate = TUE, Deductions = 60, DeductionType = "방과후" });
                using (FormAfterSchooScheduleMgmt form = new FormAfterSchooScheduleMgmt())
                {
                    form.Show();
                    Find<DateTimePicker>(form, "dtpStartDate").Value = MON;
                    Find<DateTimePicker>(form, "dtpEndDate").Value = FRI;
                    Click(form, "btnSearch");
                    DataGridView grid = Grid(form, "dgvSchedule");
                    Select(grid, "colUserID", "15002");
                    Find<NumericUpDown>(form, "nudDeductions").Value = 90;
                    Click(form, "btnUpdate");
                    Assert.Equal(90, dbm.getAfterSchoolScheduleList("15002", MON, FRI).Single().Deductions);

                    Select(grid, "colUserID", "15002");
                    Answering(DialogResult.Yes, () => Click(form, "btnDelete"));
                    Assert.Empty(dbm.getAfterSchoolScheduleList("15002", MON, FRI));
                    form.Close();
                }
            });
        }

        /// <summary>
        /// Two users of COMPANY with a 09:00-18:00 shift, an overtime rule for their employment
        /// type, a clock terminal and a canteen terminal, a lunch schedule, and Monday/Tuesday's
        /// clock and meal events (one photo, one refused signal); all removed again afterwards.
        /// </summary>
        static void Run(Action<DBManager> test)
        {
            // The static login company is saved here so finally can put it back for later tests.
            string company = FormMain.LoginedCompanyName;
            using (DBManager dbm = new DBManager())
            {
                // Clear also runs first, so rows left by an interrupted run do not clash with the
                // inserts below.
                Clear(dbm);
                try
                {
                    dbm.insertFPList(new FPInfo(COMPANY, "150", "127.0.0.150", "4150", "정문", "001", false, false, "", true));
                    dbm.insertFPList(new FPInfo(COMPANY, "151", "127.0.0.151", "4151", "식당", "002", false, false, "", true));
                    dbm.insertUserContractTypeList("I15C", "I15정규");
                    dbm.InsertOvertimeRule(new clsOvertimeRule { contractCode = "I15C", ClockIn = "0900", ClockOut = "1800", WeekdaysDeduction = "0000", WeekendDeduction = "0000" });
                    dbm.insertShiftInfo("I15-DAY", "주간");
                    dbm.updateShiftDetailInfo("I15-DAY", 1, false, 0, false, 0, 0, 0, false, 0, false, 0, false, 0, new DateTime(2003, 1, 1),
                        false, MON, MON, false, MON, MON, false);
                    dbm.insertShiftSchedule("I15-DAY", "1", "09:00", "18:00", "60", "근무");
                    // The first argument, '15', is the mealCount value by which Clear deletes this
                    // schedule.
                    dbm.insertMealSchedule("15", "11:30", "13:30", "002", "1000", "3000");
                    AddUser(dbm, "15001", "1501", "김하나", "P15A");
                    AddUser(dbm, "15002", "1502", "박두리", "P15B");

                    // For these events, 1 marks clock-in and 2 clock-out, and the last argument is
                    // the status. Only 15002's 09:12 event has a non-zero status.
                    Clock(dbm, "2003-04-07 08:55:00", "1", "1501", "0");
                    Clock(dbm, "2003-04-07 19:30:00", "2", "1501", "0");
                    Clock(dbm, "2003-04-08 08:50:00", "1", "1501", "0");
                    Clock(dbm, "2003-04-08 18:00:00", "2", "1501", "0");
                    Clock(dbm, "2003-04-07 09:10:00", "1", "1502", "0");
                    Clock(dbm, "2003-04-07 09:12:00", "1", "1502", "1");
                    Clock(dbm, "2003-04-07 18:05:00", "2", "1502", "0");
                    // The photo is written straight into the row the 09:10 event just created,
                    // matched by auth id and time.
                    Sql("UPDATE FPEvent SET PhotoData = @photo WHERE userAuthID = '1502' AND eventTime = '2003-04-07 09:10:00'", Photo());
                    dbm.insertMealEvent("2003-04-07 12:10:00", "인증", "43", "0", "0", "1501", "", "127.0.0.151", "식당", "151");
                    dbm.insertMealEvent("2003-04-07 12:15:00", "인증", "43", "0", "0", "1502", "", "127.0.0.151", "식당", "151");
                    dbm.insertMealEvent("2003-04-08 12:20:00", "인증", "43", "0", "0", "1501", "", "127.0.0.151", "식당", "151");

                    // Set only after seeding and just before the body; restored in finally.
                    FormMain.LoginedCompanyName = COMPANY;
                    test(dbm);
                }
                finally
                {
                    FormMain.LoginedCompanyName = company;
                    Clear(dbm);
                }
            }
        }

        /// <summary>
        /// Registers one user through four DBManager calls: person data with COMPANY and the
        /// contract name, a fingerprint entry carrying the auth id, a work status from 2000 to
        /// 2099, and the I15-DAY shift for all of 2003.
        /// </summary>
        static void AddUser(DBManager dbm, string id, string authID, string name, string privateID)
        {
            dbm.insertUserInfoToDB(id, name, COMPANY, "개발", "사원", "I15정규", "", "", "", privateID);
            dbm.insertUserFPInfoToDB(id, authID, "", "0", "", "2000-01-01", "2099-12-31", "0", "0", "0", "1", "0", false, false, false, "0", "0", "0", "0", "0", "0", "0", "0");
            dbm.insertUserWorkInfoToDB(new userWorkInfo(id, "정상", new DateTime(2000, 1, 1), false, new DateTime(2099, 1, 1)));
            dbm.insertShiftAssignedSchedule(id, "1", new DateTime(2003, 1, 1), new DateTime(2003, 12, 31), "I15-DAY");
        }

        static void Clock(DBManager dbm, string time, string TA, string authID, string status)
        {
            dbm.insertInOutEvent(time, "인증", "43", status, TA, authID, "", "127.0.0.150", "정문", "150");
        }

        /// <summary>
        /// from and to are hours added to the day, so 18.5 means 18:30; nothing here checks them
        /// against each other.
        /// </summary>
        static void Order(DBManager dbm, string userID, DateTime day, double from, double to, int minutes)
        {
            dbm.InsertOvertimeSchedule(new clsOvertimeSchedule { userID = userID, OvertimeDate = day, StartDate = day.AddHours(from), EndDate = day.AddHours(to), PermittedOvertime = minutes });
        }

        /// <summary>
        /// Deletes what Run adds, keyed by the seed's ids, addresses and codes. Events are removed
        /// from MON to FRI and orders from MON to Sunday, which covers every date the tests use.
        /// Rules, the meal schedule and deductions go through raw SQL.
        /// </summary>
        static void Clear(DBManager dbm)
        {
            dbm.deleteUserInfo("15001");
            dbm.deleteUserInfo("15002");
            dbm.deleteEventInfo(FPTypeEnums.TA_MODE, MON, FRI);
            dbm.deleteEventInfo(FPTypeEnums.FS_MODE, MON, FRI);
            dbm.deleteFPList("127.0.0.150", "4150");
            dbm.deleteFPList("127.0.0.151", "4151");
            dbm.deleteUserContractTypeList("I15C");
            dbm.deleteAllShiftSchedule("I15-DAY");
            dbm.deleteShiftInfo("I15-DAY");
            dbm.DeleteOvertimeSchedule(MON, FRI.AddDays(2));
            Sql("DELETE FROM OvertimeRule WHERE contractCode = 'I15C'");
            Sql("DELETE FROM mealSchedule WHERE mealCount = '15'");
            Sql("DELETE FROM UserDailyDeduction WHERE privateID IN ('P15A', 'P15B')");
        }

        /// <summary>
        /// Runs one statement on the database, with photo as @photo.
        /// </summary>
        static void Sql(string sql, byte[] photo = null)
        {
            // The path is resolved from the base directory, so it does not depend on the working
            // directory.
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "name.db");
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + db + ";Version=3;"))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                con.Open();
                // @photo is bound on every call; photo defaults to null.
                cmd.Parameters.AddWithValue("@photo", photo);
                cmd.ExecuteNonQuery();
            }
        }

        static byte[] Photo()
        {
            // A 4x3 bitmap saved as JPEG gives a small, loadable image for the PictureBox check.
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(4, 3))
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The day's row of the attendance report (1 clock-in, 2 clock-out).
        /// </summary>
        static string[] Report(DBManager dbm, string id, string authID, DateTime day)
        {
            dbm.loadShiftListData();
            // Only the id and auth id of the six slots are filled. Single() requires exactly one
            // row for the one-day range.
            string[] user = { id, authID, "", "", "", "" };
            dbm.loadUserAdjustmentList(user, day, day);
            return dbm.getUserPeriodicReport(user, day, day, dbm.getSearchBaseData(day, day)).Cast<string[]>().Single();
        }

        static void SearchAll(Form form, DateTime start, DateTime end)
        {
            Control panel = SetPeriod(form, start, end);
            Find<RadioButton>(panel, "rbAll").Checked = true;
            Click(panel, "btnSearch");
        }

        static void Search(Form form, string userID, DateTime start, DateTime end)
        {
            Control panel = SetPeriod(form, start, end);
            Find<RadioButton>(panel, "rbPerson").Checked = true;
            // rbPerson plus the selected row in the panel's user grid picks the person; Select
            // throws if that user is not listed.
            Select(Find<DataGridView>(panel, "dgvUsers"), "colUserID", userID);
            Click(panel, "btnSearch");
        }

        static Control SetPeriod(Form form, DateTime start, DateTime end)
        {
            // The dates are set on the search panel, not on the form, and the panel is returned
            // for the radio and button steps.
            Control panel = Find<Control>(form, "ucSearchUser");
            Find<DateTimePicker>(panel, "dtpStartDate").Value = start;
            Find<DateTimePicker>(panel, "dtpEndDate").Value = end;
            return panel;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches the whole control tree. Single throws when the name is missing or appears
            // twice, and the cast throws on a wrong type.
            return (T)parent.Controls.Find(name, true).Single();
        }

        static DataGridView Grid(Control parent, string name)
        {
            return Find<DataGridView>(parent, name);
        }

        static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        static string[] Column(DataGridView grid, string column)
        {
            // Convert.ToString turns null cells into empty strings, which lets assertions compare
            // against "".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        static void Select(DataGridView grid, string column, string value)
        {
            // Only the first matching row becomes current, and First throws when no row holds the
            // value.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Cells[column];
        }

        static void Check(CheckedListBox list, params string[] names)
        {
            // Every item is cast to clsOvertimeUser, so the list must hold only those.
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, names.Contains(((clsOvertimeUser)list.Items[i]).DisplayName));
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            // Walks depth-first, each parent before its children, and needs no names, so unnamed
            // controls in dialogs can be reached.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c))
                    yield return child;
            }
        }

        /// <summary>
        /// The text of the PDF queue's job since start that holds mark (the queue writes it a
        /// moment later; other jobs may land beside it), or null.
        /// </summary>
        static string PrintedText(DateTime start, string mark)
        {
            // The queue's folder is under the user profile. It is polled every 500 ms up to 60
            // times, about 30 seconds.
            string output = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            for (int i = 0; i < 60; i++)
            {
                System.Threading.Thread.Sleep(500);
                if (!Directory.Exists(output))
                    continue;
                // Only files written since start are read, each converted to text by pdftotext
                // writing to standard output.
                foreach (FileInfo pdf in new DirectoryInfo(output).GetFiles("*.pdf").Where(f => f.LastWriteTime >= start))
                {
                    using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdf.FullName + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
                    {
                        // Output is read to the end before WaitForExit, so a full pipe cannot
                        // stall the child process.
                        string text = p.StandardOutput.ReadToEnd();
                        p.WaitForExit();
                        if (text.Contains(mark))
                            return text;
                    }
                }
            }
            // Reached when no matching job appears within the 60 polls.
            return null;
        }

        /// <summary>
        /// Runs action; the message box it raises is answered.
        /// </summary>
        internal static void Answering(DialogResult answer, Action action)
        {
            // Setting DialogResult on a modal form closes it with that answer.
            WhileModal(dialog => dialog.DialogResult = answer, action);
        }

        /// <summary>
        /// Runs action; onModal gets the modal window it opens, from the window's own message loop.
        /// </summary>
        internal static void WhileModal(Action<Form> onModal, Action action)
        {
            // This Forms timer ticks on the UI thread, so its handler runs from inside the
            // dialog's own message loop while action is blocked there.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last open modal form is taken as the newest dialog. The timer stops
                    // before onModal, so a still-open dialog is not handled twice and a nested
                    // WhileModal runs its own timer.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dialog != null)
                    {
                        timer.Stop();
                        onModal(dialog);
                    }
                };
                timer.Start();
                // action runs after Start; if it opens no modal window, the timer is disposed when
                // using ends and the handler never acts.
                action();
            }
        }
    }
}

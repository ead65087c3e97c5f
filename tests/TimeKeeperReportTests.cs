/*
 * Tests TimeKeeper's report forms against a fixture built in the constructor and removed in
 * Dispose. xUnit makes a new instance for each test, so every test starts from the same rows. The
 * fixture holds one registered terminal, shift T16 with a 09:00-18:00 schedule, two users assigned
 * to it, eight in/out events over two days at that terminal, and three meal events, one of them in
 * the next month. Search drives each form as a user would, and every assert reads the grid's cells
 * as strings by column position, so reordering a report's columns breaks these tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DoorManager;
using Xunit;
using ZenneLix.NTimekeeper3;
using ZenneLix.TimeKeeper;

namespace ZenneLix.Tests
{
    /// <summary>
    /// TimeKeeper's own reports: each form searched through its UCSearchUser as a user does,
    /// over two users on a 09:00-18:00 shift with attendance, guard and meal events stored as
    /// polling stores them, on the test output's database.
    /// </summary>
    public class TimeKeeperReportTests : IDisposable
    {
        /// <summary>
        /// Most events fall on this day, and each test's search period is given relative to it.
        /// </summary>
        static readonly DateTime Day = new DateTime(2005, 6, 7);
        /// <summary>
        /// Order matters: the reports are expected to list users in this order, and the first gets
        /// the first name below.
        /// </summary>
        static readonly string[] Users = { "91601", "91602" };

        public TimeKeeperReportTests()
        {
            // The search panels read through FormMain's connection, which another test may have
            // closed as the program's exit does.
            ZenneLix.NTimekeeper3.FormMain.DBM.OpenDatabase();
            using (DBManager dbm = new DBManager())
            {
                // Cleanup runs first so rows from an aborted run do not double the report rows.
                Cleanup(dbm);
                // The daily report takes the events of registered terminals only.
                dbm.insertFPList(new FPInfo("T16사", "916", "127.0.0.16", "4916", "Gate", "001", false, false, "", true));
                dbm.insertShiftInfo("T16", "주간");
                dbm.updateShiftDetailInfo("T16", 1, false, 0, false, 0, 0, 0, false, 0, false, 0, false, 0, new DateTime(2005, 1, 1),
                    false, Day, Day, false, Day, Day, false);
                dbm.insertShiftSchedule("T16", "1", "09:00", "18:00", "60", "근무");
                foreach (string id in Users)
                {
                    dbm.insertUserInfoToDB(id, id == Users[0] ? "보고홍" : "보고김", "T16사", "총무부", "", "", "", "", "", "");
                    // The date pair gives the user a validity period that covers the test day.
                    dbm.insertUserFPInfoToDB(id, id, "", "0", "", "2005-01-01 00:00:00", "2099-12-31 00:00:00", "0", "0", "0", "1", "0",
                        false, false, false, "1", "1", "0", "0", "0", "0", "0", "0");
                    dbm.insertUserWorkInfoToDB(new userWorkInfo(id, "정상", new DateTime(2005, 1, 1), false, new DateTime(2005, 1, 1)));
                    // The assignment spans the whole year, Day included.
                    dbm.insertShiftAssignedSchedule(id, "1", new DateTime(2005, 1, 1), new DateTime(2005, 12, 31), "T16");
                }
                // 91601 clocks in at 08:55 and out at 18:05, and 91602 at 09:10 and 17:30; the
                // daily report's late column shows 00:10 for the second, the 10 minutes past the
                // 09:00 start.
                Event(dbm, "2005-06-07 08:55:00", "91601", "1");
                Event(dbm, "2005-06-07 09:10:00", "91602", "1");
                Event(dbm, "2005-06-07 12:40:00", "91601", "4");
                Event(dbm, "2005-06-07 17:30:00", "91602", "2");
                Event(dbm, "2005-06-07 18:05:00", "91601", "2");
                // These three events, at 19:00 and the next day at 07:30 and 20:00, are the ones
                // the guard list shows and the signal list leaves out.
                Event(dbm, "2005-06-07 19:00:00", "91602", "32");
                Event(dbm, "2005-06-08 07:30:00", "91602", "64");
                Event(dbm, "2005-06-08 20:00:00", "91601", "128");

                // Every meal time below falls in the 11:30-13:30 window, and each meal is priced
                // at 1000 plus 4000: two in June give 2000, 8000 and 10000, one in July gives
                // 1000, 4000 and 5000.
                dbm.insertMealSchedule("1", "11:30", "13:30", "002", "1000", "4000");
                dbm.insertMealEvent("2005-06-07 12:05:00", "식사", "42", "0", "0", "91601", "", "127.0.0.1", "식당", "2");
                dbm.insertMealEvent("2005-06-07 12:10:00", "식사", "42", "0", "0", "91602", "", "127.0.0.1", "식당", "2");
                // A meal in the next month gives the monthly statistics a second month row.
                dbm.insertMealEvent("2005-07-01 12:00:00", "식사", "42", "0", "0", "91601", "", "127.0.0.1", "식당", "2");
            }
        }

        public void Dispose()
        {
            // Dispose removes the same rows the constructor added, whether the test passed or not.
            using (DBManager dbm = new DBManager())
                Cleanup(dbm);
        }

        static void Event(DBManager dbm, string time, string authID, string ta)
        {
            // Every event is stored under the registered terminal's address and ID, since the
            // daily report takes only registered terminals' events.
            dbm.insertInOutEvent(time, "인증", "43", "0", ta, authID, "", "127.0.0.16", "Gate", "916");
        }

        static void Cleanup(DBManager dbm)
        {
            foreach (string id in Users)
            {
                dbm.deleteShiftAssignedSchedule(id);
                dbm.deleteUserInfo(id);
            }
            // The address and port match the inserted terminal row exactly.
            dbm.deleteFPList("127.0.0.16", "4916");
            dbm.deleteAllShiftSchedule("T16");
            dbm.deleteShiftInfo("T16");
            dbm.deleteAllMealSchedule();
            // The range covers June and July, so the July meal event is removed too.
            dbm.deleteEventInfo(FPTypeEnums.TA_MODE, new DateTime(2005, 6, 1), new DateTime(2005, 7, 31));
            dbm.deleteEventInfo(FPTypeEnums.FS_MODE, new DateTime(2005, 6, 1), new DateTime(2005, 7, 31));
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws when a control is missing or its name is found twice, so a renamed
            // control fails the test plainly.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Shows the report, lists the test users in its search panel (name 보고), sets the period,
        /// presses 검색 (전체) and returns the report grid's rows as text.
        /// </summary>
        static string[][] Search(Form form, string grid, DateTime start, DateTime end)
        {
            // Show comes first so the form's Load has run before the values are set, and those
            // values are not overwritten.
            form.Show();
            Find<DateTimePicker>(form, "dtpStartDate").Value = start;
            Find<DateTimePicker>(form, "dtpEndDate").Value = end;
            Find<TextBox>(form, "tbName").Text = "보고";
            // Finding users first fills the search panel's list; the search then reports over the
            // users listed.
            Find<Button>(form, "btnFindUser").PerformClick();
            Find<Button>(form, "btnSearch").PerformClick();
            // Convert.ToString turns null cells into empty strings, which the asserts compare with
            // "".
            return Find<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
        }

        [Fact]
        public void Daily_report_gives_each_user_the_days_clock_in_and_out()
        {
            using (Form form = new UserDailyReportForm(null))
            {
                string[][] rows = Search(form, "dgvUserDailyReport", Day, Day);
                Assert.Equal(Users, rows.Select(r => r[0]));
                // Columns 7 and 8 hold the clock-in and clock-out times.
                Assert.Equal(new[] { "08:55:00", "18:05:00" }, rows[0].Skip(7).Take(2));
                Assert.Equal(new[] { "09:10:00", "17:30:00" }, rows[1].Skip(7).Take(2));
                Assert.Equal("00:10:00", rows[1][16]);   // late

                // A day without events keeps the users with no times.
                rows = Search(form, "dgvUserDailyReport", Day.AddDays(2), Day.AddDays(2));
                Assert.Equal(Users, rows.Select(r => r[0]));
                // An empty concatenation means both time cells are blank.
                Assert.All(rows, r => Assert.Equal("", r[7] + r[8]));
            }
        }

        [Fact]
        public void Monthly_report_gives_the_time_worked_per_day_and_its_total()
        {
            using (Form form = new MonthReportSimpleForm())
            {
                // 사번, 이름, 부서, the days 6-8, 근무일, 합계
                string[][] rows = Search(form, "dgvMonthReport", Day.AddDays(-1), Day.AddDays(1));
                // The cells for the days without events are empty, and the day count is 1 for each
                // user.
                Assert.Equal(new[] { "91601", "보고홍", "총무부", "", "8:00", "", "1", "8:00" }, rows[0]);
                Assert.Equal(new[] { "91602", "보고김", "총무부", "", "7:20", "", "1", "7:20" }, rows[1]);
            }
        }

        [Fact]
        public void Monthly_clock_report_gives_each_users_clock_in_and_out_per_day()
        {
            using (Form form = new MonthReportTAForm())
            {
                // The three-day period holds events on one day only, so each user gets one
                // clock-in row and one clock-out row.
                string[][] rows = Search(form, "dgvMonthReportTA", Day.AddDays(-1), Day.AddDays(1));
                Assert.Equal(new[] { "91601", "보고홍", "총무부", "출근", "", "08:55", "" }, rows[0]);
                Assert.Equal(new[] { "91601", "보고홍", "총무부", "퇴근", "", "18:05", "" }, rows[1]);
                // The second user's rows follow the first's; columns 3 and 5 hold the kind and the
                // time.
                Assert.Equal(new[] { "출근", "09:10", "퇴근", "17:30" }, rows.Skip(2).SelectMany(r => new[] { r[3], r[5] }));
            }
        }

        [Fact]
        public void Signal_list_gives_the_in_out_signals_without_the_guard_ones()
        {
            using (Form form = new UserInoutTAForm(null))
            {
                // 일시, 사번, ..., 구분
                string[][] rows = Search(form, "dgvSignal", Day, Day.AddDays(1));
                Assert.Equal(new[] { "08:55 91601 출근", "09:10 91602 출근", "12:40 91601 외출", "17:30 91602 퇴근", "18:05 91601 퇴근" },
                    rows.Select(r => r[0].Substring(11, 5) + " " + r[1] + " " + r[6]));
            }
        }

        [Fact]
        public void Guard_signal_list_gives_the_guard_signals()
        {
            using (Form form = new GuardSignalForm(null))
            {
                string[][] rows = Search(form, "dgvGuardSignal", Day, Day.AddDays(1));
                // The period spans both days, so all three guard events appear in time order.
                Assert.Equal(new[] { "2005-06-07 19:00:00 91602 경계", "2005-06-08 07:30:00 91602 해제", "2005-06-08 20:00:00 91601 재택경계" },
                    rows.Select(r => r[0] + " " + r[1] + " " + r[6]));

                // A period without guard events gives an empty grid, not an error.
                Assert.Empty(Search(form, "dgvGuardSignal", Day.AddDays(2), Day.AddDays(3)));
            }
        }

        [Fact]
        public void Monthly_meal_statistics_count_and_price_the_meals_per_month()
        {
            using (Form form = new MealMonthlyStaticReportForm(null))
            {
                // 월, 아침, 점심, 저녁, 간식, 야식, 횟수, 자기부담금, 회사부담금, 합계
                string[][] rows = Search(form, "dgvMealMonthly", new DateTime(2005, 6, 1), new DateTime(2005, 7, 31));
                Assert.Equal(new[] { "2005-06", "0", "2", "0", "0", "0", "2", "2000", "8000", "10000" }, rows[0]);
                Assert.Equal(new[] { "2005-07", "0", "1", "0", "0", "0", "1", "1000", "4000", "5000" }, rows[1]);
                Assert.Equal(new[] { "합계", "0", "3", "0", "0", "0", "3", "3000", "12000", "15000" }, rows[2]);
            }
        }
    }
}

/*
 * Runs the attendance and meal report forms against fixed data. The constructor, run before each
 * test, clears and writes three users of one company on one shift, along with their clock and meal
 * events, and sets FormMain's static company and shared connection for the forms. Search drives a
 * form's panel as a user would, Rows reads any grid as text, and Export picks a report type so the
 * form writes a file into a per-test temporary folder. Dialogs raised along the way are answered
 * by a Windows Forms timer, which clicks OK on message boxes and fills and confirms the save
 * dialog with the path held in saveAs.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;
using ZenneLix.NTimekeeper3;
using userWorkInfo = ZenneLix.TimeKeeper.userWorkInfo;

namespace ZenneLix.Tests
{
    /// <summary>
    /// The attendance and meal reports through their forms as the ribbon opens
    /// them: the search panel lists the company's users, 검색 fills the grid from DBManager (and
    /// PayrollManager for the statistics), and the export writes the rows. Three workers of one
    /// company, one retired, over 2002-04-01 ~ 04-03 on a 09:00-18:00 shift.
    /// </summary>
    public class ReportTests : IDisposable
    {
        const string Company = "R13사";
        static readonly DateTime From = new DateTime(2002, 4, 1), To = new DateTime(2002, 4, 3);

        /// <summary>
        /// The company set before each test, put back in Dispose.
        /// </summary>
        readonly string company = FormMain.LoginedCompanyName;
        readonly string dir = Path.Combine(Path.GetTempPath(), "zl-report-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it fires while a modal dialog's loop
        /// pumps messages and can click that dialog's buttons.
        /// </summary>
        readonly Timer answer = new Timer { Interval = 50 };
        string saveAs;

        public ReportTests()
        {
            Directory.CreateDirectory(dir);
            // Message boxes get OK; the save dialog gets the file named by saveAs.
            answer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first, because clicking a button can close a
                // form and change the collection.
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are matched by their OK button and other windows by a Save
                    // button; a form with neither is skipped.
                    Button ok = All(box).OfType<Button>().FirstOrDefault(b => b.Text == (box.GetType().Name == "MessageBoxForm" ? "OK" : "Save"));
                    if (ok == null)
                        continue;
                    if (ok.Text == "Save")
                        All(box).OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = saveAs;
                    ok.PerformClick();
                }
            };
            answer.Start();

            // The forms read through FormMain's connection, which FormMain's Load opens.
            FormMain.DBM.OpenDatabase();
            FormMain.LoginedCompanyName = Company;
            using (DBManager dbm = new DBManager())
            {
                // Users, shift, events and meal schedules are deleted before being written, since
                // Dispose removes only the meal schedules.
                foreach (string id in new[] { "1301", "1302", "1303" })
                    dbm.deleteUserInfo(id);
                dbm.deleteAllShiftSchedule("R13");
                dbm.deleteShiftInfo("R13");
                dbm.deleteEventInfo(FPTypeEnums.TA_MODE, From, To.AddDays(1));
                dbm.deleteEventInfo(FPTypeEnums.FS_MODE, From, To.AddDays(1));
                dbm.deleteAllMealSchedule();

                // 09:00-18:00, 60 minutes' break, every day; 10 minutes' grace for late and early
                // leave; up to 60 minutes of early work; valid overtime from 30 minutes after the end.
                dbm.insertShiftInfo("R13", "주간");
                dbm.updateShiftDetailInfo("R13", 1, true, 60, true, 30, 180, 30, true, 10, true, 10, false, 0, From,
                    false, From, From, false, From, From, false);
                dbm.insertShiftSchedule("R13", "1", "09:00", "18:00", "60", "근무");
                AddUser(dbm, "1301", "홍길동", false);
                AddUser(dbm, "1302", "김철수", false);
                // 1303 retires on the second day, so the working users' lists leave it out and the
                // retirees report shows it.
                AddUser(dbm, "1303", "이퇴사", true);

                // 1301 comes 10 minutes early on day one, comes 20 minutes late and stays 1:30
                // past the end on day two, and leaves an hour early on day three; 1302 misses day
                // two and is 5 minutes late, within the grace, on day three.
                Events(dbm, "1301", "04-01 08:50", "04-01 18:00", "04-02 09:20", "04-02 19:30", "04-03 09:00", "04-03 17:00");
                Events(dbm, "1302", "04-01 09:00", "04-01 18:00", "04-03 09:05", "04-03 18:00");
                Events(dbm, "1303", "04-01 09:00", "04-01 18:00", "04-02 09:00", "04-02 18:00", "04-03 09:00", "04-03 18:00");

                dbm.insertMealSchedule("1", "11:30", "13:30", "002", "2000", "3000");
                dbm.insertMealSchedule("2", "17:30", "19:30", "003", "2500", "3500");
                // The 23:50 meal falls in neither meal time and the last one is after the end day,
                // so the meal report must leave both out.
                foreach (string meal in new[] { "04-01 12:00", "04-02 18:30", "04-03 12:10", "04-03 23:50", "04-04 12:00" })
                    dbm.insertMealEvent("2002-" + meal + ":00", "인증", "43", "0", "0", "1301", "", "127.0.0.1", "식당", "2");
            }
        }

        public void Dispose()
        {
            // The timer is disposed first so that no tick fires during the cleanup.
            answer.Dispose();
            FormMain.LoginedCompanyName = company;
            using (DBManager dbm = new DBManager())
                dbm.deleteAllMealSchedule();
            Directory.Delete(dir, true);
        }

        static void AddUser(DBManager dbm, string id, string name, bool retired)
        {
            dbm.insertUserInfoToDB(id, name, Company, "개발팀", "사원", "", "", "", "", "");
            dbm.insertUserFPInfoToDB(id, id, "", "0", "", "2000-01-01", "2099-12-31", "0", "0", "0", "1", "0", false, false, false, "0", "0", "0", "0", "0", "0", "0", "0");
            dbm.insertUserWorkInfoToDB(new userWorkInfo(id, "정상", new DateTime(2000, 1, 1), retired, retired ? new DateTime(2002, 4, 2) : new DateTime(2099, 1, 1)));
            dbm.insertShiftAssignedSchedule(id, "1", new DateTime(2002, 1, 1), new DateTime(2002, 12, 31), "R13");
        }

        // Clock-in and clock-out pairs, as the terminal polling writes them.
        static void Events(DBManager dbm, string authID, params string[] times)
        {
            // Even positions are written as mode 1 and odd positions as mode 2, so the times must
            // come as in and out pairs, in order.
            for (int i = 0; i < times.Length; i++)
                dbm.insertInOutEvent("2002-" + times[i] + ":00", "인증", "43", "0", i % 2 == 0 ? "1" : "2", authID, "", "127.0.0.1", "정문", "1");
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // The walk is depth first, each control before its children, so controls inside nested
            // panels and dialog parts are found too.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                    yield return child;
            }
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // The period, then 전체 or the person's row, then 검색; the users listed are returned.
        static string[] Search(Form form, string userID)
        {
            Find<DateTimePicker>(form, "dtpStartDate").Value = From;
            Find<DateTimePicker>(form, "dtpEndDate").Value = To;
            DataGridView users = Find<DataGridView>(form, "dgvUsers");
            if (userID == null)
                Find<RadioButton>(form, "rbAll").Checked = true;
            else
                users.CurrentCell = users.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == userID).Cells[0];
            // PerformClick runs the search synchronously, so the grids are filled when it returns
            // and the user list can be read afterwards.
            Find<Button>(form, "btnSearch").PerformClick();
            return users.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        static string[][] Rows(Form form, string grid)
        {
            return Find<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
        }

        // The report type is chosen as on the panel; the dialog is answered with the file.
        string Export(Form form, ReportTypeEnums type, string file)
        {
            saveAs = Path.Combine(dir, file);
            // Selecting the report type starts the export, which the timer answers with saveAs;
            // the enum value is used as the combo index, so the enum and the combo items must stay
            // in the same order.
            Find<ComboBox>(form, "cbReport").SelectedIndex = (int)type;
            return saveAs;
        }

        [Fact]
        public void DailyPeriodicListsEachWorkersDaysAndExportsThem()
        {
            using (FormUserDailyPeriodic form = new FormUserDailyPeriodic(new PrintDocument()))
            {
                form.Show();
                // Only the two working users are listed; 1303, being retired, is not.
                Assert.Equal(new[] { "1301", "1302" }, Search(form, null));

                string[][] rows = Rows(form, "dgvUserDailyReport");
                // Two users over three days give six rows, one per day even on a day without
                // events.
                Assert.Equal(6, rows.Length);
                // id, date, in, out, break, extra, valid extra, early, ordinary, total, remark, late, early leave, shift
                Assert.Equal(new[] { "1301", "2002-04-02", "09:20:00", "19:30:00", "01:00:00", "01:30:00", "01:00:00", "", "7:40:0", "8:40:0", "정상", "00:20:00", "", "주간" },
                    new[] { rows[1][0] }.Concat(rows[1].Skip(6)).ToArray());
                // On day two 1301 came at 09:20, which is 20 minutes late and past the 10 minutes'
                // grace. Ordinary time is 09:20-18:00 less 1 h = 7:40. Only the hour of overtime
                // from 18:30 is valid, so the total is 8:40. 1302 has no events on day two, so its
                // in and out cells are empty.
                Assert.Equal(new[] { "1302", "2002-04-02", "", "" }, new[] { rows[4][0], rows[4][6], rows[4][7], rows[4][8] });

                string csv = File.ReadAllText(Export(form, ReportTypeEnums.CSV, "daily.csv"), Encoding.UTF8);
                // On day three 1301 left at 17:00: 7 h of ordinary time and one hour of early
                // leave.
                Assert.Contains("1301,1301,홍길동,R13사,개발팀,사원,2002-04-03,09:00:00,17:00:00,01:00:00,,,,7:0:0,7:0:0,정상,,01:00:00,주간", csv);
                using (FileStream fs = File.OpenRead(Export(form, ReportTypeEnums.Excel, "daily.xls")))
                {
                    NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                    // LastRowNum is zero-based, so 6 means a header and six data rows; column 7 of
                    // the first data row is 1301's clock-in on day one.
                    Assert.Equal(6, sheet.LastRowNum);
                    Assert.Equal("08:50:00", sheet.GetRow(1).GetCell(7).StringCellValue);
                }
                form.Close();
            }
        }

        [Fact]
        public void PeriodicStatisticsTotalEachWorkerThroughPayrollManager()
        {
            using (FormUserPeriodicStatics form = new FormUserPeriodicStatics(new PrintDocument()))
            {
                form.Show();
                Search(form, null);

                // For 1301 the break is 3 × 1 h and ordinary time is 8:00 + 7:40 + 7:00 = 22:40.
                // Early work is 10 minutes, so the total is 22:40 + 1:00 valid overtime + 0:10 =
                // 23:50.
                string[][] rows = Rows(form, "dgvUserMonthlyReport");
                // break, extra, valid extra, early, ordinary, total, late, early leave, days
                Assert.Equal(new[] { "1301", "3:0:0", "1:30:0", "1:0:0", "0:10:0", "22:40:0", "23:50:0", "0:20:0", "1:0:0", "3일 근무, 1회 지각, 1회 조퇴" },
                    new[] { rows[0][0] }.Concat(rows[0].Skip(6).Take(9)).ToArray());
                // 1302's 09:05 arrival is within the grace, so both days count as 8 h with no late
                // arrival, giving 16 h of ordinary time in column 10.
                Assert.Equal(new[] { "1302", "16:0:0", "2일 근무, 0회 지각, 0회 조퇴" }, new[] { rows[1][0], rows[1][10], rows[1][14] });

                // The summary keeps its commas as one field.
                string csv = File.ReadAllText(Export(form, ReportTypeEnums.CSV, "stat.csv"), Encoding.UTF8);
                // The summary is wrapped in quotes because it contains commas.
                Assert.Contains(",\"2일 근무, 0회 지각, 0회 조퇴\"", csv);
                form.Close();
            }
        }

        [Fact]
        public void PersonalReportAddsTheSummaryRow()
        {
            using (FormUserPeriodicReport form = new FormUserPeriodicReport(new PrintDocument()))
            {
                form.Show();
                // Selecting 1301's row limits the report to that person.
                Search(form, "1301");

                string[][] rows = Rows(form, "dgvUserPeriodicReport");
                // Three day rows are followed by a summary row whose first cell is the day count.
                Assert.Equal(new[] { "2002-04-01", "2002-04-02", "2002-04-03", "3일" }, rows.Select(r => r[0]).ToArray());
                // days, late, early leave, break, extra, valid extra, early, ordinary, total, -, late time, early leave time, days worked
                Assert.Equal(new[] { "3일", "지각:1일", "조퇴:1일", "03:00:00", "01:30:00", "01:00:00", "00:10:00", "22:40:00", "23:50:00", "", "00:20:00", "01:00:00", "3일근무" },
                    rows[3]);
                form.Close();
            }
        }

        [Fact]
        public void RetireesReportListsOnlyRetiredWorkers()
        {
            using (FormRetiredUser form = new FormRetiredUser(new PrintDocument()))
            {
                form.Show();
                // The retirees form lists only 1303 in its user panel.
                Assert.Equal(new[] { "1303" }, Search(form, "1303"));

                string[][] rows = Rows(form, "dgvUserPeriodicReport");
                // Worked on the day of leaving; 퇴사 after it.
                Assert.Equal(new[] { "정상", "정상", "퇴사" }, rows.Take(3).Select(r => r[9]).ToArray());
                // Only the two days up to retirement are counted as worked.
                Assert.Equal("2일근무", rows[3][12]);
                form.Close();
            }
        }

        [Fact]
        public void MealReportTypesAndTotalsThePersonsMealsUpToTheEndDay()
        {
            using (FormMealPeriodicReport form = new FormMealPeriodicReport(new PrintDocument()))
            {
                form.Show();
                // Lunch costs 2000 + 3000 = 5000 and dinner 2500 + 3500 = 6000; the three meals
                // total 6500 and 9500, and 16000 overall.
                Search(form, "1301");

                // 23:50 falls in no meal time; 04-04 is after the end day.
                Assert.Equal(new[]
                {
                    new[] { "2002-04-01", "12:00", "점심", "2000", "3000", "5000" },
                    new[] { "2002-04-02", "18:30", "저녁", "2500", "3500", "6000" },
                    new[] { "2002-04-03", "12:10", "점심", "2000", "3000", "5000" },
                    new[] { "3회", "합계", "", "6500", "9500", "16000" },
                }, Rows(form, "dgvUserPeriodicReport"));
                form.Close();
            }
        }
    }
}

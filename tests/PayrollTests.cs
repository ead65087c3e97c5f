/*
 * Exercises TimeKeeper's payroll screens as the ribbon opens them: each test calls a private
 * ribbon handler on the shared MDIParent by reflection and takes the form that handler stored in a
 * private field. The test then sets that form's private controls and invokes its click handlers
 * directly. The class fixture builds one MDIParent for all tests. The constructor, run before
 * every test, makes the base folder end in '/', creates and opens the payroll database, and
 * deletes every py- row the tests write. Sql and Scalar reach the same database file through their
 * own SQLite connections, to seed rows no screen creates and to check what the screens saved.
 */
using System;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenneLix.NTimekeeper3;
using ZenneLix.TimeKeeper;

namespace ZenneLix.Tests
{
    /// <summary>
    /// TimeKeeper's payroll tab, each form opened by its ribbon handler on MDIParent: user and
    /// company pay settings, tax rates and claim codes, the instant payroll of a user with worked hours
    /// up to the printed stub, and the four reports from the printed pay history. The payroll
    /// database's user tables are filled through SQL, as no screen fills them.
    /// </summary>
    public class PayrollTests : IClassFixture<PayrollTests.MainWindow>
    {
        /// <summary>
        /// With these flags only instance members are found, so the helpers cannot reach static
        /// handlers or fields.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The payroll database file under the test output's db folder; Sql and Scalar open it with
        /// SQLite whatever its extension.
        /// </summary>
        static readonly string Mdb = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "VelvavanTimeKeeper.mdb");

        /// <summary>
        /// One main window for these tests, as the program has one; at the end it lets go of FPClient's
        /// static event, so other tests' polling does not reach it.
        /// </summary>
        public class MainWindow : IDisposable
        {
            public readonly MDIParent Mdi;

            public MainWindow()
            {
                // NoLoginForm is attached before MDIParent is built and removes itself on its
                // first call, so it handles at most one raise of this event.
                MDIParent.closeLoginFormHandlerAction += NoLoginForm;
                Mdi = new MDIParent();
            }

            public void Dispose()
            {
                // The delegate is rebuilt from the window and the handler's name, and delegates
                // with the same target and method compare equal, so this removes the subscription
                // MDIParent made.
                ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandlerAction -= (ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandler)Delegate.CreateDelegate(
                    typeof(ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandler), Mdi, "FPClient_UpdateEventToMainListHandlerAction");
                Mdi.Dispose();
            }

            static void NoLoginForm()
            {
                MDIParent.closeLoginFormHandlerAction -= NoLoginForm;
            }
        }

        readonly MDIParent mdi;

        /// <summary>
        /// xUnit runs this constructor before each test, so every test starts with the py- rows
        /// deleted, while the MDIParent comes from the shared fixture.
        /// </summary>
        public PayrollTests(MainWindow main)
        {
            // The programs' base folder ends with '/', the test host's not; the payroll code appends "db\" to it.
            if (!AppDomain.CurrentDomain.BaseDirectory.EndsWith("/"))
            {
                // The live setup object is read through a non-public AppDomain property; setting
                // its ApplicationBase is how BaseDirectory gains the trailing '/'.
                AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", Private).GetValue(AppDomain.CurrentDomain);
                setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory + "/";
            }
            // As LoginForm does at start: the payroll database from its template, the shared connection.
            new existCheckMdb();
            ZenneLix.NTimekeeper3.FormMain.DBM.OpenDatabase();
            // LIKE 'py-%' matches every user ID the tests create, so rows left by an interrupted
            // run cannot double the rows the next run writes.
            Sql("DELETE FROM userInfo WHERE userID LIKE 'py-%'", "DELETE FROM userFPInfo WHERE userID LIKE 'py-%'", "DELETE FROM userWorkInfo WHERE userID LIKE 'py-%'",
                "DELETE FROM userPayrollBasicInfo WHERE userID LIKE 'py-%'", "DELETE FROM PayrollPrintHistory WHERE userID LIKE 'py-%'",
                "DELETE FROM companyPayrollBasicInfo WHERE companyName = 'py-co'");
            mdi = main.Mdi;
        }

        // The ribbon button's handler, then the form it keeps in its field.
        T Open<T>(string handler, string field) where T : Form
        {
            // The handler gets a null sender and empty args, and the form is then read from the
            // field the handler is expected to fill; a wrong field name makes GetField return null
            // and the call throw.
            mdi.GetType().GetMethod(handler, Private).Invoke(mdi, new object[] { null, EventArgs.Empty });
            return (T)mdi.GetType().GetField(field, Private).GetValue(mdi);
        }

        static void Click(object form, string handler)
        {
            // The click handler is called directly, so the button does not have to be visible or
            // enabled.
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static T Get<T>(object form, string name)
        {
            // Only fields declared on the object's own runtime type are found, since private
            // fields of a base class are not returned with these flags.
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        static void Sql(params string[] statements)
        {
            // Each call opens and closes its own connection, apart from the shared DBManager one,
            // and each statement commits on its own before the screens read.
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + Mdb))
            {
                con.Open();
                foreach (string statement in statements)
                    using (SQLiteCommand cmd = new SQLiteCommand(statement, con))
                        cmd.ExecuteNonQuery();
            }
        }

        static string Scalar(string sql)
        {
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + Mdb))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                con.Open();
                // Convert.ToString turns a missing row's null into an empty string, and a COUNT
                // result comes back as text such as "1".
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        static void PayrollUser(string userID, string authID, string name, string payPeriod)
        {
            // The VALUES lists are positional, so they must follow each table's column order.
            Sql("INSERT INTO userInfo VALUES ('" + userID + "', '" + name + "', 'py-co', 'Pay', '', '', '1 Main St')",
                "INSERT INTO userFPInfo VALUES ('" + userID + "', '" + authID + "')",
                "INSERT INTO userWorkInfo VALUES ('" + userID + "', '2000-01-01 00:00:00', 0, '2099-01-01 00:00:00')");
            // A null payPeriod leaves the user with no userPayrollBasicInfo row, which is what
            // these tests mean by a user without pay settings; the instant payroll reads 20 and 30
            // here as regular and overtime rates and 10 and 5 as RPP and union dues.
            if (payPeriod != null)
                Sql("INSERT INTO userPayrollBasicInfo VALUES ('" + userID + "', 'Ontario', '111-222-333', '1', '1', '" + payPeriod + "', '20', '30', '10', '5', '0', '0')");
        }

        static string[] Row(DataGridView dgv, string first)
        {
            // Cells are compared and returned as text; no matching row gives null, and two
            // matching rows throw.
            return dgv.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[0].Value) == first)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).SingleOrDefault();
        }

        [Fact]
        public void UserPayInfoIsEmptyForAUserWithoutSettingsThenSavedAndUpdated()
        {
            PayrollUser("py-1", "7401", "PyUser", null);
            using (UserPayrollBasicInfoForm form = Open<UserPayrollBasicInfoForm>("rbnPayrollBasicInfo_Click", "upbif"))
            {
                form.Show();
                // Without pay settings the user is in no payroll list and loads with empty fields.
                Assert.Null(Row(Get<DataGridView>(form, "dgvUserPayroll"), "py-1"));
                // The rate is set to 99 first, so an empty field after Load proves that Load
                // overwrote it.
                Get<TextBox>(form, "tbRegularRate").Text = "99";
                Get<TextBox>(form, "tbUserID").Text = "py-1";
                Click(form, "btnLoad_Click");
                Assert.Equal("", Get<TextBox>(form, "tbRegularRate").Text);

                Get<ComboBox>(form, "cbProvince").Text = "Ontario";
                Get<ComboBox>(form, "cbPayPeriod").SelectedItem = "Weekly";
                Get<TextBox>(form, "tbRegularRate").Text = "20";
                // The first save inserts the row, and the grid's fifth column then shows the pay
                // period.
                Click(form, "btnSave_Click");
                Assert.Equal("Weekly", Row(Get<DataGridView>(form, "dgvUserPayroll"), "py-1")[4]);

                Get<TextBox>(form, "tbRegularRate").Text = "25";
                // A second save for the same user must update its row: the count stays 1 and the
                // rate becomes 25.
                Click(form, "btnSave_Click");
                Assert.Equal("1", Scalar("SELECT COUNT(*) FROM userPayrollBasicInfo WHERE userID = 'py-1'"));
                Assert.Equal("25", Scalar("SELECT userRegularRate FROM userPayrollBasicInfo WHERE userID = 'py-1'"));
            }
        }

        [Fact]
        public void CompanyPayDaysAreSavedThenUpdated()
        {
            using (companyPayrollBasicForm form = Open<companyPayrollBasicForm>("rbnCompanyPayrollBasicInfo_Click", "cpbf"))
            {
                form.Show();
                // The company name is typed rather than picked, so it need not already be in the
                // combo's list.
                Get<ComboBox>(form, "cbCompanyName").Text = "py-co";
                Get<ComboBox>(form, "cbWeeklyPayDay").SelectedItem = "Friday";
                Get<DateTimePicker>(form, "dtpBiweeklyPayStartDay").Value = new DateTime(2002, 1, 4);
                Get<ComboBox>(form, "cbMonthlyPayDay").SelectedItem = "15";
                Click(form, "btnSave_Click");
                // The biweekly start day is stored as yyyy-MM-dd text, and only the first four
                // grid columns are compared.
                Assert.Equal(new[] { "py-co", "Friday", "2002-01-04", "15" }, Row(Get<DataGridView>(form, "dgvCompanyPayroll"), "py-co").Take(4));

                Get<ComboBox>(form, "cbMonthlyPayDay").SelectedItem = "20";
                // Saving again must update the company's row, not add a second one.
                Click(form, "btnSave_Click");
                Assert.Equal("1", Scalar("SELECT COUNT(*) FROM companyPayrollBasicInfo WHERE companyName = 'py-co'"));
                Assert.Equal("20", Scalar("SELECT monthlyPayDay FROM companyPayrollBasicInfo WHERE companyName = 'py-co'"));
            }
        }

        [Fact]
        public void TaxRatesAreSavedFromTheGridsAndClaimCodesOpen()
        {
            using (TaxRatesForm form = Open<TaxRatesForm>("rbnTaxRate_Click", "trf"))
            {
                form.Show();
                DataGridView federal = Get<DataGridView>(form, "dgvFederalTaxRate");
                // The federal grid lists four rate codes, in order.
                Assert.Equal(new[] { "001", "002", "003", "004" }, federal.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                federal.Rows[1].Cells[1].Value = "0.205";
                federal.Rows[1].Cells[2].Value = "2793";
                Click(form, "btnSaveFederal_Click");
                // The constant comes back as 2793.0, so that column holds a real number rather
                // than the text typed into the cell.
                Assert.Equal("0.205|2793.0", Scalar("SELECT federalTaxRate || '|' || Constant FROM federalTaxRate WHERE rateCode = '002'"));
                // After the save the rate cell holds a value that converts to 0.205.
                Assert.Equal(0.205, Convert.ToDouble(federal.Rows[1].Cells[1].Value));

                // A rate typed as text ends in the form's message, with nothing saved and the cell out of edit mode.
                string message = null;
                // The rate cell is put into edit mode and its editing control given text that is
                // not a number.
                federal.CurrentCell = federal.Rows[1].Cells[1];
                federal.BeginEdit(true);
                federal.EditingControl.Text = "abc";
                // WhileModal runs the click and answers the message box it raises, recording its
                // text and closing it with OK.
                InquiryOvertimeTests.WhileModal(box => { message = ExcelImportBackupTests.MessageText(box); box.DialogResult = DialogResult.OK; },
                    () => Click(form, "btnSaveFederal_Click"));
                Assert.Equal("Cannot save federal tax rates", message);
                // The refused save must end the edit and leave the rate and constant from the
                // first save in place.
                Assert.False(federal.IsCurrentCellInEditMode);
                Assert.Equal("0.205|2793.0", Scalar("SELECT federalTaxRate || '|' || Constant FROM federalTaxRate WHERE rateCode = '002'"));

                Get<ComboBox>(form, "cbProvince").SelectedItem = "Ontario";
                DataGridView provincial = Get<DataGridView>(form, "dgvProvincialTaxRate");
                // Choosing Ontario fills the provincial grid with five rows.
                Assert.Equal(5, provincial.Rows.Count);
                // Column 2 of the provincial grid is the KP value read back below for rate code
                // 001.
                provincial.Rows[0].Cells[2].Value = "12";
                Click(form, "btnSaveProvincial_Click");
                Assert.Equal("12", Scalar("SELECT KP FROM provincialTaxRates WHERE province = 'Ontario' AND rateCode = '001'"));

                Click(form, "btnClaimCode_Click");
                // The claim-code form is kept in the tax form's ccf field and must be showing
                // after the button's handler runs.
                Assert.True(Get<ClaimCodeForm>(form, "ccf").Visible);
                Get<ClaimCodeForm>(form, "ccf").Close();
            }
        }

        [Fact]
        public void InstantPayrollOfAUserWithWorkedHoursPrintsTheStub()
        {
            DateTime monday = new DateTime(2002, 3, 4);
            DBManager dbm = ZenneLix.NTimekeeper3.FormMain.DBM;
            // py-4's user rows, shift PY-DAY and the two days' attendance events are cleared
            // through DBManager before being written again.
            dbm.deleteUserInfo("py-4");
            dbm.deleteAllShiftSchedule("PY-DAY");
            dbm.deleteShiftInfo("PY-DAY");
            dbm.deleteEventInfo(FPTypeEnums.TA_MODE, monday, monday.AddDays(1));
            // Two days of 09:00-18:00 with a 60-minute break: 16 regular hours.
            dbm.insertUserInfoToDB("py-4", "PyInstant", "py-co", "Pay", "", "", "", "", "", "");
            dbm.insertUserFPInfoToDB("py-4", "7404", "", "0", "", "2000-01-01", "2099-12-31", "0", "0", "0", "1", "0", false, false, false, "0", "0", "0", "0", "0", "0", "0", "0");
            dbm.insertUserWorkInfoToDB(new userWorkInfo("py-4", "정상", new DateTime(2000, 1, 1), false, new DateTime(2099, 1, 1)));
            dbm.insertShiftInfo("PY-DAY", "주간");
            dbm.updateShiftDetailInfo("PY-DAY", 1, false, 0, false, 0, 0, 0, false, 0, false, 0, false, 0, new DateTime(2002, 1, 1),
                false, monday, monday, false, monday, monday, false);
            dbm.insertShiftSchedule("PY-DAY", "1", "09:00", "18:00", "60", "근무");
            dbm.insertShiftAssignedSchedule("py-4", "1", new DateTime(2002, 1, 1), new DateTime(2002, 12, 31), "PY-DAY");
            // Each day gets a clock-in with mode 1 at 09:00 and a clock-out with mode 2 at 18:00:
            // nine hours less the 60-minute break is eight hours a day.
            foreach (string day in new[] { "2002-03-04", "2002-03-05" })
            {
                dbm.insertInOutEvent(day + " 09:00:00", "인증", "1", "0", "1", "7404", "", "127.0.0.1", "door", "1");
                dbm.insertInOutEvent(day + " 18:00:00", "인증", "1", "0", "2", "7404", "", "127.0.0.1", "door", "1");
            }
            // py-5 has the same name but no pay settings, so the name search must still return
            // py-4 alone.
            PayrollUser("py-4", "7404", "PyInstant", "Weekly");
            PayrollUser("py-5", "7405", "PyInstant", null);
            // Fixing the first federal and Ontario brackets and the claim amounts keeps the
            // expected deductions the same whatever other runs or the template left in those rows.
            Sql("UPDATE federalTaxRate SET federalTaxRate = 0.15, Constant = 0, minValue = 0, maxValue = 55867 WHERE rateCode = '001'",
                "UPDATE provincialTaxRates SET provincialTaxRate = 0.0506, KP = 0, minValue = 0, maxValue = 49279 WHERE province = 'Ontario' AND rateCode = '001'",
                "UPDATE ClaimCode SET maxValue = 16129 WHERE region = 'federal' AND claimCode = '1'",
                "UPDATE ClaimCode SET maxValue = 12932 WHERE region = 'Ontario' AND claimCode = '1'");

            using (PayrollInstantReportForm form = Open<PayrollInstantReportForm>("rbnInstallPayroll_Click", "pirf"))
            {
                form.Show();
                // The search runs from Monday to Friday, which holds both worked days.
                Get<DateTimePicker>(form, "dtpSearchStartDay").Value = monday;
                Get<DateTimePicker>(form, "dtpSearchEndDay").Value = monday.AddDays(4);
                Get<TextBox>(form, "tbName").Text = "PyInstant";
                Click(form, "btnSearch_Click");
                // The user without pay settings is left out, as the payroll user list joins them.
                DataGridView list = Get<DataGridView>(form, "dgvPayrollList");
                Assert.Equal(new[] { "py-4" }, list.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                // Column 7 is the worked time of the two days: 2 × (9 h − 1 h) = 16 h, written as
                // h:m:s.
                Assert.Equal("16:0:0", list.Rows[0].Cells[7].Value);

                // The instant payroll acts on the current row, so py-4's row is made current
                // first.
                list.CurrentCell = list.Rows[0].Cells[0];
                Click(form, "btnInstantPayroll_Click");
                makeInstantPayroll mip = Get<makeInstantPayroll>(form, "mip");
                // The typed hours replace what the form proposes, so the stub is computed from 40
                // regular and 2 overtime hours.
                Get<TextBox>(mip, "tbRegWorkHour").Text = "40";
                Get<TextBox>(mip, "tbOTWorkHour").Text = "2";
                Get<DateTimePicker>(mip, "dtpPayDate").Value = monday.AddDays(4);
                // The deductions add up to 39.24 + 14.88 + 69.10 + 28.19 + 10 + 5 = 166.41, and
                // 860 − 166.41 = 693.59 is the net pay expected in tbOverall.
                Click(mip, "btnSaveUserPayrollInfo_Click");
                // 40 h at 20 and 2 h at 30: gross 860, less CPP, EI, federal and provincial tax, RPP 10 and union dues 5.
                Assert.Equal(new[] { "800.00", "60.00", "39.24", "14.88", "69.10", "28.19", "693.59" },
                    new[] { "tbRegPayment", "tbOTPayment", "tbCPP", "tbEI", "tbFedTax", "tbProvTax", "tbOverall" }.Select(t => Get<TextBox>(mip, t).Text));

                // Saving for print writes a history row with the pay date as paidDate, Monday as
                // payStart and a print count of 1, and fills the print form kept in ppf.
                Click(mip, "btnSavePrint_Click");
                Assert.Equal("693.59|2002-03-04 00:00:00|1", Scalar("SELECT Overall || '|' || payStart || '|' || printCount FROM PayrollPrintHistory WHERE userID = 'py-4' AND paidDate = '2002-03-08 00:00:00'"));
                PayrollPrintForm ppf = Get<PayrollPrintForm>(mip, "ppf");
                // The year-to-date amount equals the net pay, as the constructor deleted any
                // earlier py-4 stubs.
                Assert.Contains("\tOverall : 693.59  (YTD693.59)", Get<RichTextBoxPrintCtrl>(ppf, "rtbT4Form").Text);

                // The stub fits one page of the printer's paper.
                PrintDocument doc = Get<PrintDocument>(ppf, "printDocument1");
                // PreviewPrintController renders the pages in memory, so no print job is sent and
                // the page count can be read.
                PreviewPrintController preview = new PreviewPrintController();
                doc.PrintController = preview;
                doc.Print();
                Assert.Single(preview.GetPreviewPageInfo());

                ppf.Close();
                mip.Close();
                // Searching again and clicking row 0 loads the user's print history, in which
                // column 13 holds the saved stub's net pay.
                Click(form, "btnSearch_Click");
                form.GetType().GetMethod("dgvPayrollList_CellClick", Private).Invoke(form, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
                Assert.Equal("693.59", Row(Get<DataGridView>(form, "dgvPrintHistory"), "2002-03-08")[13]);
            }
            // Attendance events are not py- rows, so the constructor does not clear them, and they
            // are deleted here.
            dbm.deleteEventInfo(FPTypeEnums.TA_MODE, monday, monday.AddDays(1));
        }

        // Two instant stubs in May and June 2003 and one in 2004, for the reports below.
        static void ReportHistory()
        {
            // Each report test calls this after the constructor has deleted the py- rows, so the
            // three stubs are written once per test and never pile up.
            PayrollUser("py-6", "7406", "PyReport", "Monthly");
            const string columns = "INSERT INTO PayrollPrintHistory (userID, paidDate, TotalOrdinaryWorkHour, TotalExtraWorkHour, RegPayment, OTPayment, CPP, EI, FedTax, ProvTax, RPPPayment, UnionDuePayment, RRSPPayment, OtherAmountsPayment, Overall, printCount, type) VALUES ";
            // Amounts are stored as formatted text with thousands separators and hours as h:m:s,
            // so the reports must parse both forms.
            Sql(columns + "('py-6', '2003-05-30 00:00:00', '160:0:0', '5:30:0', '1,000.00', '100.00', '40.00', '19.03', '90.00', '30.00', '10.00', '5.00', '0.00', '0.00', '905.97', 1, 'instant')",
                columns + "('py-6', '2003-06-30 00:00:00', '80:0:0', '0:30:0', '500.00', '50.00', '20.00', '9.52', '45.00', '15.00', '10.00', '5.00', '0.00', '0.00', '445.48', 2, 'instant')",
                columns + "('py-6', '2004-01-30 00:00:00', '80:0:0', '0:0:0', '500.00', '0.00', '20.00', '8.65', '45.00', '15.00', '10.00', '5.00', '0.00', '0.00', '396.35', 1, 'instant')");
        }

        [Fact]
        public void SalarySummaryAddsUpThePeriodsStubs()
        {
            ReportHistory();
            using (PayrollCostingSummaryForm form = Open<PayrollCostingSummaryForm>("rbnPayrollCostingSummary_Click", "pcsf"))
            {
                form.Show();
                Get<DateTimePicker>(form, "dtpSearchStartDay").Value = new DateTime(2003, 5, 1);
                Get<DateTimePicker>(form, "dtpSearchEndDay").Value = new DateTime(2003, 6, 30);
                Get<TextBox>(form, "tbName").Text = "PyReport";
                Click(form, "btnSearch_Click");
                // Only the May and June stubs fall in range: 2 stubs, 160 + 80 = 240 h, 5:30 +
                // 0:30 = 6 h overtime, 1,000 + 500 regular, 100 + 50 overtime, 1,650 gross, 19.03
                // + 9.52 = 28.55 EI, 905.97 + 445.48 = 1,351.45 net; the first figure counts
                // stubs, not print counts, which add to 3.
                string[] expected = { "2", "240:0:0", "6:0:0", "1,500.00", "150.00", "1,650.00", "60.00", "28.55", "135.00", "45.00", "20.00", "10.00", "0.00", "0.00", "1,351.45" };
                Assert.Equal(expected, Row(Get<DataGridView>(form, "dgvCostingSummary"), "py-6").Skip(3));
                // Only py-6 matches the name, so the Total row must equal its row.
                Assert.Equal(expected, Row(Get<DataGridView>(form, "dgvCostingSummary"), "Total").Skip(3));
            }
        }

        [Fact]
        public void AnnualReportHoldsTheYearsStubsOnly()
        {
            ReportHistory();
            using (PayrollAnnualReportForm form = Open<PayrollAnnualReportForm>("rbnAnnualReport_Click", "parf"))
            {
                form.Show();
                // Only the two stubs of that year are summed and the later one is left out, so the
                // amounts match the salary summary's.
                Get<NumericUpDown>(form, "nudYear").Value = 2003;
                Get<TextBox>(form, "tbName").Text = "PyReport";
                Click(form, "btnSearch_Click");
                Assert.Equal(new[] { "1,500.00", "150.00", "1,650.00", "60.00", "28.55", "135.00", "45.00", "20.00", "10.00", "0.00", "0.00", "1,351.45" },
                    Row(Get<DataGridView>(form, "dgvAnnualReport"), "py-6").Skip(3));
            }
        }

        [Fact]
        public void T4ReportGivesTheYearsSlipAmounts()
        {
            ReportHistory();
            using (PayrollT4ReportForm form = Open<PayrollT4ReportForm>("rbtT4Report_Click", "pt4rf"))
            {
                form.Show();
                // Only the stub of that year counts: box 14 is 500 + 0 pay, box 22 is 45 + 15 = 60
                // tax, and RPP 10 and union dues 5 fill boxes 20 and 44.
                Get<NumericUpDown>(form, "nudYear").Value = 2004;
                Get<TextBox>(form, "tbName").Text = "PyReport";
                Click(form, "btnSearch_Click");
                // SIN, address, province, then boxes 14, 16, 18, 20, 22 (federal and provincial tax) and 44.
                Assert.Equal(new[] { "111-222-333", "1 Main St", "Ontario", "500.00", "20.00", "8.65", "10.00", "60.00", "5.00" },
                    Row(Get<DataGridView>(form, "dgvT4Report"), "py-6").Skip(2));
            }
        }

        [Fact]
        public void CRAMonthlyReportHoldsTheMonthsWithholdings()
        {
            ReportHistory();
            using (PayrollMontlyCRAReportForm form = Open<PayrollMontlyCRAReportForm>("rbnCRAMonthlyReport_Click", "pmcrf"))
            {
                form.Show();
                // Any day in the month selects the whole month; only the June stub falls in it,
                // giving 500 + 50 = 550 gross and 20 + 9.52 + 45 + 15 = 89.52 withheld.
                Get<DateTimePicker>(form, "dtpMonth").Value = new DateTime(2003, 6, 12);
                Get<TextBox>(form, "tbName").Text = "PyReport";
                Click(form, "btnSearch_Click");
                // Gross, CPP, EI, federal tax, provincial tax and their sum.
                Assert.Equal(new[] { "550.00", "20.00", "9.52", "45.00", "15.00", "89.52" }, Row(Get<DataGridView>(form, "dgvCRAReport"), "py-6").Skip(3));
            }
        }
    }
}

/*
 * Builds a per-user meal statistics grid for the date range chosen in the embedded search control.
 * A search, for the one selected user or for the control's whole user list, clears the grid and
 * reloads the meal schedule. It then fetches each user's periodic meal report, counts meals by
 * type and sums the two paid amounts, adding one row per user and a final totals row. Printing and
 * exporting reuse whatever the grid currently holds, titled from the search dates. Event handlers
 * are attached in the constructor and detached when the form closes.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 식수 기간통계 (rbFSStat; TimeKeeper opens it as MealPeriodicStaticReportForm): for each listed user
    /// (or the chosen one) the meals of the period by meal type, their count and the employee's and
    /// company's shares as the meal schedule prices them, followed by a totals row.
    /// </summary>
    public partial class FormMealPeriodicStatics : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private DBManager dbm = FormMain.DBM;

        private PrintDocument printDoc;

        // Meal type codes of mealSchedule, in the order of the count columns.
        private static readonly string[] MEAL_TYPES = { "001", "002", "003", "004", "005" };

        public FormMealPeriodicStatics(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;

            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent += new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
            // UpdateCodeAction is static, so it keeps a reference to this form until FormClosing
            // removes the handler.
            FormCodeMgmt.UpdateCodeAction += new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
        }

        private void FormMealPeriodicStatics_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing with a new delegate works because delegates compare equal by target and
            // method.
            FormCodeMgmt.UpdateCodeAction -= new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
            ucSearchUser.btnPrintClick -= new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent -= new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent -= new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent -= new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            ArrayList users = new ArrayList();
            // Index layout is 0 id, 1 auth id, 2 name, 3 company, 4 department, 5 position; search
            // reads index 1 for the report and 0, 2, 3, 4 for the row.
            users.Add(new string[] { ui.userID, ui.userAuthID, ui.userName, ui.userCompanyName, ui.userDepartmentName, ui.userPosition });
            search(users);
        }

        private void ucSearchUser_SearchAllUsersEvent(bool bOvercheck)
        {
            // Each element of alUsers is cast to string[] in search, so it must use the same index
            // layout as the selected-user handler.
            search(ucSearchUser.alUsers);
        }

        private void search(ArrayList users)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The button stays disabled while the search runs; the finally block re-enables it
            // even when the search fails.
            ucSearchUser.EnableSearchBtn = false;
            try
            {
                dgvMealStatics.Rows.Clear();
                // The meal schedule prices every meal, so changes made in FormMealMgmt count at once.
                dbm.loadMealSchedule();

                // An unparsable date string throws here and is caught below, leaving the grid
                // empty.
                DateTime startDate = Convert.ToDateTime(ucSearchUser.SearchStartDate);
                DateTime endDate = Convert.ToDateTime(ucSearchUser.SearchEndDate);

                int[] totalCounts = new int[MEAL_TYPES.Length];
                int totalSelf = 0;
                int totalCompany = 0;

                foreach (string[] user in users)
                {
                    int[] counts = new int[MEAL_TYPES.Length];
                    int self = 0;
                    int company = 0;
                    foreach (mealReport mr in dbm.getPeriodicMealReport(user[1], startDate, endDate))
                    {
                        // A type outside MEAL_TYPES adds nothing to any count, yet its money is
                        // still summed. For example, one "006" record with 3000 self-paid gives
                        // zero counts but self = 3000.
                        int i = Array.IndexOf(MEAL_TYPES, mr.mealType);
                        if (i >= 0)
                            counts[i]++;
                        self += mr.selfPaidMoney;
                        company += mr.companyPaidMoney;
                    }

                    for (int i = 0; i < counts.Length; i++)
                        totalCounts[i] += counts[i];
                    totalSelf += self;
                    totalCompany += company;

                    addRow(user[0], user[2], user[3], user[4], counts, self, company);
                }

                // The totals row sums the per-user values, so it is still added, with all zeros,
                // when the user list is empty.
                addRow("합계", "", "", "", totalCounts, totalSelf, totalCompany);
                dgvMealStatics.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                // Rows added before an exception stay in the grid, and no message is shown.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                ucSearchUser.EnableSearchBtn = true;
            }
        }

        private void addRow(string id, string name, string company, string department, int[] counts, int self, int companyPaid)
        {
            // The count column is the sum of the five type counts, and the total column is self
            // plus company. For example, counts {1,2,0,0,1} give 4; self 3000 and company 7000
            // give 10000.
            int count = 0;
            foreach (int n in counts)
                count += n;

            // Indices 0 to 4 are read directly, so counts needs at least five entries and a longer
            // MEAL_TYPES would need matching grid columns.
            dgvMealStatics.Rows.Add(new string[] {
                id, name, company, department,
                counts[0].ToString(), counts[1].ToString(), counts[2].ToString(), counts[3].ToString(), counts[4].ToString(),
                count.ToString(), self.ToString(), companyPaid.ToString(), (self + companyPaid).ToString() });
        }

        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            PrintDGV dgvPrinter = new PrintDGV();
            dgvPrinter.Print_DataGridView(dgvMealStatics, getTitle(), printDoc);
        }

        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            ucSearchUser.ExportGrid(type, getTitle(), dgvMealStatics);
        }

        private void FormCodeMgmt_UpdateCodeAction()
        {
            ucSearchUser.UpdateCodes();
        }

        private string getTitle()
        {
            // With start 2020-01-01 and end 2020-01-31 this gives "식수 기간통계-2020-01-01-2020-01-31",
            // assuming the control supplies the dates in that form.
            return "식수 기간통계-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate;
        }
    }
}

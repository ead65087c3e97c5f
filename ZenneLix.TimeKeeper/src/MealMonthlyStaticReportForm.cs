/*
 * Builds a monthly meal table for the search period. The search control's events choose either the
 * selected user or the control's whole user list. search then asks the database for each user's
 * meal records in the period and tallies them into one row per calendar month, followed by a
 * totals row. Counts are kept per meal type code, and the money shares are summed as each record
 * gives them. Print and export reuse the grid as it stands, titled with the search dates, so they
 * show whatever the last search left in it.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 식수 월간통계 (rbnBtnMonthlyStaticReport), opened by MDIParent with the shared PrintDocument:
    /// for each month of the search period the meals of the listed users (or the chosen one) by
    /// meal type, their count and the employee's and company's shares as the meal schedule prices
    /// them (DBManager.getPeriodicMealReport), followed by a totals row.
    /// </summary>
    public partial class MealMonthlyStaticReportForm : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private DBManager dbm = ZenneLix.NTimekeeper3.FormMain.DBM;

        private PrintDocument printDoc;

        // Meal type codes of mealSchedule, in the order of the count columns.
        private static readonly string[] MEAL_TYPES = { "001", "002", "003", "004", "005" };

        public MealMonthlyStaticReportForm(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;

            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent += new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            ArrayList users = new ArrayList();
            // Each user entry is a pair of ID and auth ID, and search sends only the auth ID at
            // index 1 to the database.
            users.Add(new string[] { ui.userID, ui.userAuthID });
            search(users);
        }

        private void ucSearchUser_SearchAllUsersEvent(bool bOvercheck)
        {
            search(ucSearchUser.alUsers);
        }

        private void search(ArrayList users)
        {
            Cursor.Current = Cursors.WaitCursor;
            ucSearchUser.EnableSearchBtn = false;
            try
            {
                dgvMealMonthly.Rows.Clear();
                DateTime startDate = Convert.ToDateTime(ucSearchUser.SearchStartDate);
                DateTime endDate = Convert.ToDateTime(ucSearchUser.SearchEndDate);

                // One row of counts, employee's and company's shares per month of the period.
                DateTime firstMonth = new DateTime(startDate.Year, startDate.Month, 1);
                // Counts calendar months inclusively and ignores the days: a start in January and
                // an end in March of the same year give 0*12+3-1+1 = 3. An end month before the
                // start month gives 0, which leaves only the totals row.
                int months = Math.Max(0, (endDate.Year - startDate.Year) * 12 + endDate.Month - startDate.Month + 1);
                // Row index months is the totals row, so each array has one row more than there
                // are months.
                int[,] counts = new int[months + 1, MEAL_TYPES.Length];
                int[] self = new int[months + 1];
                int[] company = new int[months + 1];

                foreach (string[] user in users)
                {
                    foreach (mealReport mr in dbm.getPeriodicMealReport(user[1], startDate, endDate))
                    {
                        // Gives the record's offset from the first month; a March record with a
                        // January start gives 2. The record date must fall within the period, or
                        // the index goes out of range.
                        int m = (mr.mealDate.Year - firstMonth.Year) * 12 + mr.mealDate.Month - firstMonth.Month;
                        // A meal type not in MEAL_TYPES gives -1, so the record adds no count but
                        // its money is still summed.
                        int i = Array.IndexOf(MEAL_TYPES, mr.mealType);
                        // Each record is added twice, once to its own month row and once to the
                        // totals row.
                        foreach (int r in new int[] { m, months })
                        {
                            if (i >= 0)
                                counts[r, i]++;
                            self[r] += mr.selfPaidMoney;
                            company[r] += mr.companyPaidMoney;
                        }
                    }
                }

                for (int r = 0; r <= months; r++)
                {
                    string[] row = new string[dgvMealMonthly.Columns.Count];
                    row[0] = (r < months) ? firstMonth.AddMonths(r).ToString("yyyy-MM") : "합계";
                    int count = 0;
                    for (int i = 0; i < MEAL_TYPES.Length; i++)
                    {
                        row[1 + i] = counts[r, i].ToString();
                        count += counts[r, i];
                    }
                    // Column 6 is the sum of the five type columns, so records of an unknown meal
                    // type are missing from it while their money still counts.
                    row[6] = count.ToString();
                    row[7] = self[r].ToString();
                    row[8] = company[r].ToString();
                    row[9] = (self[r] + company[r]).ToString();
                    dgvMealMonthly.Rows.Add((object[])row);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the grid may be left empty or partly filled.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            finally
            {
                // Runs even after a failure, so the cursor is reset and searching is enabled
                // again.
                Cursor.Current = Cursors.Default;
                ucSearchUser.EnableSearchBtn = true;
            }
        }

        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            new PrintDGV().Print_DataGridView(dgvMealMonthly, getTitle(), printDoc);
        }

        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            ucSearchUser.ExportGrid(type, getTitle(), dgvMealMonthly);
        }

        private string getTitle()
        {
            return "식수 월간통계-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate;
        }
    }
}

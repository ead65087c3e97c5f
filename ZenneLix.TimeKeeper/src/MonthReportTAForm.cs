/*
 * Shows each user as two rows, clock-in and clock-out, with the time of each day in a search
 * period of at most 31 days. Searches come from UCSearchUser events and reload holiday, shift and
 * adjustment data in DBManager. setDayColumns, which MonthReportSimpleForm also calls, then
 * rebuilds one column per day. Rows are filled from getUserPeriodicReport. Printing and export use
 * the same grid under a title built from the search dates.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 월별출퇴근 (rbnBtnMonthReportTA), opened by MDIParent: for each user a 출근 row and a 퇴근 row
    /// with the clock-in and clock-out time of each day of the search period (at most 31 days, one
    /// column a day), as DBManager.getUserPeriodicReport finds them.
    /// </summary>
    public partial class MonthReportTAForm : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Uses the DBManager held in FormMain.DBM instead of creating its own.
        /// </summary>
        private DBManager dbm = ZenneLix.NTimekeeper3.FormMain.DBM;

        // MDIParent hands this report no PrintDocument: its own prints a page across, as the
        // shared one does, to hold a column a day.
        private PrintDocument printDoc = new PrintDocument();

        public MonthReportTAForm()
        {
            InitializeComponent();
            printDoc.DefaultPageSettings.Landscape = true;

            // The search control raises these events, and the handlers below send each search,
            // print and export to this grid.
            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent += new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        /// <summary>
        /// Replaces the day columns (named colDay…) of a month report with one column per day from
        /// startDate to endDate, headed by the day of the month, from column index on.
        /// </summary>
        internal static void setDayColumns(DataGridView dgv, int index, DateTime startDate, DateTime endDate)
        {
            // Walks backward so that each removal leaves the unvisited indexes in place, and
            // removes only the colDay columns, so a new search drops the old period's days but
            // keeps the fixed columns.
            for (int i = dgv.Columns.Count - 1; i >= 0; i--)
                if (dgv.Columns[i].Name.StartsWith("colDay"))
                    dgv.Columns.RemoveAt(i);

            // Both ends are included: the 1st to the 3rd makes three columns, and an end before
            // the start makes none.
            for (DateTime day = startDate; day <= endDate; day = day.AddDays(1))
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                // The name keeps the colDay prefix that the removal above matches on.
                col.Name = "colDay" + day.ToString(Utils.DATE_ABBR);
                // The header shows only the day of the month, so 30th to 2nd reads 30, 31, 1, 2;
                // the tooltip carries the full date.
                col.HeaderText = day.Day.ToString();
                col.ToolTipText = day.ToString(Utils.DATE_SHORT);
                col.Width = 42;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                // index++ keeps the columns in date order and pushes any later columns to the
                // right.
                dgv.Columns.Insert(index++, col);
            }
        }

        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            ArrayList users = new ArrayList();
            // Packs the user in the string[] layout that search reads: [0] ID, [2] name, [4]
            // department.
            users.Add(new string[] { ui.userID, ui.userAuthID, ui.userName, ui.userCompanyName, ui.userDepartmentName, ui.userPosition });
            search(users);
        }

        private void ucSearchUser_SearchAllUsersEvent(bool bOvercheck)
        {
            search(ucSearchUser.alUsers);
        }

        private void search(ArrayList users)
        {
            DateTime startDate = Convert.ToDateTime(ucSearchUser.SearchStartDate);
            DateTime endDate = Convert.ToDateTime(ucSearchUser.SearchEndDate);
            // The difference in days must stay at 30 or below; a 31-day gap is refused.
            if ((endDate - startDate).TotalDays >= 31)
            {
                MessageBox.Show("검색기간은 31일 이내로 선택해 주십시오.");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            ucSearchUser.EnableSearchBtn = false;
            try
            {
                // Rows are cleared before the columns change, and each row array below is sized
                // from the new column count.
                dgvMonthReportTA.Rows.Clear();
                setDayColumns(dgvMonthReportTA, colKind.Index + 1, startDate, endDate);

                string[] userIDs = new string[users.Count];
                for (int i = 0; i < users.Count; i++)
                    userIDs[i] = ((string[])users[i])[0];
                dbm.loadHolidaySchedule();
                dbm.loadShiftListData();
                // Adjustments are loaded once for all user IDs, before the per-user loop.
                dbm.loadUserAdjustmentList(userIDs, startDate, endDate);
                DataSet dsBaseData = dbm.getSearchBaseData(startDate, endDate);

                foreach (string[] user in users)
                {
                    ArrayList days = dbm.getUserPeriodicReport(user, startDate, endDate, dsBaseData);

                    // [1] clock-in and [2] clock-out, each as date and time
                    for (int k = 1; k <= 2; k++)
                    {
                        // k picks the day array's field and the row label, so each user gets a 출근
                        // row followed by a 퇴근 row.
                        object[] row = new object[dgvMonthReportTA.Columns.Count];
                        row[colUserID.Index] = user[0];
                        row[colUserName.Index] = user[2];
                        row[colDepartment.Index] = user[4];
                        row[colKind.Index] = (k == 1) ? "출근" : "퇴근";
                        for (int d = 0; d < days.Count; d++)
                        {
                            string time = ((string[])days[d])[k];
                            // Takes the five characters from position 11, the hour and minute of a
                            // 19-character date and time; a null value or any other length leaves
                            // the cell blank.
                            row[colKind.Index + 1 + d] = (time != null && time.Length == 19) ? time.Substring(11, 5) : "";
                        }
                        dgvMonthReportTA.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                ucSearchUser.EnableSearchBtn = true;
            }
        }

        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            // Uses this form's landscape printDoc.
            new PrintDGV().Print_DataGridView(dgvMonthReportTA, getTitle(), printDoc);
        }

        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            ucSearchUser.ExportGrid(type, getTitle(), dgvMonthReportTA);
        }

        private string getTitle()
        {
            return "월별출퇴근-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate;
        }
    }
}

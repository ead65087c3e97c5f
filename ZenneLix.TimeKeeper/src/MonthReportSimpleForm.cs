/*
 * Builds a grid of the time each user worked on each day of a search period of at most 31 days,
 * plus the days worked and the total. UCSearchUser events, for one selected user or for the whole
 * listed set, all lead to search. search reloads holiday, shift and adjustment data in DBManager
 * and rebuilds the day columns with MonthReportTAForm.setDayColumns. It then fills one row per
 * user from getUserPeriodicReport, reading each day's time with toTimeSpan and showing it with
 * toText. Printing and export work from the same grid under a title built from the search dates.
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
    /// 월별보고 (rbnBtnMonthReportSimple), opened by MDIParent: one row per user with the time
    /// worked on each day of the search period (at most 31 days, one column a day), the days
    /// worked and the total, from DBManager.getUserPeriodicReport.
    /// </summary>
    public partial class MonthReportSimpleForm : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Uses the DBManager held in FormMain.DBM instead of creating its own.
        /// </summary>
        private DBManager dbm = ZenneLix.NTimekeeper3.FormMain.DBM;

        // MDIParent hands this report no PrintDocument: its own prints a page across, as the
        // shared one does, to hold a column a day.
        private PrintDocument printDoc = new PrintDocument();

        public MonthReportSimpleForm()
        {
            InitializeComponent();
            printDoc.DefaultPageSettings.Landscape = true;

            // The search control raises these events, and the handlers below send each search,
            // print and export to this form's grid.
            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent += new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            ArrayList users = new ArrayList();
            // Packs the user in the string[] layout that search reads: [0] ID, [2] name, [4]
            // department; the whole array also goes to getUserPeriodicReport.
            users.Add(new string[] { ui.userID, ui.userAuthID, ui.userName, ui.userCompanyName, ui.userDepartmentName, ui.userPosition });
            search(users);
        }

        private void ucSearchUser_SearchAllUsersEvent(bool bOvercheck)
        {
            // Each element of the control's list must be a string[] in the same layout, or the
            // casts in search throw and the error is only logged.
            search(ucSearchUser.alUsers);
        }

        private void search(ArrayList users)
        {
            DateTime startDate = Convert.ToDateTime(ucSearchUser.SearchStartDate);
            DateTime endDate = Convert.ToDateTime(ucSearchUser.SearchEndDate);
            // The difference in days must stay at 30 or below, so the 1st to the 31st of a month
            // (30) passes while a 31-day gap is refused.
            if ((endDate - startDate).TotalDays >= 31)
            {
                MessageBox.Show("검색기간은 31일 이내로 선택해 주십시오.");
                return;
            }

            // The finally block restores the cursor and the button even when the search throws.
            Cursor.Current = Cursors.WaitCursor;
            ucSearchUser.EnableSearchBtn = false;
            try
            {
                // Rows are cleared before the columns change, and each row array below is sized
                // from the column count that setDayColumns leaves.
                dgvMonthReport.Rows.Clear();
                // Day columns go right after the department column, so day d sits at
                // colDepartment.Index + 1 + d and the days-worked and total columns move right.
                MonthReportTAForm.setDayColumns(dgvMonthReport, colDepartment.Index + 1, startDate, endDate);

                string[] userIDs = new string[users.Count];
                for (int i = 0; i < users.Count; i++)
                    userIDs[i] = ((string[])users[i])[0];
                dbm.loadHolidaySchedule();
                dbm.loadShiftListData();
                // Adjustments are loaded once for every user ID, before the base data and the loop
                // that reads them.
                dbm.loadUserAdjustmentList(userIDs, startDate, endDate);
                DataSet dsBaseData = dbm.getSearchBaseData(startDate, endDate);

                foreach (string[] user in users)
                {
                    ArrayList days = dbm.getUserPeriodicReport(user, startDate, endDate, dsBaseData);

                    object[] row = new object[dgvMonthReport.Columns.Count];
                    row[colUserID.Index] = user[0];
                    row[colUserName.Index] = user[2];
                    row[colDepartment.Index] = user[4];

                    int workDays = 0;
                    TimeSpan total = TimeSpan.Zero;
                    for (int d = 0; d < days.Count; d++)
                    {
                        // [1] clock-in, [8] time worked
                        string[] day = (string[])days[d];
                        // An empty time worked counts as zero.
                        TimeSpan worked = toTimeSpan(day[8]);
                        // A day counts as worked whenever a clock-in exists, even if its time
                        // worked is zero.
                        if (!string.IsNullOrEmpty(day[1]))
                            workDays++;
                        total += worked;
                        // A zero or negative time leaves the cell blank but is still added to the
                        // total.
                        row[colDepartment.Index + 1 + d] = (worked > TimeSpan.Zero) ? toText(worked) : "";
                    }
                    row[colWorkDays.Index] = workDays.ToString();
                    // For example, eight days of 9:30 total "76:00".
                    row[colTotal.Index] = toText(total);

                    dgvMonthReport.Rows.Add(row);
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

        /// <summary>
        /// The report gives the time worked as "h:m:s" (hours past 24 allowed) or as "d.hh:mm:ss".
        /// </summary>
        private static TimeSpan toTimeSpan(string text)
        {
            TimeSpan ts;
            if (string.IsNullOrEmpty(text))
                return TimeSpan.Zero;
            // Strings that TimeSpan.TryParse rejects, such as an hour count of 24 or more, go to
            // Utils.GetTimeSpanFromStr.
            if (TimeSpan.TryParse(text, out ts))
                return ts;
            return Utils.GetTimeSpanFromStr(text);
        }

        private static string toText(TimeSpan ts)
        {
            // The hours are truncated whole hours and the seconds are dropped: one day, two hours
            // and five minutes gives "26:05".
            return ((int)ts.TotalHours).ToString() + ":" + ts.Minutes.ToString("00");
        }

        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            // Uses this form's landscape printDoc.
            new PrintDGV().Print_DataGridView(dgvMonthReport, getTitle(), printDoc);
        }

        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            ucSearchUser.ExportGrid(type, getTitle(), dgvMonthReport);
        }

        private string getTitle()
        {
            return "근태 월별보고-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate;
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 일일보고 (rbnBtnUserDailyReport), opened by MDIParent with the shared PrintDocument: the
    /// work of one day (the first day of the search period) for every listed user, or for the
    /// chosen one, as DBManager.getUserDailyReport computes it. Users without clock-in/out keep
    /// their row with the times blank.
    /// </summary>
    public partial class UserDailyReportForm : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private DBManager dbm = ZenneLix.NTimekeeper3.FormMain.DBM;

        private PrintDocument printDoc;

        public UserDailyReportForm(PrintDocument printDoc)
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
            search(new string[] { ui.userID }, ui.userID);
        }

        private void ucSearchUser_SearchAllUsersEvent(bool bOvercheck)
        {
            List<string> ids = new List<string>();
            foreach (string[] ui in ucSearchUser.alUsers)
                ids.Add(ui[0]);
            search(ids.ToArray(), "");
        }

        /// <summary>
        /// getUserDailyReport reports every working user (or the one userID names); the rows of
        /// the users the search panel lists are kept.
        /// </summary>
        private void search(string[] userIDs, string userID)
        {
            Cursor.Current = Cursors.WaitCursor;
            ucSearchUser.EnableSearchBtn = false;
            try
            {
                dgvUserDailyReport.Rows.Clear();
                DateTime day = Convert.ToDateTime(ucSearchUser.SearchStartDate);
                gbUserDailyReport.Text = "근태 일일보고 " + ucSearchUser.SearchStartDate;

                dbm.loadHolidaySchedule();
                dbm.loadShiftListData();
                dbm.loadUserAdjustmentList(userIDs, day, day);
                Hashtable htAdjustReason = dbm.getAdjustReasonListWithHashTable();

                List<string> listed = new List<string>(userIDs);
                foreach (string[] row in dbm.getUserDailyReport("", "", "", "", day, "", userID))
                {
                    if (!listed.Contains(row[0]))
                        continue;

                    // [7]/[8] come as date and time; the day is the report's own.
                    for (int i = 7; i <= 8; i++)
                        if (row[i] != null && row[i].Length == 19)
                            row[i] = row[i].Substring(11);
                    if (htAdjustReason.ContainsKey(row[15]))
                        row[15] = ((string[])htAdjustReason[row[15]])[0];

                    dgvUserDailyReport.Rows.Add((object[])row);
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
            new PrintDGV().Print_DataGridView(dgvUserDailyReport, getTitle(), printDoc);
        }

        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            ucSearchUser.ExportGrid(type, getTitle(), dgvUserDailyReport);
        }

        private string getTitle()
        {
            return "근태 일일보고-" + ucSearchUser.SearchStartDate;
        }
    }
}

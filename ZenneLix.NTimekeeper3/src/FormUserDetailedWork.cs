using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 세부조회 (rbTADetail; TimeKeeper opens it as userDetailedWorkReportForm): one user's work, day by
    /// day over the period, as the daily report works it out (shift, clock-in and -out, late,
    /// early leave, break, extra and ordinary work, remark); the events of the chosen day below.
    /// </summary>
    public partial class FormUserDetailedWork : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private DBManager dbm = FormMain.DBM;

        private PrintDocument printDoc;
        private Hashtable htShiftAdjustmentList = new Hashtable();
        private string[] searchedUser;

        public FormUserDetailedWork(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;

            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
            FormCodeMgmt.UpdateCodeAction += new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);

            ucSearchUser.SetPersonOnly();
        }

        private void FormUserDetailedWork_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormCodeMgmt.UpdateCodeAction -= new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
            ucSearchUser.btnPrintClick -= new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent -= new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.ExportReportEvent -= new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            Cursor.Current = Cursors.WaitCursor;
            ucSearchUser.EnableSearchBtn = false;
            try
            {
                dgvDetailedWork.Rows.Clear();
                dgvEvents.Rows.Clear();
                searchedUser = new string[] { ui.userID, ui.userAuthID, ui.userName, ui.userCompanyName, ui.userDepartmentName, ui.userPosition };
                gbDetailedWork.Text = "근태 세부조회 " + ui.userID + " " + ui.userName;

                // The shift, holiday and adjustment tables are read again, so changes made in the
                // basic-data forms show at once.
                dbm.loadShiftListData();
                dbm.loadHolidaySchedule();
                htShiftAdjustmentList = dbm.getAdjustReasonListWithHashTable();

                DateTime startDate = Convert.ToDateTime(ucSearchUser.SearchStartDate);
                DateTime endDate = Convert.ToDateTime(ucSearchUser.SearchEndDate);
                for (DateTime day = startDate; day <= endDate; day = day.AddDays(1))
                {
                    foreach (string[] report in dbm.getUserDailyReport("", "", "", "", day, "", ui.userID))
                    {
                        // 6 shift, 7 start, 8 end, 9 break, 10 extra, 11 valid extra, 12 early
                        // work, 13 ordinary, 14 whole, 15 remark code, 16 late, 17 early leave
                        dgvDetailedWork.Rows.Add(new string[] {
                            day.ToString(Utils.DATE_SHORT), report[6], timeOf(report[7]), timeOf(report[8]), report[16], report[17],
                            report[9], report[10], report[11], report[12], report[13], report[14], remarkOf(report[15]) });
                    }
                }
                dgvDetailedWork.AutoResizeColumns();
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
        /// The time of day of a "yyyy-MM-dd HH:mm:ss" clock time.
        /// </summary>
        private static string timeOf(string dateTime)
        {
            string[] parts = (dateTime ?? "").Split(' ');
            return parts.Length == 2 ? parts[1] : (dateTime ?? "");
        }

        /// <summary>
        /// The name of an adjustment code (정상, holiday, leave, ...), or the code itself when it has none.
        /// </summary>
        private string remarkOf(string code)
        {
            if (string.IsNullOrEmpty(code) || !htShiftAdjustmentList.ContainsKey(code))
                return code ?? "";
            return ((string[])htShiftAdjustmentList[code])[0];
        }

        /// <summary>
        /// Lists the chosen day's events of the searched user.
        /// </summary>
        private void dgvDetailedWork_SelectionChanged(object sender, EventArgs e)
        {
            dgvEvents.Rows.Clear();
            if (searchedUser == null || dgvDetailedWork.CurrentRow == null)
                return;

            DateTime day;
            if (!DateTime.TryParse(Convert.ToString(dgvDetailedWork.CurrentRow.Cells[0].Value), out day))
                return;

            foreach (string[] log in dbm.getUserAccessLogList(searchedUser, day, day, "", "001", ""))
            {
                // 0 time, 3 TA, 8 event type, 10 FPIP, 11 FPLocation, 7 update info
                dgvEvents.Rows.Add(new string[] { log[0], FormUserAccessLog.getTAName(log[3]), log[8], log[11], log[7] });
            }
            dgvEvents.AutoResizeColumns();
        }

        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            PrintDGV dgvPrinter = new PrintDGV();
            dgvPrinter.Print_DataGridView(dgvDetailedWork, getTitle(), printDoc);
        }

        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            ucSearchUser.ExportGrid(type, getTitle(), dgvDetailedWork);
        }

        private void FormCodeMgmt_UpdateCodeAction()
        {
            ucSearchUser.UpdateCodes();
        }

        private string getTitle()
        {
            return "근태 세부조회-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate
                + (searchedUser != null ? " " + searchedUser[3] + " " + searchedUser[4] + " " + searchedUser[2] : "");
        }
    }
}

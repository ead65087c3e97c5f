using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 신호열람 (rbnBtnUserInOutReport), opened by MDIParent with the shared PrintDocument: the
    /// in/out signals the attendance terminals gave for the listed users (or the chosen one) over
    /// the search period, as stored in FPEvent, in time order; the guard signals are left to
    /// GuardSignalForm.
    /// </summary>
    public partial class UserInoutTAForm : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private PrintDocument printDoc;

        /// <summary>
        /// FPEvent.TA and its name; 32, 64 and 128 are the guard signals.
        /// </summary>
        private static readonly Dictionary<string, string> TA_NAMES = new Dictionary<string, string> {
            { "0", "출입" }, { "1", "출근" }, { "2", "퇴근" }, { "4", "외출" }, { "8", "귀사" },
            { "32", "경계" }, { "64", "해제" }, { "128", "재택경계" } };

        private static readonly string[] GUARD_TA = { "32", "64", "128" };

        public UserInoutTAForm(PrintDocument printDoc)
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
            showSignals(dgvSignal, ucSearchUser, new string[] { ui.userID, ui.userAuthID, ui.userName, ui.userCompanyName, ui.userDepartmentName, ui.userPosition }, false);
        }

        private void ucSearchUser_SearchAllUsersEvent(bool bOvercheck)
        {
            showSignals(dgvSignal, ucSearchUser, null, false);
        }

        /// <summary>
        /// Fills dgv with the attendance signals of the period from getUserAccessLogList: the
        /// user's when one is given, else those of the users the search panel lists; guard signals
        /// only, or all but them.
        /// </summary>
        internal static void showSignals(DataGridView dgv, UCSearchUser ucSearchUser, string[] user, bool guard)
        {
            Cursor.Current = Cursors.WaitCursor;
            ucSearchUser.EnableSearchBtn = false;
            try
            {
                dgv.Rows.Clear();
                List<string> listed = new List<string>();
                if (user != null)
                    listed.Add(user[0]);
                else
                    foreach (string[] ui in ucSearchUser.alUsers)
                        listed.Add(ui[0]);

                DateTime startDate = Convert.ToDateTime(ucSearchUser.SearchStartDate);
                DateTime endDate = Convert.ToDateTime(ucSearchUser.SearchEndDate);

                // 0 time, 1 userID, 2 name, 3 TA, 4 company, 5 department, 7 update info, 8 event
                // text, 9 auth ID, 10 terminal IP, 11 location
                foreach (string[] log in ZenneLix.NTimekeeper3.FormMain.DBM.getUserAccessLogList(user, startDate, endDate, "", "001", ""))
                {
                    if (!listed.Contains(log[1]) || (Array.IndexOf(GUARD_TA, log[3]) >= 0) != guard)
                        continue;

                    string ta;
                    if (!TA_NAMES.TryGetValue(log[3], out ta))
                        ta = log[3];
                    dgv.Rows.Add(log[0], log[1], log[2], log[4], log[5], log[9], ta, log[8], log[10], log[11]);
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
            new PrintDGV().Print_DataGridView(dgvSignal, getTitle(), printDoc);
        }

        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            ucSearchUser.ExportGrid(type, getTitle(), dgvSignal);
        }

        private string getTitle()
        {
            return "신호열람-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate;
        }
    }
}

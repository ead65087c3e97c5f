/*
 * Lists overtime for the search panel's period and prints an overtime statement for the same
 * users. The constructor hooks the search panel's events and the static code-update event, and the
 * closing handler removes them again. A search stores its user list in searchedUsers and picks the
 * report query from the schedule setting or the check box. It then shows only rows whose
 * name(privateID) key belongs to a searched user. Printing reads each stored user's overtime days
 * again, fills an OvertimeDS and shows it in FormOvertimePrintDS.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using NLog;
using ZenneLix.NTimekeeper3.Overtime;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 연장근무보고 (rbTAOverwork): the overtime of the period, of one user or of the listed users.
    /// With 연장근무확인 checked (or USE_OvertimeSchedule=Y) only the ordered overtime counts, within
    /// the order's hours and minutes (FormOvertimeSchedule); otherwise every day's time outside the
    /// normal hours of the employment type's rule. Both take the rule's deductions and limits.
    /// 인쇄 opens the overtime statement (FormOvertimePrintDS, FormMain's FormOverworkReportDS) over
    /// the users' worked overtime days.
    /// </summary>
    public partial class FormOverworkReport : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private DBManager dbm = FormMain.DBM;

        /// <summary>
        /// The report without orders moves a clock-out before 06:00 to the previous day, so the
        /// events are read that far past the last day.
        /// </summary>
        const int TA_RESET_HOURS = 6;

        private PrintDocument printDoc;

        /// <summary>
        /// The users (string[6]) of the last search.
        /// </summary>
        private ArrayList searchedUsers = new ArrayList();

        public FormOverworkReport(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;

            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent += new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
            // UpdateCodeAction is a static event, so this subscription keeps the form reachable
            // from FormCodeMgmt until the closing handler removes it.
            FormCodeMgmt.UpdateCodeAction += new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
        }

        private void FormOverworkReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing with a new delegate works because delegates with the same target and method
            // compare equal.
            FormCodeMgmt.UpdateCodeAction -= new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
            ucSearchUser.btnPrintClick -= new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent -= new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent -= new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent -= new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            ArrayList users = new ArrayList();
            // The six fields follow the string[6] layout that search and print read, with the
            // userID at index 0.
            users.Add(new string[] { ui.userID, ui.userAuthID, ui.userName, ui.userCompanyName, ui.userDepartmentName, ui.userPosition });
            search(users, bOvercheck);
        }

        private void ucSearchUser_SearchAllUsersEvent(bool bOvercheck)
        {
            // The panel's own list becomes searchedUsers as it is; it is not copied into a new
            // list.
            search(ucSearchUser.alUsers, bOvercheck);
        }

        private void search(ArrayList users, bool bOvercheck)
        {
            // The finally block restores the cursor and re-enables the search button even when
            // reading fails.
            Cursor.Current = Cursors.WaitCursor;
            ucSearchUser.EnableSearchBtn = false;
            try
            {
                dgvOverwork.Rows.Clear();
                // This is set before the dates are parsed, so a later print covers these users
                // even if the rest of this search failed.
                searchedUsers = users;
                DateTime startDate = Convert.ToDateTime(ucSearchUser.SearchStartDate);
                DateTime endDate = Convert.ToDateTime(ucSearchUser.SearchEndDate);

                // The report rows name a user as "name(privateID)"; only the searched users' rows
                // are shown.
                HashSet<string> userIDs = new HashSet<string>();
                foreach (string[] user in users)
                    userIDs.Add(user[0]);
                // Only users that getUserListForOvertime returns can produce a key, so report rows
                // of any other user are dropped below.
                HashSet<string> niceIDs = new HashSet<string>();
                foreach (clsOvertimeUser user in dbm.getUserListForOvertime())
                {
                    if (userIDs.Contains(user.userID))
                        niceIDs.Add(user.userName + "(" + user.privateID + ")");
                }

                List<NICEOvertimeReport> reports;
                // When orders count, a single user gets the per-user query. Two or more users get
                // the all-users query, and the key filter drops the extra rows.
                if (FormMain.UseOvertimeSchedule || bOvercheck)
                {
                    reports = (users.Count == 1)
                        ? dbm.getOvertimeWork(((string[])users[0])[0], startDate, endDate)
                        : dbm.getOvertimeWork(startDate, endDate);
                }
                else
                {
                    // This query always covers every user, so the key filter alone narrows it to
                    // the searched ones.
                    reports = dbm.getOvertimeWorkWithoutSchedule(startDate, endDate, TA_RESET_HOURS);
                }

                foreach (NICEOvertimeReport r in reports)
                {
                    if (!niceIDs.Contains(r.userName + "(" + r.privateID + ")"))
                        continue;

                    // Rows.Add fills cells in column order, so the order of these values must
                    // follow dgvOverwork's columns.
                    dgvOverwork.Rows.Add(new string[] {
                        r.privateID, r.userName, r.WorkDate, r.WorkStatus, r.StartHM, r.EndHM, r.ClockInHM, r.ClockOutHM,
                        r.PermittedHM, r.TOvertimeHM, r.OvertimeHM });
                }
                dgvOverwork.AutoResizeColumns();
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
        /// The overtime statement: each searched user's days with overtime, with the clock-in and
        /// -out as "HH:mm".
        /// </summary>
        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            // searchedUsers starts empty, so printing before any search stops here. A search that
            // found no rows still leaves its users in the list, so the statement can come out with
            // no data rows.
            if (searchedUsers.Count == 0)
            {
                MessageBox.Show("출력할 데이터가 없습니다.");
                return;
            }

            try
            {
                DateTime startDate = Convert.ToDateTime(ucSearchUser.SearchStartDate);
                DateTime endDate = Convert.ToDateTime(ucSearchUser.SearchEndDate);

                // The statement names each day's work status from the shift and adjustment data.
                dbm.loadShiftListData();
                OvertimeDS ds = new OvertimeDS();
                DataTable table = ds.Tables["DTOvertimeDS"];
                foreach (string[] user in searchedUsers)
                {
                    // The statement uses getOvertimeWorkDS for each user, separate from the grid's
                    // query, and does not pass the 연장근무확인 choice.
                    foreach (NICEOvertimeReport r in dbm.getOvertimeWorkDS(user[0], startDate, endDate))
                    {
                        DataRow row = table.NewRow();
                        row["userID"] = user[0];
                        row["workDate"] = r.WorkDate;
                        row["userCompanyName"] = r.CompanyName;
                        row["userPosition"] = r.Position;
                        row["userName"] = r.userName;
                        row["NClockIn"] = hourMinute(r.NClockIn);
                        row["NClockOut"] = hourMinute(r.NClockOut);
                        table.Rows.Add(row);
                    }
                }

                // The using block disposes the print form once its modal dialog closes.
                using (FormOvertimePrintDS frmPrint = new FormOvertimePrintDS(ds, startDate, endDate))
                {
                    frmPrint.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        private static string hourMinute(string hhmm)
        {
            // A four-character value such as "1830" becomes "18:30". Null, or any other length
            // such as "18:30" or "930", is returned unchanged.
            return (hhmm != null && hhmm.Length == 4) ? hhmm.Substring(0, 2) + ":" + hhmm.Substring(2) : hhmm;
        }

        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            ucSearchUser.ExportGrid(type, getTitle(), dgvOverwork);
        }

        private void FormCodeMgmt_UpdateCodeAction()
        {
            ucSearchUser.UpdateCodes();
        }

        private string getTitle()
        {
            // The title is built from the panel's start and end strings as they are, without
            // reformatting.
            return "연장근무보고-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate;
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 근태정보 조회수정 (rbTAInquiryModify): the attendance events of a period, of one user or of
    /// the listed users, with the event's photo, correction of time and 구분, a manual insert
    /// (a terminal is chosen so the reports count it), and delete of one event or of all of a
    /// user's events. FormMain passes the logged-in user id, TimeKeeper (as userAceessLogListForm) the
    /// login role; either one is written into the correction note.
    /// </summary>
    public partial class FormUserAccessLog : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private DBManager dbm = FormMain.DBM;

        private PrintDocument printDoc;
        private string userType;

        /// <summary>
        /// FPEvent ("001", TA_MODE) here; the meal form reads FPMealEvent ("002", FS_MODE).
        /// </summary>
        private string FPUseType;
        private FPTypeEnums fpType;

        // 구분 codes and their names, in the order cbTA lists them.
        private static readonly string[] TA_CODES = { "0", "1", "2", "4", "8" };
        private static readonly string[] TA_NAMES = { "출입", "출근", "퇴근", "외출", "귀사" };

        /// <summary>
        /// The user of the last personal search (string[6]), or null after a search of all listed
        /// users; bSearched tells whether there was a search to repeat after a change.
        /// </summary>
        private string[] searchedUser;
        private bool bSearched;

        public FormUserAccessLog(PrintDocument printDoc, string userType)
            : this(printDoc, userType, FPTypeEnums.TA_MODE)
        {
        }

        protected FormUserAccessLog(PrintDocument printDoc, string userType, FPTypeEnums fpType)
        {
            InitializeComponent();
            this.printDoc = printDoc;
            this.userType = userType;
            this.fpType = fpType;
            this.FPUseType = (fpType == FPTypeEnums.TA_MODE) ? "001" : "002";
            if (fpType == FPTypeEnums.FS_MODE)
                gbAccessLog.Text = "식수기록";

            cbTA.Items.AddRange(TA_NAMES);
            cbTA.SelectedIndex = (fpType == FPTypeEnums.TA_MODE) ? 1 : 0;
            dtpEventTime.Value = DateTime.Today.AddHours(9);
            loadDevices();

            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent += new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
            FormCodeMgmt.UpdateCodeAction += new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
        }

        private void FormUserAccessLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormCodeMgmt.UpdateCodeAction -= new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
            ucSearchUser.btnPrintClick -= new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent -= new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent -= new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent -= new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        /// <summary>
        /// The terminals of the logged-in company that record this form's events; a manual insert
        /// is stored under the chosen one.
        /// </summary>
        private void loadDevices()
        {
            cbDevice.Items.Clear();
            foreach (FPInfo fp in dbm.getFPList(FormMain.LoginedCompanyName))
            {
                if (fp.UseType == FPUseType)
                    cbDevice.Items.Add(fp.DeviceID + " " + fp.Location);
            }
            if (cbDevice.Items.Count > 0)
                cbDevice.SelectedIndex = 0;
        }

        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            searchedUser = new string[] { ui.userID, ui.userAuthID, ui.userName, ui.userCompanyName, ui.userDepartmentName, ui.userPosition };
            bSearched = true;
            tbAuthID.Text = ui.userAuthID;
            search();
        }

        private void ucSearchUser_SearchAllUsersEvent(bool bOvercheck)
        {
            searchedUser = null;
            bSearched = true;
            search();
        }

        /// <summary>
        /// Lists the events of the period: the searched user's, or those of every user the search
        /// panel listed.
        /// </summary>
        private void search()
        {
            Cursor.Current = Cursors.WaitCursor;
            ucSearchUser.EnableSearchBtn = false;
            try
            {
                dgvAccessLog.Rows.Clear();
                DateTime startDate = Convert.ToDateTime(ucSearchUser.SearchStartDate);
                DateTime endDate = Convert.ToDateTime(ucSearchUser.SearchEndDate);

                ArrayList list = dbm.getUserAccessLogList(searchedUser, startDate, endDate, "", FPUseType, "");

                HashSet<string> listedUsers = null;
                if (searchedUser == null)
                {
                    listedUsers = new HashSet<string>();
                    foreach (string[] user in ucSearchUser.alUsers)
                        listedUsers.Add(user[0]);
                }

                foreach (string[] log in list)
                {
                    // 0 time, 1 userID, 2 name, 3 TA, 4 company, 5 department, 6 event ID,
                    // 7 update info, 8 event type, 9 auth ID, 10 FPIP, 11 FPLocation
                    if (listedUsers != null && !listedUsers.Contains(log[1]))
                        continue;

                    dgvAccessLog.Rows.Add(new string[] {
                        log[6], log[0], log[1], log[2], getTAName(log[3]), log[4], log[5], log[9], log[10], log[11], log[8], log[7] });
                }
                dgvAccessLog.AutoResizeColumns();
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
        /// The name of a 구분 code (출입, 출근, 퇴근, 외출, 귀사), or the code itself.
        /// </summary>
        internal static string getTAName(string TA)
        {
            int i = Array.IndexOf(TA_CODES, TA);
            return (i < 0) ? TA : TA_NAMES[i];
        }

        private void dgvAccessLog_SelectionChanged(object sender, EventArgs e)
        {
            // A row being added is selected before its cells are filled.
            DataGridViewRow row = dgvAccessLog.CurrentRow;
            if (row == null || Convert.ToString(row.Cells[colID.Index].Value).Length == 0)
                return;

            DateTime eventTime;
            if (DateTime.TryParse(Convert.ToString(row.Cells[colEventTime.Index].Value), out eventTime))
                dtpEventTime.Value = eventTime;
            int i = Array.IndexOf(TA_NAMES, Convert.ToString(row.Cells[colTA.Index].Value));
            if (i >= 0)
                cbTA.SelectedIndex = i;
            tbAuthID.Text = Convert.ToString(row.Cells[colAuthID.Index].Value);
        }

        private string selectedEventID()
        {
            if (dgvAccessLog.CurrentRow == null)
            {
                MessageBox.Show("기록을 선택해 주십시오");
                return null;
            }
            return Convert.ToString(dgvAccessLog.CurrentRow.Cells[colID.Index].Value);
        }

        /// <summary>
        /// The correction note: the reason typed, and who made the change.
        /// </summary>
        private string updateInfo(string action)
        {
            return action + "(" + userType + " " + DateTime.Now.ToString(Utils.DATE_LONG) + ") " + tbUpdateInfo.Text.Trim();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string id = selectedEventID();
            if (id == null)
                return;

            if (dbm.updateEventInfo(id, dtpEventTime.Value.ToString(Utils.DATE_LONG), TA_CODES[cbTA.SelectedIndex], FPUseType, updateInfo("수정")) != 1)
                MessageBox.Show("수정하지 못했습니다.");
            research();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (tbAuthID.Text.Trim().Length == 0)
            {
                MessageBox.Show("인증ID를 입력해 주십시오");
                return;
            }
            if (cbDevice.SelectedIndex < 0)
            {
                MessageBox.Show("장비를 선택해 주십시오");
                return;
            }

            string deviceID = cbDevice.Text.Split(' ')[0];
            if (dbm.insertEventInfoBySystemID(dtpEventTime.Value.ToString(Utils.DATE_LONG), TA_CODES[cbTA.SelectedIndex], tbAuthID.Text.Trim(), FPUseType, updateInfo("추가"), deviceID) != 1)
                MessageBox.Show("추가하지 못했습니다.");
            research();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = selectedEventID();
            if (id == null)
                return;

            if (MessageBox.Show("선택한 기록을 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            dbm.deleteEventInfo(id, fpType);
            research();
        }

        /// <summary>
        /// Deletes every attendance and meal event of the auth ID on the company's terminals.
        /// </summary>
        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            string authID = tbAuthID.Text.Trim();
            if (authID.Length == 0)
            {
                MessageBox.Show("인증ID를 입력해 주십시오");
                return;
            }

            if (MessageBox.Show("인증ID " + authID + "의 출입 및 식수 기록을 모두 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            dbm.deleteEventInfoByAuthID(FormMain.LoginedCompanyName, authID);
            research();
        }

        private void btnPhoto_Click(object sender, EventArgs e)
        {
            string id = selectedEventID();
            if (id == null)
                return;

            byte[] photo = dbm.getUserPhotoData(fpType, id);
            if (photo == null)
            {
                MessageBox.Show("사진이 없습니다.");
                return;
            }

            using (MemoryStream ms = new MemoryStream(photo))
            using (Image image = Image.FromStream(ms))
            using (PhotoDataViewerForm viewer = new PhotoDataViewerForm(image))
            {
                viewer.ShowDialog(this);
            }
        }

        private void dgvAccessLog_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnPhoto_Click(sender, e);
        }

        private void research()
        {
            if (bSearched)
                search();
        }

        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            PrintDGV dgvPrinter = new PrintDGV();
            dgvPrinter.Print_DataGridView(dgvAccessLog, getTitle(), printDoc);
        }

        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            ucSearchUser.ExportGrid(type, getTitle(), dgvAccessLog);
        }

        private void FormCodeMgmt_UpdateCodeAction()
        {
            ucSearchUser.UpdateCodes();
        }

        private string getTitle()
        {
            return this.Text + "-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate
                + (searchedUser != null ? " " + searchedUser[2] : "");
        }
    }
}

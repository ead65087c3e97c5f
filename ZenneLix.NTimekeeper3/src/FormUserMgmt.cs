/*
 * Lists users in a grid, loads one user into the edit fields, and writes the fields back as a
 * personnel row, a terminal record, a work record, fingerprint templates and a photo. On load the
 * form subscribes to code changes, fills the choice lists, fills the grid and clears the fields
 * for a new entry. Clicking a row runs ShowUser, and selectedUserID then decides whether saving
 * inserts or updates. Templates and a photo chosen on this screen wait in fields until the next
 * save, and ClearUserInfo discards them. After saving, the list and DBManager's caches are
 * reloaded and the saved user is shown again.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 사용자관리 (rbUserMgmt), opened by FormMain as an MDI child; TimeKeeper opens it as
    /// userManagementForm. setCodeManagerHandlerAction asks TimeKeeper's MDIParent to open the code form
    /// on the given code kind.
    /// A user is a userInfo row (인사정보) with its terminal record (userFPInfo: auth number,
    /// password, card, validity, time zone, auth modes), fingerprint templates (userFPData, read by
    /// FormRegisterFP) and work record (userWorkInfo).
    /// </summary>
    public partial class FormUserMgmt : Form
    {
        /// <summary>
        /// The string is the code kind taken from a button's Tag, for example "department".
        /// </summary>
        public delegate void setCodeManagerHandler(String initType);
        /// <summary>
        /// Static, so it is shared by every instance of this form; btnCodeMgmt_Click raises it
        /// whenever any handler is attached and otherwise opens its own dialog.
        /// </summary>
        public static event setCodeManagerHandler setCodeManagerHandlerAction;

        /// <summary>
        /// Taken from FormMain.DBM when the form is constructed.
        /// </summary>
        private DBManager dbm = FormMain.DBM;
        /// <summary>
        /// Each entry is a string[] in the same order as the grid rows, which is why
        /// dgvUser_CellClick can index it by row. ShowUser reads positions 0 to 9 and 12.
        /// </summary>
        private ArrayList alUserList = new ArrayList();
        /// <summary>
        /// Kept sorted by timeZoneIndex, and cbTimeZone gets its items in the same order, so combo
        /// index i is list element i; SelectTimeZone and btnSave_Click both rely on that.
        /// </summary>
        private ArrayList alWeeklyTimeZoneList = new ArrayList();
        /// <summary>
        /// The user being edited; null while a new user is entered.
        /// </summary>
        private string selectedUserID = null;
        /// <summary>
        /// Templates handed over by FormRegisterFP, stored with the next save; null when none were read.
        /// </summary>
        private ArrayList alNewFPData = null;
        /// <summary>
        /// Bytes of the file chosen in btnPhoto_Click, written on the next save; null leaves the
        /// stored photo untouched.
        /// </summary>
        private byte[] newPhotoData = null;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public FormUserMgmt(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        private void FormUserMgmt_Load(object sender, EventArgs e)
        {
            // The SMS receivers are TimeKeeper's (its exe.config has the USE_SMS key).
            btnSMS.Visible = ConfigurationManager.AppSettings["USE_SMS"] != null;
            btnCompanyCode.Tag = "company";
            btnDepartmentCode.Tag = "department";
            btnPositionCode.Tag = "position";
            btnContractCode.Tag = "contract";

            // The event is static, so the removal in FormClosed is needed; otherwise the event
            // would keep the closed form referenced and keep calling loadCodeLists on it.
            FormCodeMgmt.UpdateCodeAction += loadCodeLists;
            // Runs before ClearUserInfo, which selects the company by name and the time zone by
            // index in these lists.
            loadCodeLists();
            loadUserList();
            ClearUserInfo();
        }

        private void FormUserMgmt_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormCodeMgmt.UpdateCodeAction -= loadCodeLists;
        }

        /// <summary>
        /// Reloads a combo from rows whose name is at position 1 and keeps the current choice. If
        /// the old text is no longer among the names, IndexOf gives -1, which clears the selection.
        /// </summary>
        private static void FillCombo(ComboBox cb, ArrayList codes)
        {
            string text = cb.Text;
            cb.Items.Clear();
            foreach (string[] code in codes)
                cb.Items.Add(code[1]);
            cb.SelectedIndex = cb.Items.IndexOf(text);
        }

        /// <summary>
        /// The code lists (코드관리) and time zones (타임존) the fields choose from; reloaded when the
        /// code form reports a change.
        /// </summary>
        private void loadCodeLists()
        {
            FillCombo(cbCompany, dbm.getCompanyList());
            FillCombo(cbDepartment, dbm.getDepartmentList());
            FillCombo(cbPosition, dbm.getJobPositionList());
            FillCombo(cbContract, dbm.getUserContractTypeList());

            // Unlike FillCombo, this does not restore a previous choice; ClearUserInfo and
            // ShowUser set the work status through Text.
            cbWorkStatus.Items.Clear();
            foreach (string[] code in dbm.getUserWorkConditionCode())
                cbWorkStatus.Items.Add(code[1]);

            alWeeklyTimeZoneList = dbm.getWeeklyTimeZoneList();
            // For stored indices 3, 0, 1 the combo reads "0:…", "1:…", "3:…", and list position 2
            // holds index 3.
            alWeeklyTimeZoneList.Sort(System.Collections.Generic.Comparer<object>.Create((a, b) => ((weeklyTimeZone)a).timeZoneIndex.CompareTo(((weeklyTimeZone)b).timeZoneIndex)));
            cbTimeZone.Items.Clear();
            foreach (weeklyTimeZone wtz in alWeeklyTimeZoneList)
                cbTimeZone.Items.Add(wtz.timeZoneIndex + ":" + wtz.timeZoneName);
        }

        private void loadUserList()
        {
            // The login value "전체" becomes an empty company filter; any other company name limits
            // the list to that company.
            string company = FormMain.LoginedCompanyName == "전체" ? "" : FormMain.LoginedCompanyName;
            alUserList = dbm.getUserListWithDetailInfo(company, "", "", "", tbSearchName.Text.Trim(), cbSearchResigned.Checked);
            dgvUser.Rows.Clear();
            // Only the first six fields are shown; the rest of each row stays in alUserList for
            // ShowUser.
            foreach (string[] user in alUserList)
                dgvUser.Rows.Add(user[0], user[1], user[2], user[3], user[4], user[5]);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            loadUserList();
        }

        /// <summary>
        /// Stored flags may read "1" or "True"; any other value, null included, counts as unset.
        /// Flag writes back only "1" or "0".
        /// </summary>
        private static bool IsSet(string flag)
        {
            return flag == "1" || flag == "True";
        }

        private static string Flag(CheckBox cb)
        {
            return cb.Checked ? "1" : "0";
        }

        /// <summary>
        /// Compares the string form of each index. If nothing matches, the selection stays at -1,
        /// and saving then writes time zone "0".
        /// </summary>
        private void SelectTimeZone(string index)
        {
            cbTimeZone.SelectedIndex = -1;
            for (int i = 0; i < alWeeklyTimeZoneList.Count; i++)
            {
                if (((weeklyTimeZone)alWeeklyTimeZoneList[i]).timeZoneIndex.ToString() == index)
                    cbTimeZone.SelectedIndex = i;
            }
        }

        private void ShowPhoto(byte[] photo)
        {
            // The old image is detached before it is disposed so the box never draws a disposed
            // image.
            Image old = pbPhoto.Image;
            pbPhoto.Image = null;
            if (old != null) old.Dispose();
            if (photo == null) return;
            // Bytes that do not decode as an image are only logged, leaving the box empty.
            try
            {
                using (MemoryStream ms = new MemoryStream(photo))
                    pbPhoto.Image = new Bitmap(ms);
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        private void ShowFPCount(int count)
        {
            lbFPCount.Text = count > 0 ? "등록된 지문: " + count + "개" : "등록된 지문 없음";
        }

        /// <summary>
        /// The templates of a list as FormRegisterFP hands them (five entries, a one-byte array
        /// where no finger was read) that hold a finger.
        /// </summary>
        private static int CountFingers(ArrayList fpData)
        {
            // Example: entries of lengths 1, 512, 1, 512, 1 give a count of 2.
            int count = 0;
            foreach (byte[] data in fpData)
            {
                if (data.Length > 1)
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Empty fields for a new user: the next free number as ID and auth number, valid from today
        /// for ten years, time zone 0, fingerprint or card.
        /// </summary>
        private void ClearUserInfo()
        {
            // Null means the next save inserts a new user. Pending templates and photo are dropped
            // so they cannot be saved onto a different user.
            selectedUserID = null;
            alNewFPData = null;
            newPhotoData = null;
            string newID = dbm.getNewUserID();
            tbUserID.Text = newID;
            tbAuthID.Text = newID;
            tbUserName.Text = tbPrivateID.Text = tbPhone1.Text = tbPhone2.Text = tbAddress.Text = "";
            // With a company that is not in the list, such as "전체", IndexOf gives -1 and no
            // company is selected.
            cbCompany.SelectedIndex = cbCompany.Items.IndexOf(FormMain.LoginedCompanyName);
            cbDepartment.SelectedIndex = cbPosition.SelectedIndex = cbContract.SelectedIndex = -1;
            tbPassword.Text = tbCardNo.Text = "";
            cbCardUse.Checked = cbManager.Checked = false;
            dtpAuthStart.Value = DateTime.Today;
            dtpAuthEnd.Value = DateTime.Today.AddYears(10);
            SelectTimeZone("0");
            cbDPhoto.Checked = cbDNotice.Checked = cbDLog.Checked = false;
            cbAuthFP.Checked = cbAuthCard.Checked = true;
            cbAuthIDFP.Checked = cbAuthIDPW.Checked = cbAuthIDFPPW.Checked = cbAuthCardFPPW.Checked = cbAuthCardFP.Checked = cbAuthCardPW.Checked = false;
            dtpHiredDate.Value = DateTime.Today;
            cbWorkStatus.Text = "정상";
            cbResigned.Checked = false;
            // The resignation date defaults to fifteen years ahead; the resigned checkbox is
            // cleared.
            dtpResignedDate.Value = DateTime.Today.AddYears(15);
            ShowFPCount(0);
            ShowPhoto(null);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearUserInfo();
            tbUserName.Focus();
        }

        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1.
            if (e.RowIndex < 0) return;
            ShowUser((string[])alUserList[e.RowIndex]);
        }

        private void ShowUser(string[] user)
        {
            // Clearing first means that any record the user lacks shows the new-user defaults
            // rather than the previous user's values.
            ClearUserInfo();
            selectedUserID = user[0];
            tbUserID.Text = user[0];
            tbAuthID.Text = user[1];
            tbUserName.Text = user[2];
            cbCompany.SelectedIndex = cbCompany.Items.IndexOf(user[3]);
            cbDepartment.SelectedIndex = cbDepartment.Items.IndexOf(user[4]);
            cbPosition.SelectedIndex = cbPosition.Items.IndexOf(user[5]);
            cbContract.SelectedIndex = cbContract.Items.IndexOf(user[6]);
            tbAddress.Text = user[7];
            tbPhone1.Text = user[8];
            tbPhone2.Text = user[9];
            tbPrivateID.Text = user[12];

            // Without a terminal record, the password, card, validity, time zone and auth modes
            // keep the defaults.
            string[] fpInfo = dbm.getUserFPInfo(user[0]);
            if (fpInfo != null)
            {
                tbPassword.Text = fpInfo[2];
                cbCardUse.Checked = IsSet(fpInfo[3]);
                tbCardNo.Text = fpInfo[4];
                // Convert.ToDateTime throws on a stored date it cannot parse, and nothing in
                // ShowUser catches that.
                dtpAuthStart.Value = Convert.ToDateTime(fpInfo[5]);
                dtpAuthEnd.Value = Convert.ToDateTime(fpInfo[6]);
                SelectTimeZone(fpInfo[9]);
                cbManager.Checked = IsSet(fpInfo[11]);
                cbAuthFP.Checked = IsSet(fpInfo[12]);
                cbAuthCard.Checked = IsSet(fpInfo[13]);
                cbAuthIDFP.Checked = IsSet(fpInfo[14]);
                cbAuthIDPW.Checked = IsSet(fpInfo[15]);
                cbAuthIDFPPW.Checked = IsSet(fpInfo[16]);
                cbAuthCardFPPW.Checked = IsSet(fpInfo[17]);
                cbAuthCardFP.Checked = IsSet(fpInfo[18]);
                cbAuthCardPW.Checked = IsSet(fpInfo[19]);
                cbDPhoto.Checked = IsSet(fpInfo[20]);
                cbDNotice.Checked = IsSet(fpInfo[21]);
                cbDLog.Checked = IsSet(fpInfo[22]);
            }

            userWorkInfo workInfo = dbm.getUserWorkInfo(user[0]);
            if (workInfo != null)
            {
                dtpHiredDate.Value = workInfo.userHiredDate;
                cbWorkStatus.Text = workInfo.userWorkStatus;
                cbResigned.Checked = workInfo.userResignationStatus;
                dtpResignedDate.Value = workInfo.userResignationDate;
            }

            // The count comes from the stored templates, since ClearUserInfo has just discarded
            // any pending ones.
            ShowFPCount(CountFingers(dbm.getUserFPData(user[0])));
            ShowPhoto(dbm.getUserInfoPhoto(user[0]));
        }

        private void btnCodeMgmt_Click(object sender, EventArgs e)
        {
            string initType = (string)((Control)sender).Tag;
            // TimeKeeper's main window opens its code form for this; NTimekeeper3 has no listener,
            // so the form opens here.
            if (setCodeManagerHandlerAction != null)
            {
                setCodeManagerHandlerAction(initType);
                return;
            }
            // Fallback when no handler is attached: a modal code dialog, disposed when it closes.
            using (FormCodeMgmt frmCode = new FormCodeMgmt())
            {
                frmCode.setInitType(initType);
                frmCode.ShowDialog();
            }
        }

        private void btnPhoto_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "사진 (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (dlg.ShowDialog() != DialogResult.OK) return;

                // The bytes are kept for saving even when ShowPhoto cannot decode them.
                newPhotoData = File.ReadAllBytes(dlg.FileName);
                ShowPhoto(newPhotoData);
            }
        }

        private void FormRegisterFP_forwardFPInfoAction(ArrayList FPDataList)
        {
            // Replaces any earlier pending list. Nothing reaches the database until btnSave_Click
            // runs.
            alNewFPData = FPDataList;
            ShowFPCount(CountFingers(FPDataList));
        }

        private void btnRegisterFP_Click(object sender, EventArgs e)
        {
            // Subscribed only while the dialog is open; the finally block removes the handler even
            // if the dialog throws, so later dialogs opened elsewhere do not feed this form.
            FormRegisterFP.forwardFPInfoAction += FormRegisterFP_forwardFPInfoAction;
            try
            {
                using (FormRegisterFP frmRegisterFP = new FormRegisterFP())
                {
                    frmRegisterFP.ShowDialog();
                }
            }
            finally
            {
                FormRegisterFP.forwardFPInfoAction -= FormRegisterFP_forwardFPInfoAction;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string userID = tbUserID.Text.Trim();
            string authID = tbAuthID.Text.Trim();
            string userName = tbUserName.Text.Trim();

            // All three are needed, and each one is checked after trimming.
            if (userID.Length == 0 || authID.Length == 0 || userName.Length == 0)
            {
                MessageBox.Show("사번, 인증번호와 이름을 입력해주세요.");
                return;
            }
            // A new ID must be free: getNewUserID gives it back unchanged only then.
            if (userID != selectedUserID && dbm.getNewUserID(userID) != userID)
            {
                MessageBox.Show("존재하는 사번입니다.");
                return;
            }
            // An empty owner means the auth number is free. An owner equal to the selected user
            // means the user's own number.
            string authOwner = dbm.getUserFPInfoUserIDByFPUserAuthID(authID);
            if (!string.IsNullOrEmpty(authOwner) && authOwner != selectedUserID)
            {
                MessageBox.Show("존재하는 인증번호입니다.");
                return;
            }

            // Starts at 1, and every step folds in its result with Math.Min, so any result of 0 or
            // below reports failure. For example, results 1, 1, 0 give 0. Later steps still run
            // after one fails.
            int res = 1;
            try
            {
                // Maps the combo position back to the sorted list; with no selection the time zone
                // is "0".
                string timeZone = cbTimeZone.SelectedIndex >= 0 ? ((weeklyTimeZone)alWeeklyTimeZoneList[cbTimeZone.SelectedIndex]).timeZoneIndex.ToString() : "0";
                string authStart = dtpAuthStart.Value.Date.ToString(Utils.DATE_LONG);
                string authEnd = dtpAuthEnd.Value.Date.ToString(Utils.DATE_LONG);
                userWorkInfo workInfo = new userWorkInfo(userID, cbWorkStatus.Text.Trim(), dtpHiredDate.Value.Date, cbResigned.Checked, dtpResignedDate.Value.Date);

                if (selectedUserID == null)
                {
                    res = Math.Min(res, dbm.insertUserInfoToDB(userID, userName, cbCompany.Text, cbDepartment.Text, cbPosition.Text, cbContract.Text,
                        tbAddress.Text.Trim(), tbPhone1.Text.Trim(), tbPhone2.Text.Trim(), tbPrivateID.Text.Trim()));
                    // A new terminal record gets "0", "0" and "1" in the three positions that the
                    // update path copies from the stored record.
                    res = Math.Min(res, dbm.insertUserFPInfoToDB(userID, authID, tbPassword.Text.Trim(), Flag(cbCardUse), tbCardNo.Text.Trim().ToUpper(),
                        authStart, authEnd, "0", "0", timeZone, "1", Flag(cbManager), cbDPhoto.Checked, cbDNotice.Checked, cbDLog.Checked,
                        Flag(cbAuthFP), Flag(cbAuthCard), Flag(cbAuthIDFP), Flag(cbAuthIDPW), Flag(cbAuthIDFPPW), Flag(cbAuthCardFPPW), Flag(cbAuthCardFP), Flag(cbAuthCardPW)));
                    res = Math.Min(res, dbm.insertUserWorkInfoToDB(workInfo));
                }
                else
                {
                    // The ID is renamed first, so the reads and updates below, which all use the
                    // new userID, find the existing rows.
                    if (userID != selectedUserID)
                        res = Math.Min(res, dbm.updateUserID(selectedUserID, userID));
                    string[] fpInfo = dbm.getUserFPInfo(userID);
                    res = Math.Min(res, dbm.updateUserInfoToDBWithNoShiftCodeWithWholeInfo(userID, userName, cbCompany.Text, cbDepartment.Text, cbPosition.Text, cbContract.Text,
                        tbAddress.Text.Trim(), tbPhone1.Text.Trim(), tbPhone2.Text.Trim(), tbPrivateID.Text.Trim()));
                    // The terminal settings this screen does not show keep their stored values.
                    res = Math.Min(res, dbm.updateUserFPInfoToDB(userID, authID, tbPassword.Text.Trim(), Flag(cbCardUse), tbCardNo.Text.Trim().ToUpper(),
                        authStart, authEnd, fpInfo != null ? fpInfo[7] : "0", fpInfo != null ? fpInfo[8] : "0", timeZone, fpInfo != null ? fpInfo[10] : "1", Flag(cbManager),
                        cbDPhoto.Checked, cbDNotice.Checked, cbDLog.Checked,
                        Flag(cbAuthFP), Flag(cbAuthCard), Flag(cbAuthIDFP), Flag(cbAuthIDPW), Flag(cbAuthIDFPPW), Flag(cbAuthCardFPPW), Flag(cbAuthCardFP), Flag(cbAuthCardPW)));
                    // A user can lack a work record, so it is inserted when missing.
                    if (dbm.getUserWorkInfo(userID) != null)
                        res = Math.Min(res, dbm.updateUserWorkInfoToDB(workInfo));
                    else
                        res = Math.Min(res, dbm.insertUserWorkInfoToDB(workInfo));
                }

                if (alNewFPData != null)
                {
                    // Expects the five entries FormRegisterFP hands over. Fewer than five, or a
                    // non-byte[] entry, throws and is caught below as a failure.
                    byte[][] fp = (byte[][])alNewFPData.ToArray(typeof(byte[]));
                    // Replaces the stored templates (FormRegisterFP says so before it hands them over).
                    if (dbm.getUserFPData(userID).Count > 0)
                        res = Math.Min(res, dbm.updateUserFPDataToDB(userID, fp[0], fp[1], fp[2], fp[3], fp[4]));
                    else
                        res = Math.Min(res, dbm.insertUserFPDataToDB(userID, fp[0], fp[1], fp[2], fp[3], fp[4]));
                }
                // Runs only when a photo was chosen on this screen.
                if (newPhotoData != null)
                    res = Math.Min(res, dbm.updateUserInfoPhotoToDB(authID, newPhotoData));
            }
            catch (Exception ex)
            {
                // Steps completed before the exception are not undone here.
                res = 0;
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            MessageBox.Show(res > 0 ? "사용자 정보 저장 완료" : "사용자 정보 저장 실패");
            // The list is reloaded with the current search filters.
            loadUserList();
            // The attendance screens and polling read the users from DBManager's caches.
            dbm.loadShiftListData();
            // The saved user is shown again only if the filtered list contains the saved ID.
            // ShowUser clears the pending templates and photo, so a second save does not write
            // them again.
            foreach (string[] user in alUserList)
            {
                if (user[0] == userID)
                    ShowUser(user);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion needs a loaded user; a new, unsaved entry has no selectedUserID.
            if (selectedUserID == null)
            {
                MessageBox.Show("삭제할 사용자를 선택해주세요.");
                return;
            }
            if (MessageBox.Show("선택한 사용자의 인사, 인증, 지문, 근무 정보를 삭제합니다.", "사용자 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // The user being deleted is the selected one, not whatever ID is typed in the field.
            int res = dbm.deleteUserInfo(selectedUserID);
            MessageBox.Show(res > 0 ? "사용자 삭제 완료" : "사용자 삭제 실패");
            loadUserList();
            dbm.loadShiftListData();
            // The fields go back to a new entry, because the deleted user no longer exists.
            ClearUserInfo();
        }

        private void btnSMS_Click(object sender, EventArgs e)
        {
            if (selectedUserID == null)
            {
                MessageBox.Show("사용자를 선택해주세요.");
                return;
            }
            // Opened with the auth number as it currently reads in the field.
            using (userSMSManagementForm frmSMS = new userSMSManagementForm(tbAuthID.Text.Trim()))
            {
                frmSMS.ShowDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which removes the code-change subscription.
            Close();
        }
    }
}

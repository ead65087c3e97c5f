/*
 * Backs up and restores access and attendance data through a three-tab form that writes and reads
 * .db files. The constructor loads the weekly and daily time-zone lists from DBManager, fills
 * every time-zone combo from the weekly list and applies default settings. The backup tab searches
 * users into a grid, gathers the checked rows as DeviceUser records and passes them, with both
 * time-zone lists, to ExportUtils. The restore tabs load users or logs through LoadBackupUtils
 * into BindingLists bound to grids, then write checked users, or every loaded log, back into the
 * database through DBManager.
 */
#region using
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.Diagnostics;
#endregion using

namespace ZenneLix.TimeKeeper
{
    public partial class UsbBackupForm : Form
    {
        private ArrayList alDailyTimeZoneList;
        private ArrayList alWeeklyTimeZoneList;
        /// <summary>
        /// Database access object, created in the constructor and shared by every handler on the
        /// form.
        /// </summary>
        DBManager dbm;
        /// <summary>
        /// Check-all header cell of the first checkbox column in dgvUserList; its CheckAll value is
        /// copied into every row when a header is clicked.
        /// </summary>
        DGVColumnHeader dgvColumnHeader1;
        /// <summary>
        /// Same role as dgvColumnHeader1, but for the restore grid dgvBackupUserList.
        /// </summary>
        DGVColumnHeader dgvColumnHeader2;

        /// <summary>
        /// Settings object rebuilt from the controls on each backup click; it stays null until the
        /// first backup attempt.
        /// </summary>
        SystemConfig sc = null;
        /// <summary>
        /// Users gathered for export; it is cleared at the start of each backup, so it holds only
        /// the last run's selection.
        /// </summary>
        List<DeviceUser> lUsers = new List<DeviceUser>();

        /// <summary>
        /// Logs read from a backup file; replaced on every load, and btnLogRestore_Click reads it
        /// by grid row index, so the grid must stay bound to this exact list.
        /// </summary>
        BindingList<DeviceLog> blLogs = new BindingList<DeviceLog>();
        /// <summary>
        /// Users read from a backup file; btnUserRestore_Click reads it by grid row index, which
        /// relies on the grid's row order matching this list's order.
        /// </summary>
        BindingList<DeviceUser> blUsers = new BindingList<DeviceUser>();

        public UsbBackupForm()
        {
            InitializeComponent();
            // The DBManager and the time-zone lists must exist before InitBackupForm runs, because
            // it fills the combos from alWeeklyTimeZoneList.
            dbm = new DBManager();
            alDailyTimeZoneList = dbm.getDailyTimeZoneList();
            alWeeklyTimeZoneList = dbm.getWeeklyTimeZoneList();
            InitBackupForm();
        }
        #region USBBackupForm(background form)

        private void UsbBackupForm_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Adds a leading checkbox column to both user grids, hooks their check-all header clicks
        /// and fills the device type and time-zone combos before applying defaults.
        /// </summary>
        private void InitBackupForm()
        {
            // With auto-generation off, bound data appears only in the designer columns matched by
            // DataPropertyName, so no extra property columns show up.
            dgvUserList.AutoGenerateColumns = false;
            dgvBackupUserList.AutoGenerateColumns = false;
            dgvBackupLogList.AutoGenerateColumns = false;

            dgvColumnHeader1 = new DGVColumnHeader();
            // Inserting at index 0 shifts the designer columns to indices 1 through 5, which is
            // the layout that btnSearchUsers_Click and btnDoBackup_Click write and read by index.
            dgvUserList.Columns.Insert(0, new DataGridViewCheckBoxColumn());
            dgvUserList.Columns[0].Width = 30;
            dgvUserList.Columns[0].HeaderCell = dgvColumnHeader1;
            dgvUserList.ColumnHeaderMouseClick += dgvUserList_ColumnHeaderMouseClick;

            dgvColumnHeader2 = new DGVColumnHeader();
            dgvBackupUserList.Columns.Insert(0, new DataGridViewCheckBoxColumn());
            dgvBackupUserList.Columns[0].Width = 30;
            dgvBackupUserList.Columns[0].HeaderCell = dgvColumnHeader2;

            dgvBackupUserList.ColumnHeaderMouseClick += dgvBackupUserList_ColumnHeaderMouseClick;


            // The item order must follow SystemConfig.MainType, because btnDoBackup_Click casts
            // SelectedIndex straight to that enum.
            cbMainType.Items.Clear();
            cbMainType.Items.Add("미사용");
            cbMainType.Items.Add("SMART-F1");
            cbMainType.Items.Add("RB-3000V4.0");
            cbMainType.Items.Add("RB-3000V5.0");
            cbMainType.Items.Add("AD-3010");
            cbMainType.Items.Add("AS-3010");
            cbMainType.Items.Add("AS-3010V2.4");
            cbMainType.Items.Add("RB-3010");
            cbMainType.Items.Add("RB-3020");
            cbMainType.Items.Add("RB-3900V4.5");
            cbMainType.Items.Add("RB-3900V5.0");
            cbMainType.Items.Add("RB-480V2.0");
            cbMainType.Items.Add("UB-N6300");
            cbMainType.Items.Add("SMART-A1");
            cbMainType.Items.Add("U5000");
            cbMainType.Items.Add("M3");
            cbMainType.Items.Add("SMART-N808");
            cbMainType.Items.Add("ECLO");
            cbMainType.Items.Add("WOOJOO");
            cbMainType.Items.Add("NM3");
            cbMainType.Items.Add("SMART-A3");
            cbAuthFP.Items.Clear();
            cbAuthCard.Items.Clear();
            cbAuthIDFP.Items.Clear();
            cbAuthIDPW.Items.Clear();
            cbAuthCardFP.Items.Clear();
            cbAuthCardPW.Items.Clear();
            cbAuthIDFPPW.Items.Clear();
            cbAuthCardFPPW.Items.Clear();

            cbTAClockInTime.Items.Clear();
            cbTAClockOutTime.Items.Clear();
            cbTAGoingOutTime.Items.Clear();
            cbTAReturnTime.Items.Clear();

            // Each weekly zone is added as "index:name" to the same position in all fourteen
            // combos, so a given SelectedIndex means the same zone in every one of them.
            foreach (weeklyTimeZone item in alWeeklyTimeZoneList)
            {
                cbAuthFP.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
                cbAuthCard.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
                cbAuthIDFP.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
                cbAuthIDPW.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
                cbAuthCardFP.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
                cbAuthCardPW.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
                cbAuthIDFPPW.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
                cbAuthCardFPPW.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);

                cbTAClockInTime.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
                cbTAClockOutTime.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
                cbTAGoingOutTime.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
                cbTAReturnTime.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);

                cbRelayLockTime.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
                cbRelayUnlockTime.Items.Add(item.timeZoneIndex + ":" + item.timeZoneName);
            }

            InitBackupFormData();

        }
        /// <summary>
        /// Sets factory defaults; when there are fewer than two weekly time zones, the
        /// SelectedIndex = 1 assignments throw an ArgumentOutOfRangeException, and that happens
        /// inside the constructor.
        /// </summary>
        private void InitBackupFormData()
        {
            cbMainType.SelectedIndex = 0;
            tbSystemMasterPassword.Text = "1234";
            cbFingerprintInputEvent.SelectedIndex = 0;
            cbAuthFP.SelectedIndex = 0;
            cbAuthCard.SelectedIndex = 0;
            cbAuthIDFP.SelectedIndex = 0;
            cbAuthIDPW.SelectedIndex = 0;
            cbAuthCardFP.SelectedIndex = 1;
            cbAuthCardPW.SelectedIndex = 1;
            cbAuthIDFPPW.SelectedIndex = 1;
            cbAuthCardFPPW.SelectedIndex = 1;
            
            cbTAMode.SelectedIndex = 1;
            cbTAFixedKey.SelectedIndex = 0;
            cbTARelayEventCI.Checked = true;
            cbTARelayEventCO.Checked = false;
            cbTARelayEventGO.Checked = false;
            cbTARelayEventRT.Checked = true;
            cbTAClockInTime.SelectedIndex = 1;
            cbTAClockOutTime.SelectedIndex = 1;
            cbTAGoingOutTime.SelectedIndex = 1;
            cbTAReturnTime.SelectedIndex = 1;

            // Index 1 picks the second language item; the designer disables this combo, so the
            // user cannot change the value.
            cbLanguage.SelectedIndex = 1;
            cbLogoUse.SelectedIndex = 0;
            nudLogoInterval.Value = 60;
            // The volume box steps by 10; 60 is saved as 6 after the divide by 10 in
            // btnDoBackup_Click.
            nudSoundVolume.Value = 60;
            cbGreeting.SelectedIndex = 1;
            cbSetupTimeout.SelectedIndex = 0;
            nudMessageTimeOut.Value = 2;
            nudPasswordTimeout.Value = 10;
            cbSecurityLevel.SelectedIndex = 1;
            cbFingerprintView.SelectedIndex = 1;
            nudFingerprintTimeout.Value = 10;
            nudTamperSWAlarmTime.Value = 0;
            nudDoorForceOpenAlarmTime.Value = 0;
            cbAlarmUse.SelectedIndex = 0;
            cbUseDisconnectCheck.SelectedIndex = 0;
            cbRFCardType.SelectedIndex = 2;
            cbRelayDriveEvent.SelectedIndex = 3;
            cbRelayLockTime.SelectedIndex = 1;
            cbRelayUnlockTime.SelectedIndex = 1;
            nudRelayDuration.Value = 3;
            nudDoorOpenAlramTime.Value = 0;

        }
        
        /// <summary>
        /// Fires for a click on any column header, not only the checkbox column, and copies the
        /// header's CheckAll state into every row.
        /// </summary>
        private void dgvUserList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            for (int i = 0; i < dgvUserList.RowCount; i++)
            {
                dgvUserList[0, i].Value = dgvColumnHeader1.CheckAll; //사용자에게 보여지는 row index는 항상 0 이다. 다른 column은 0대신 e.ColumnIndex를 줘도 상관이 없지만
                //CheckBox Column의 index 가 0 이므로 명시적으로 0으로 쓴다.
            }
            // Commits the pending cell edit so the new checkbox values show at once and are the
            // values read later.
            dgvUserList.EndEdit();
        }
        #endregion USBBackupForm (background form)

        #region USB Backup Tab

        /// <summary>
        /// Refills dgvUserList from the database using the company, department and name filters;
        /// any exception goes only to the log file, with no message shown to the user.
        /// </summary>
        private void btnSearchUsers_Click(object sender, EventArgs e)
        {

            try
            {
                // Rows are added by hand rather than through binding, so clearing them is what
                // prevents duplicates between searches.
                dgvUserList.Rows.Clear();
                string username;
                string userCompany;
                string userDepartment;

                // Choosing the "전체" (all) entry becomes an empty filter string, which getUserList
                // receives in place of a company name; the department filter works the same way.
                if (cbUserCompany.Text != "전체" ) userCompany = cbUserCompany.Text;
                else userCompany = "";

                if ( cbUserDepartment.Text != "전체" ) userDepartment = cbUserDepartment.Text;
                else userDepartment = "";

                username = tbUserName.Text;
                dbm.loadShiftListData();
                ArrayList alUserList = dbm.getUserList(userCompany, userDepartment, "", "", username, "", false);
                foreach (string[] strUserInfo in alUserList)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(dgvUserList);
                    // Each new row starts unchecked, so the (bool) cast in btnDoBackup_Click
                    // always finds a value.
                    row.Cells[0].Value = false;                 // check box
                    row.Cells[1].Value = strUserInfo[0];        // userID
                    row.Cells[2].Value = strUserInfo[1];        // 인증번호
                    row.Cells[3].Value = strUserInfo[2];        // Name
                    row.Cells[4].Value = strUserInfo[3];        // company
                    row.Cells[5].Value = strUserInfo[4];        // department

                    dgvUserList.Rows.Add(row);
                }
                dgvUserList.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        /// <summary>
        /// Builds a SystemConfig from every settings control, gathers the checked users, loads both
        /// time-zone tables and, after the user confirms a file name, exports them; any failure is
        /// logged and reported with a single message box.
        /// </summary>
        private void btnDoBackup_Click(object sender, EventArgs e)
        {
            byte[] setting;
            int nTARelay = 0;
            byte[] quotes = null;
            try
            {
                sc = new SystemConfig();
                // Convert.ToInt16 throws on text that is not a number or that is above 32767, and
                // the catch below then aborts the whole backup.
                sc.SYSTEM_ID = (ushort)Convert.ToInt16(tbSystemID.Text);
                sc.MAIN_TYPE = (SystemConfig.MainType) cbMainType.SelectedIndex;
                sc.PASSWORD = tbSystemMasterPassword.Text;
                sc.FP_INPUT_EVENT = (SystemConfig.FPInputEvent) cbFingerprintInputEvent.SelectedIndex;
                // The stored value is the combo position, not the timeZoneIndex text shown before
                // the colon.
                sc.AUTH_FP = (uint) cbAuthFP.SelectedIndex;
                sc.AUTH_CARD = (uint) cbAuthCard.SelectedIndex;
                sc.AUTH_IDFP = (uint) cbAuthIDFP.SelectedIndex;
                sc.AUTH_IDPW = (uint) cbAuthIDPW.SelectedIndex;
                sc.AUTH_CARDFP = (uint) cbAuthCardFP.SelectedIndex;
                sc.AUTH_CARDPW = (uint) cbAuthCardPW.SelectedIndex;
                sc.AUTH_IDFPPW = (uint) cbAuthIDFPPW.SelectedIndex;
                sc.AUTH_CARDFPPW = (uint) cbAuthCardFPPW.SelectedIndex;
                sc.TA_MODE = (SystemConfig.TAMode) cbTAMode.SelectedIndex;
                sc.TA_FIXED_KEY = (SystemConfig.TAFixedKey) cbTAFixedKey.SelectedIndex;
                // Starts empty and ORs in one flag per checked box; with the defaults, clock-in
                // and return are checked, giving ClockIn | Return.
                sc.TA_RELAY_KEY = SystemConfig.TARelayKey.NotUse;
                
                if (cbTARelayEventCI.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.ClockIn;
                if (cbTARelayEventCO.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.ClockOut;
                if (cbTARelayEventGO.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.GoingOut;
                if (cbTARelayEventRT.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.Return;
                sc.TA_CLOCKIN_TIME = (uint) cbTAClockInTime.SelectedIndex;
                sc.TA_CLOCKOUT_TIME = (uint) cbTAClockOutTime.SelectedIndex;
                sc.TA_GOINGOUT_TIME = (uint) cbTAGoingOutTime.SelectedIndex;
                sc.TA_RETURN_TIME = (uint) cbTAReturnTime.SelectedIndex;
                sc.LANGUAGE = (SystemConfig.Language) cbLanguage.SelectedIndex;
                sc.USE_LOGO = (SystemConfig.Use) cbLogoUse.SelectedIndex;
                sc.LOGO_WAIT_TIME = (ushort) nudLogoInterval.Value;
                // The spinner runs in steps of 10, so dividing by 10 gives a small level; for
                // example, 60 becomes 6.
                sc.VOLUME = (byte) (nudSoundVolume.Value / 10);
                sc.GREETING = (SystemConfig.Greeting) cbGreeting.SelectedIndex;
                // The spinners count from 1 while the stored value counts from 0; for example, a
                // message time of 2 (range 1–5) is stored as 1 (range 0–4). The password and
                // fingerprint timeouts follow the same rule.
                sc.MESG_TIMEOUT = (byte) (nudMessageTimeOut.Value - 1);
                sc.PASSWORD_TIMEOUT = (byte) (nudPasswordTimeout.Value - 1);
                sc.SECURITY_LEVEL = (SystemConfig.SecurityLevel) cbSecurityLevel.SelectedIndex;
                sc.FP_VIEW = (SystemConfig.Use) cbFingerprintView.SelectedIndex;
                sc.FP_TIMEOUT = (byte) (nudFingerprintTimeout.Value - 1);
                sc.TAMPER_ALARM_TIME = (byte) nudTamperSWAlarmTime.Value;
                sc.DOOR_FORCE_ALARM_TIME = (byte) nudDoorForceOpenAlarmTime.Value;
                sc.USE_SIREN = (SystemConfig.Use) cbAlarmUse.SelectedIndex;
                sc.DISCONNECT_CHECK = (SystemConfig.Use) cbUseDisconnectCheck.SelectedIndex;
                sc.RFCARD_TYPE = (SystemConfig.RFCard) cbRFCardType.SelectedIndex;
                sc.RELAY_EVENT = (SystemConfig.RelayEvent) cbRelayDriveEvent.SelectedIndex;
                sc.RELAY_LOCK_TIME = (uint) cbRelayLockTime.SelectedIndex;
                sc.RELAY_UNLOCK_TIME = (uint) cbRelayUnlockTime.SelectedIndex;
                sc.RELAY_DURATION = (ushort) nudRelayDuration.Value;
                sc.DOOR_ALARM_TIME = (ushort) nudDoorOpenAlramTime.Value;
                
                // Serialises the settings; only the byte length is used here, in the console
                // trace.
                setting = sc.GetBytes();
                Console.WriteLine("setting bytes [{0}]", setting.Length);

                lUsers.Clear();
                for (int i = 0; i < dgvUserList.Rows.Count; i++)
                {
                    // Column 0 is the inserted checkbox column; search rows always set it, so the
                    // cast does not meet a null.
                    bool selected = (bool)dgvUserList.Rows[i].Cells[0].Value;

                    if (selected)
                    {
                        // Column 1 holds the user ID from strUserInfo[0], which is the key used to
                        // fetch the full backup record.
                        string strUserID = dgvUserList.Rows[i].Cells[1].Value.ToString();

                        // One database lookup runs per checked row, so a large selection means
                        // that many queries.
                        DeviceUser ud = dbm.getUserInfoForUsbBackup(strUserID);
                        lUsers.Add(ud);
                    }
                }
                Console.WriteLine("selected users [{0}] for backup", lUsers.Count);

                // The time zones are read from the database at export time rather than taken from
                // the lists loaded in the constructor.
                List<dailyTimeZone> dtzlist = dbm.GetDailyTimeZoneFromDB();
                if (dtzlist != null)
                {
                    Console.WriteLine("[{0}] daily timezone loaded.", dtzlist.Count);
                    foreach (dailyTimeZone dtz in dtzlist)
                    {
                        Console.WriteLine("Daily timezone {0}. {1}", dtz.timeZoneIndex, dtz.timeZoneName);
                    }
                }
                List<weeklyTimeZone> wtzlist = dbm.GetWeeklyTimeZoneFromDB();
                if (wtzlist != null)
                {
                    Console.WriteLine("[{0}] weekly timezone loaded.", wtzlist.Count);
                    foreach (weeklyTimeZone wtz in wtzlist)
                    {
                        Console.WriteLine("Weekly timezone {0}. {1}", wtz.timeZoneIndex, wtz.timeZoneName);
                    }
                }

                // Cancelling the save dialog ends the method silently, and nothing is written.
                if (sfdExport.ShowDialog() == DialogResult.OK)
                {
                    bool result = false;
                    // The using block disposes the exporter, closing the target file even if
                    // ExportUsers throws.
                    using (ExportUtils eu = new ExportUtils(sfdExport.FileName))
                    {
                        // When no row is checked, lUsers is empty and only the time-zone lists
                        // carry data into the export.
                        result = eu.ExportUsers(lUsers, dtzlist, wtzlist);
                    }
                    if (result) MessageBox.Show("백업 저장 완료");
                }
                
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
                MessageBox.Show("오류가 발생하여 백업을 진행할 수 없습니다.");
            }
        }

        #endregion USB Backup Tab
        #region User tab
        /// <summary>
        /// Same check-all behaviour as dgvUserList_ColumnHeaderMouseClick, applied to the grid of
        /// users loaded from a backup file.
        /// </summary>
        void dgvBackupUserList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            for (int i = 0; i < dgvBackupUserList.RowCount; i++)
            {
                dgvBackupUserList[0, i].Value = dgvColumnHeader2.CheckAll; //사용자에게 보여지는 row index는 항상 0 이다. 다른 column은 0대신 e.ColumnIndex를 줘도 상관이 없지만
                //CheckBox Column의 index 가 0 이므로 명시적으로 0으로 쓴다.
            }
            dgvBackupUserList.EndEdit();
        }
        #endregion User tab

        #region Log tab

        /// <summary>
        /// Loads logs from a chosen backup file into dgvBackupLogList, keeping only the date range
        /// when "기간지정" is checked; that filtered list is exactly what btnLogRestore_Click later
        /// restores.
        /// </summary>
        private void btnBackupLogsSearch_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so the times of day in the pickers do not matter.
            DateTime dtStart = dtpSearchStartDay.Value.Date;
            DateTime dtEnd = dtpSearchEndDay.Value.Date;

            // The check runs before the file dialog opens, so an invalid range never opens a file.
            if ( dtStart > dtEnd )
            {
                MessageBox.Show("시작일이 종료일보다 큽니다.");
                return;
            }

            if (ofdImport.ShowDialog() == DialogResult.OK)
            {
                bool result = false;
                
                using (LoadBackupUtils lbu = new LoadBackupUtils(ofdImport.FileName))
                {
                    try
                    {
                        List<DeviceLog> lDeviceLogs = lbu.LoadLogs();
                        if (lDeviceLogs != null)
                        {
                            if (rbDuration.Checked)
                            {
                                // The end bound is exclusive at midnight after dtEnd, so a log at
                                // 23:59:59 on the end day is kept and one at 00:00:00 on the next
                                // day is not.
                                List<DeviceLog> res = lDeviceLogs.Where(log => (log.EventTime >= dtStart && log.EventTime < dtEnd.AddDays(1))).ToList<DeviceLog>();
                                blLogs = new BindingList<DeviceLog>(res);
                            }
                            else
                            {
                                blLogs = new BindingList<DeviceLog>(lDeviceLogs);
                            }

                            BindingSource bs = new BindingSource();
                            bs.DataSource = blLogs;
                            // Binding through a new BindingSource replaces the previous list, so
                            // the grid rows and blLogs stay in the same order.
                            dgvBackupLogList.DataSource = bs;

                            MessageBox.Show(string.Format("{0}개의 로그를 가져왔습니다.", blLogs.Count));
                        }
                        else
                        {
                            // On a null result blLogs keeps its earlier contents while the rows
                            // are cleared.
                            dgvBackupLogList.Rows.Clear();
                            MessageBox.Show("로그 기록을 찾을 수 없습니다.");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Read or parse failures are only written to the log file; the grid keeps
                        // its previous contents.
                        fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the users from a backup file into blUsers and binds them to dgvBackupUserList for
        /// selection before restoring.
        /// </summary>
        private void btnUserFileOpen_Click(object sender, EventArgs e)
        {
            if (ofdImport.ShowDialog() == DialogResult.OK)
            {
                bool result = false;

                using (LoadBackupUtils lbu = new LoadBackupUtils(ofdImport.FileName))
                {
                    try
                    {
                        List<DeviceUser> lDeviceUsers = lbu.LoadUsers();
                        if (lDeviceUsers != null)
                        {
                            // The list is replaced, so checkbox states from an earlier load do not
                            // carry over to the new rows.
                            blUsers = new BindingList<DeviceUser>(lDeviceUsers);

                            BindingSource bs = new BindingSource();
                            bs.DataSource = blUsers;
                            dgvBackupUserList.DataSource = bs;

                            MessageBox.Show(string.Format("{0}명의 사용자를 가져왔습니다.", lDeviceUsers.Count));

                        }
                        else
                        {
                            dgvBackupUserList.Rows.Clear();
                            MessageBox.Show("사용자를 찾을 수 없습니다.");
                        }
                    }
                    catch (Exception ex)
                    {
                        fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
                    }
                }
            }

        }

        /// <summary>
        /// Loads every log from the chosen file into the log grid without a date filter.
        /// </summary>
        private void btnLogFileOpen_Click(object sender, EventArgs e)
        {
            if (ofdImport.ShowDialog() == DialogResult.OK)
            {
                bool result = false;

                using (LoadBackupUtils lbu = new LoadBackupUtils(ofdImport.FileName))
                {
                    try
                    {
                        List<DeviceLog> lDeviceLogs = lbu.LoadLogs();
                        if (lDeviceLogs != null)
                        {
                            blLogs = new BindingList<DeviceLog>(lDeviceLogs);

                            BindingSource bs = new BindingSource();
                            bs.DataSource = blLogs;
                            dgvBackupLogList.DataSource = bs;
                            
                            MessageBox.Show(string.Format("{0}개의 로그를 가져왔습니다.", lDeviceLogs.Count));

                        }
                        else
                        {
                            dgvBackupLogList.Rows.Clear();
                            MessageBox.Show("로그 기록을 찾을 수 없습니다.");
                        }
                    }
                    catch (Exception ex)
                    {
                        fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
                    }
                }
            }
            
        }
        /// <summary>
        /// After confirmation, writes each checked backup user into the PC database; per the
        /// prompt, a user whose authentication number already exists is updated.
        /// </summary>
        private void btnUserRestore_Click(object sender, EventArgs e)
        {
            if ( MessageBox.Show("선택된 사용자 정보를 PC에 복원합니다. PC에 존재하는 같은 인증번호의 사용자 정보는 업데이트 됩니다.", "사용자 정보 복원", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int restoredUsers = 0;
                string targetID = string.Empty;
                for (int i = 0; i < dgvBackupUserList.Rows.Count; i++)
                {
                    // The unbound checkbox cell is null until it is touched, so null counts as
                    // unchecked.
                    bool selected = (bool)(dgvBackupUserList.Rows[i].Cells[0].Value != null ? dgvBackupUserList.Rows[i].Cells[0].Value : false);
                    
                    if (selected)
                    {
                        // Row i maps to blUsers[i] only while the grid shows the bound list
                        // unsorted and unfiltered.
                        DeviceUser user = blUsers[i];

                        bool result = dbm.RestoreUserFromBackup( user );
                        Console.WriteLine("User ID [{0}] AuthID [{1}] Name [{2}] photo [{3}] for backup", user.employeeID, user.ID, user.name
                            , user.userPhoto != null ? user.userPhoto.Length : 0);
                        // Only successful writes are counted; failed users are not named in the
                        // result message.
                        if (result) ++restoredUsers;
                    }
                }

                MessageBox.Show(string.Format("{0} 사용자 복원 성공", restoredUsers));

            }
        }

        /// <summary>
        /// Converts every log currently in the grid into a string array and inserts them as
        /// attendance or meal events, tagged with the device ID and location typed by the user.
        /// </summary>
        private void btnLogRestore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("선택된 기간의 인증기록을 PC에 복원합니다.", "인증 기록 복원", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ArrayList alLogs = new ArrayList();
                ArrayList alFail = new ArrayList();
                string logTime = string.Empty;
                string logType = string.Empty;
                string logMode = string.Empty;
                string logStatus = string.Empty;
                string logTAFlag = string.Empty;
                string authID = string.Empty;

                string deviceID = tbDeviceID.Text.Trim();
                string location = tbLocation.Text.Trim();

                int nInputCount = 0;

                // Values are trimmed first, so whitespace-only input is also rejected.
                if (string.IsNullOrEmpty(deviceID) || string.IsNullOrEmpty(location))
                {
                    MessageBox.Show("로그복원을 위해 로그가 발생한 장비의 ID와 설치위치를 입력해주세요.");
                    return;
                }

                // Every row is restored, not only selected ones; the date filter was already
                // applied when the file was loaded.
                for (int i = 0; i < dgvBackupLogList.Rows.Count; i++)
                {
                    DeviceLog log = blLogs[i];
                    logTime = log.EventTime.ToString("yyyy-MM-dd HH:mm:ss");
                    logType = log.EventType;
                    logMode = log.mode.ToString();
                    logStatus = log.status.ToString();
                    logTAFlag = log.TA.ToString();
                    authID = log.ID.ToString();

                    // Positional record layout: time, event type, mode, status, TA flag, auth ID,
                    // two empty fields, location, device ID.
                    string[] strLog = { logTime, logType, logMode, logStatus, logTAFlag, authID, "", "", location, deviceID };
                    alLogs.Add(strLog);  
                }

                if (rbRestoreWorkData.Checked)
                {
                    // Only the attendance path reports failures through alFail; the meal path
                    // returns just a count.
                    nInputCount = dbm.insertInOutEvent(alLogs, ref alFail);
                }
                else
                {
                    nInputCount = dbm.insertMealEvent(alLogs);
                }
                
                // A return of -1, or any failure entry, shows the error message listing the failed
                // entry numbers; otherwise the completion message is shown.
                if (nInputCount == -1 || alFail.Count > 0)
                {
                    String strNotInputList = "오류가 있습니다. 이상 데이터 : ";

                    foreach (int no in alFail)
                    {
                        strNotInputList += no.ToString();
                        strNotInputList += ", ";
                    }
                    MessageBox.Show(strNotInputList);
                }
                else
                    MessageBox.Show("복구가 끝났습니다");
            }
        }

        #endregion Log tab

    }
}

namespace ZenneLix.TimeKeeper
{
    partial class UsbBackupForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcBackup = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.doubleBufferedPanel1 = new DoubleBufferedPanel();
            this.doubleBufferedPanel5 = new DoubleBufferedPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.btnDoBackup = new System.Windows.Forms.Button();
            this.gbUserInfo = new System.Windows.Forms.GroupBox();
            this.dgvUserList = new System.Windows.Forms.DataGridView();
            this.userID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userAuthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사원명 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doubleBufferedPanel2 = new DoubleBufferedPanel();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.lbUserName = new System.Windows.Forms.Label();
            this.btnSearchUsers = new System.Windows.Forms.Button();
            this.cbUserCompany = new System.Windows.Forms.ComboBox();
            this.cbUserDepartment = new System.Windows.Forms.ComboBox();
            this.lbUserDepartmentName = new System.Windows.Forms.Label();
            this.lbUserCompanyName = new System.Windows.Forms.Label();
            this.gbSystemInfo = new System.Windows.Forms.GroupBox();
            this.gbDevice = new System.Windows.Forms.GroupBox();
            this.nudDoorOpenAlramTime = new System.Windows.Forms.NumericUpDown();
            this.lbDoorOpenAlramTime = new System.Windows.Forms.Label();
            this.nudRelayDuration = new System.Windows.Forms.NumericUpDown();
            this.lbRelayDuration = new System.Windows.Forms.Label();
            this.cbRelayUnlockTime = new System.Windows.Forms.ComboBox();
            this.cbRelayLockTime = new System.Windows.Forms.ComboBox();
            this.cbUseDisconnectCheck = new System.Windows.Forms.ComboBox();
            this.lbRelayLockTime = new System.Windows.Forms.Label();
            this.lbRFCardType = new System.Windows.Forms.Label();
            this.cbRFCardType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbRelayUnlockTime = new System.Windows.Forms.Label();
            this.lbRelayDriveEvent = new System.Windows.Forms.Label();
            this.cbAlarmUse = new System.Windows.Forms.ComboBox();
            this.cbRelayDriveEvent = new System.Windows.Forms.ComboBox();
            this.nudTamperSWAlarmTime = new System.Windows.Forms.NumericUpDown();
            this.nudDoorForceOpenAlarmTime = new System.Windows.Forms.NumericUpDown();
            this.lbDoorForceOpenAlarmTime = new System.Windows.Forms.Label();
            this.lbTamperSWAlarmTime = new System.Windows.Forms.Label();
            this.nudFingerprintTimeout = new System.Windows.Forms.NumericUpDown();
            this.lbFingerprintTimeout = new System.Windows.Forms.Label();
            this.cbFingerprintView = new System.Windows.Forms.ComboBox();
            this.lbFingerprintView = new System.Windows.Forms.Label();
            this.cbSecurityLevel = new System.Windows.Forms.ComboBox();
            this.lbSecurityLevel = new System.Windows.Forms.Label();
            this.lbIntruderAlarm = new System.Windows.Forms.Label();
            this.gbScreen = new System.Windows.Forms.GroupBox();
            this.lbGreeting = new System.Windows.Forms.Label();
            this.nudPasswordTimeout = new System.Windows.Forms.NumericUpDown();
            this.cbGreeting = new System.Windows.Forms.ComboBox();
            this.lbPasswordTimeout = new System.Windows.Forms.Label();
            this.cbSetupTimeout = new System.Windows.Forms.ComboBox();
            this.nudMessageTimeOut = new System.Windows.Forms.NumericUpDown();
            this.lbMessageTimeOut = new System.Windows.Forms.Label();
            this.lbLanguage = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.lbBackground = new System.Windows.Forms.Label();
            this.cbLogoUse = new System.Windows.Forms.ComboBox();
            this.lbSlideShowInterval = new System.Windows.Forms.Label();
            this.nudLogoInterval = new System.Windows.Forms.NumericUpDown();
            this.lbSoundVolume = new System.Windows.Forms.Label();
            this.nudSoundVolume = new System.Windows.Forms.NumericUpDown();
            this.lbSetupTimeout = new System.Windows.Forms.Label();
            this.gbSystem = new System.Windows.Forms.GroupBox();
            this.cbTARelayEventRT = new System.Windows.Forms.CheckBox();
            this.cbTARelayEventGO = new System.Windows.Forms.CheckBox();
            this.cbTARelayEventCO = new System.Windows.Forms.CheckBox();
            this.cbTARelayEventCI = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbTAReturnTime = new System.Windows.Forms.ComboBox();
            this.cbAuthCardFPPW = new System.Windows.Forms.ComboBox();
            this.cbTAGoingOutTime = new System.Windows.Forms.ComboBox();
            this.lbSystemID = new System.Windows.Forms.Label();
            this.cbTAClockOutTime = new System.Windows.Forms.ComboBox();
            this.cbAuthIDFPPW = new System.Windows.Forms.ComboBox();
            this.cbTAClockInTime = new System.Windows.Forms.ComboBox();
            this.tbSystemID = new System.Windows.Forms.TextBox();
            this.lbTAMode = new System.Windows.Forms.Label();
            this.lbTAFixedKey = new System.Windows.Forms.Label();
            this.lbTAClockInTime = new System.Windows.Forms.Label();
            this.cbAuthCardPW = new System.Windows.Forms.ComboBox();
            this.cbTAFixedKey = new System.Windows.Forms.ComboBox();
            this.cbTAMode = new System.Windows.Forms.ComboBox();
            this.lbTAClockOutTime = new System.Windows.Forms.Label();
            this.cbMainType = new System.Windows.Forms.ComboBox();
            this.cbAuthCardFP = new System.Windows.Forms.ComboBox();
            this.lbMainType = new System.Windows.Forms.Label();
            this.lbTAGoingOutTime = new System.Windows.Forms.Label();
            this.cbAuthIDPW = new System.Windows.Forms.ComboBox();
            this.lbFingerprintInputEvent = new System.Windows.Forms.Label();
            this.lbTAReturnTime = new System.Windows.Forms.Label();
            this.cbAuthIDFP = new System.Windows.Forms.ComboBox();
            this.cbFingerprintInputEvent = new System.Windows.Forms.ComboBox();
            this.cbAuthCard = new System.Windows.Forms.ComboBox();
            this.tbSystemMasterPassword = new System.Windows.Forms.TextBox();
            this.cbAuthFP = new System.Windows.Forms.ComboBox();
            this.lbSystemMasterPassword = new System.Windows.Forms.Label();
            this.lbAuthFP = new System.Windows.Forms.Label();
            this.lbAuthCard = new System.Windows.Forms.Label();
            this.lbAuthCardFPPW = new System.Windows.Forms.Label();
            this.lbAuthIDFP = new System.Windows.Forms.Label();
            this.lbAuthIDFPPW = new System.Windows.Forms.Label();
            this.lbAuthIDPW = new System.Windows.Forms.Label();
            this.lbAuthCardPW = new System.Windows.Forms.Label();
            this.lbAuthCardFP = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.doubleBufferedPanel3 = new DoubleBufferedPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvBackupUserList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColRFcard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColFingerprints = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doubleBufferedPanel4 = new DoubleBufferedPanel();
            this.btnUserRestore = new System.Windows.Forms.Button();
            this.btnUserFileOpen = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.doubleBufferedPanel7 = new DoubleBufferedPanel();
            this.gbUserAccessList = new System.Windows.Forms.GroupBox();
            this.dgvBackupLogList = new System.Windows.Forms.DataGridView();
            this.dgvEventDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUserAuthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUserEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUserDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColCnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doubleBufferedPanel9 = new DoubleBufferedPanel();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbDuration = new System.Windows.Forms.RadioButton();
            this.btnBackupLogsSearch = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpSearchEndDay = new System.Windows.Forms.DateTimePicker();
            this.dtpSearchStartDay = new System.Windows.Forms.DateTimePicker();
            this.doubleBufferedPanel8 = new DoubleBufferedPanel();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbDeviceID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rbRestoreMealData = new System.Windows.Forms.RadioButton();
            this.rbRestoreWorkData = new System.Windows.Forms.RadioButton();
            this.btnLogRestore = new System.Windows.Forms.Button();
            this.sfdExport = new System.Windows.Forms.SaveFileDialog();
            this.ofdImport = new System.Windows.Forms.OpenFileDialog();
            this.tcBackup.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.doubleBufferedPanel1.SuspendLayout();
            this.doubleBufferedPanel5.SuspendLayout();
            this.gbUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserList)).BeginInit();
            this.doubleBufferedPanel2.SuspendLayout();
            this.gbSystemInfo.SuspendLayout();
            this.gbDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDoorOpenAlramTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelayDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTamperSWAlarmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDoorForceOpenAlarmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFingerprintTimeout)).BeginInit();
            this.gbScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPasswordTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMessageTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogoInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoundVolume)).BeginInit();
            this.gbSystem.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.doubleBufferedPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackupUserList)).BeginInit();
            this.doubleBufferedPanel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.doubleBufferedPanel7.SuspendLayout();
            this.gbUserAccessList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackupLogList)).BeginInit();
            this.doubleBufferedPanel9.SuspendLayout();
            this.doubleBufferedPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcBackup
            // 
            this.tcBackup.Controls.Add(this.tabPage1);
            this.tcBackup.Controls.Add(this.tabPage2);
            this.tcBackup.Controls.Add(this.tabPage3);
            this.tcBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcBackup.Location = new System.Drawing.Point(3, 3);
            this.tcBackup.Name = "tcBackup";
            this.tcBackup.SelectedIndex = 0;
            this.tcBackup.Size = new System.Drawing.Size(778, 615);
            this.tcBackup.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tabPage1.Controls.Add(this.doubleBufferedPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(770, 589);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "사용자 및 타임존 백업";
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.AutoScroll = true;
            this.doubleBufferedPanel1.Controls.Add(this.doubleBufferedPanel5);
            this.doubleBufferedPanel1.Controls.Add(this.gbUserInfo);
            this.doubleBufferedPanel1.Controls.Add(this.gbSystemInfo);
            this.doubleBufferedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel1.Location = new System.Drawing.Point(3, 3);
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            this.doubleBufferedPanel1.Size = new System.Drawing.Size(764, 583);
            this.doubleBufferedPanel1.TabIndex = 0;
            // 
            // doubleBufferedPanel5
            // 
            this.doubleBufferedPanel5.Controls.Add(this.label6);
            this.doubleBufferedPanel5.Controls.Add(this.btnDoBackup);
            this.doubleBufferedPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferedPanel5.Location = new System.Drawing.Point(0, 759);
            this.doubleBufferedPanel5.Name = "doubleBufferedPanel5";
            this.doubleBufferedPanel5.Size = new System.Drawing.Size(747, 38);
            this.doubleBufferedPanel5.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(442, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(290, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "백업할 사용자를 지정하지 않으면 타임존만 백업";
            // 
            // btnDoBackup
            // 
            this.btnDoBackup.Location = new System.Drawing.Point(322, 8);
            this.btnDoBackup.Name = "btnDoBackup";
            this.btnDoBackup.Size = new System.Drawing.Size(103, 23);
            this.btnDoBackup.TabIndex = 0;
            this.btnDoBackup.Text = "백업파일 저장";
            this.btnDoBackup.UseVisualStyleBackColor = true;
            this.btnDoBackup.Click += new System.EventHandler(this.btnDoBackup_Click);
            // 
            // gbUserInfo
            // 
            this.gbUserInfo.Controls.Add(this.dgvUserList);
            this.gbUserInfo.Controls.Add(this.doubleBufferedPanel2);
            this.gbUserInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbUserInfo.Location = new System.Drawing.Point(0, 466);
            this.gbUserInfo.Name = "gbUserInfo";
            this.gbUserInfo.Size = new System.Drawing.Size(747, 293);
            this.gbUserInfo.TabIndex = 1;
            this.gbUserInfo.TabStop = false;
            this.gbUserInfo.Text = "사용자 목록";
            // 
            // dgvUserList
            // 
            this.dgvUserList.AllowUserToAddRows = false;
            this.dgvUserList.AllowUserToDeleteRows = false;
            this.dgvUserList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUserList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.userID,
            this.userAuthID,
            this.사원명,
            this.userCompany,
            this.userDepartment});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUserList.Location = new System.Drawing.Point(3, 52);
            this.dgvUserList.MultiSelect = false;
            this.dgvUserList.Name = "dgvUserList";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUserList.RowHeadersVisible = false;
            this.dgvUserList.RowTemplate.Height = 23;
            this.dgvUserList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserList.Size = new System.Drawing.Size(741, 238);
            this.dgvUserList.TabIndex = 1;
            // 
            // userID
            // 
            this.userID.DataPropertyName = "UserId";
            this.userID.HeaderText = "사원번호";
            this.userID.Name = "userID";
            this.userID.ReadOnly = true;
            this.userID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.userID.Width = 85;
            // 
            // userAuthID
            // 
            this.userAuthID.DataPropertyName = "AuthId";
            this.userAuthID.HeaderText = "인증번호";
            this.userAuthID.Name = "userAuthID";
            this.userAuthID.ReadOnly = true;
            this.userAuthID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // 사원명
            // 
            this.사원명.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.사원명.DataPropertyName = "Username";
            this.사원명.HeaderText = "사원명";
            this.사원명.Name = "사원명";
            this.사원명.ReadOnly = true;
            // 
            // userCompany
            // 
            this.userCompany.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.userCompany.DataPropertyName = "Company";
            this.userCompany.HeaderText = "회사명";
            this.userCompany.Name = "userCompany";
            this.userCompany.ReadOnly = true;
            // 
            // userDepartment
            // 
            this.userDepartment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.userDepartment.DataPropertyName = "Department";
            this.userDepartment.HeaderText = "부서명";
            this.userDepartment.Name = "userDepartment";
            this.userDepartment.ReadOnly = true;
            // 
            // doubleBufferedPanel2
            // 
            this.doubleBufferedPanel2.Controls.Add(this.tbUserName);
            this.doubleBufferedPanel2.Controls.Add(this.lbUserName);
            this.doubleBufferedPanel2.Controls.Add(this.btnSearchUsers);
            this.doubleBufferedPanel2.Controls.Add(this.cbUserCompany);
            this.doubleBufferedPanel2.Controls.Add(this.cbUserDepartment);
            this.doubleBufferedPanel2.Controls.Add(this.lbUserDepartmentName);
            this.doubleBufferedPanel2.Controls.Add(this.lbUserCompanyName);
            this.doubleBufferedPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferedPanel2.Location = new System.Drawing.Point(3, 17);
            this.doubleBufferedPanel2.Name = "doubleBufferedPanel2";
            this.doubleBufferedPanel2.Size = new System.Drawing.Size(741, 35);
            this.doubleBufferedPanel2.TabIndex = 0;
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(502, 6);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(95, 21);
            this.tbUserName.TabIndex = 5;
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.lbUserName.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserName.Location = new System.Drawing.Point(455, 9);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(41, 12);
            this.lbUserName.TabIndex = 4;
            this.lbUserName.Text = "사원명";
            // 
            // btnSearchUsers
            // 
            this.btnSearchUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchUsers.Location = new System.Drawing.Point(620, 6);
            this.btnSearchUsers.Name = "btnSearchUsers";
            this.btnSearchUsers.Size = new System.Drawing.Size(87, 23);
            this.btnSearchUsers.TabIndex = 6;
            this.btnSearchUsers.Text = "사용자 검색";
            this.btnSearchUsers.UseVisualStyleBackColor = true;
            this.btnSearchUsers.Click += new System.EventHandler(this.btnSearchUsers_Click);
            // 
            // cbUserCompany
            // 
            this.cbUserCompany.FormattingEnabled = true;
            this.cbUserCompany.Location = new System.Drawing.Point(80, 6);
            this.cbUserCompany.Name = "cbUserCompany";
            this.cbUserCompany.Size = new System.Drawing.Size(146, 20);
            this.cbUserCompany.TabIndex = 1;
            // 
            // cbUserDepartment
            // 
            this.cbUserDepartment.FormattingEnabled = true;
            this.cbUserDepartment.ItemHeight = 12;
            this.cbUserDepartment.Location = new System.Drawing.Point(295, 6);
            this.cbUserDepartment.Name = "cbUserDepartment";
            this.cbUserDepartment.Size = new System.Drawing.Size(138, 20);
            this.cbUserDepartment.TabIndex = 3;
            // 
            // lbUserDepartmentName
            // 
            this.lbUserDepartmentName.AutoSize = true;
            this.lbUserDepartmentName.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserDepartmentName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserDepartmentName.Location = new System.Drawing.Point(248, 9);
            this.lbUserDepartmentName.Name = "lbUserDepartmentName";
            this.lbUserDepartmentName.Size = new System.Drawing.Size(41, 12);
            this.lbUserDepartmentName.TabIndex = 2;
            this.lbUserDepartmentName.Text = "부서명";
            // 
            // lbUserCompanyName
            // 
            this.lbUserCompanyName.AutoSize = true;
            this.lbUserCompanyName.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserCompanyName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserCompanyName.Location = new System.Drawing.Point(33, 9);
            this.lbUserCompanyName.Name = "lbUserCompanyName";
            this.lbUserCompanyName.Size = new System.Drawing.Size(41, 12);
            this.lbUserCompanyName.TabIndex = 0;
            this.lbUserCompanyName.Text = "회사명";
            // 
            // gbSystemInfo
            // 
            this.gbSystemInfo.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbSystemInfo.Controls.Add(this.gbDevice);
            this.gbSystemInfo.Controls.Add(this.gbScreen);
            this.gbSystemInfo.Controls.Add(this.gbSystem);
            this.gbSystemInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSystemInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbSystemInfo.Location = new System.Drawing.Point(0, 0);
            this.gbSystemInfo.Name = "gbSystemInfo";
            this.gbSystemInfo.Size = new System.Drawing.Size(747, 466);
            this.gbSystemInfo.TabIndex = 0;
            this.gbSystemInfo.TabStop = false;
            this.gbSystemInfo.Text = "시스템 정보";
            this.gbSystemInfo.Visible = false;
            // 
            // gbDevice
            // 
            this.gbDevice.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbDevice.Controls.Add(this.nudDoorOpenAlramTime);
            this.gbDevice.Controls.Add(this.lbDoorOpenAlramTime);
            this.gbDevice.Controls.Add(this.nudRelayDuration);
            this.gbDevice.Controls.Add(this.lbRelayDuration);
            this.gbDevice.Controls.Add(this.cbRelayUnlockTime);
            this.gbDevice.Controls.Add(this.cbRelayLockTime);
            this.gbDevice.Controls.Add(this.cbUseDisconnectCheck);
            this.gbDevice.Controls.Add(this.lbRelayLockTime);
            this.gbDevice.Controls.Add(this.lbRFCardType);
            this.gbDevice.Controls.Add(this.cbRFCardType);
            this.gbDevice.Controls.Add(this.label2);
            this.gbDevice.Controls.Add(this.lbRelayUnlockTime);
            this.gbDevice.Controls.Add(this.lbRelayDriveEvent);
            this.gbDevice.Controls.Add(this.cbAlarmUse);
            this.gbDevice.Controls.Add(this.cbRelayDriveEvent);
            this.gbDevice.Controls.Add(this.nudTamperSWAlarmTime);
            this.gbDevice.Controls.Add(this.nudDoorForceOpenAlarmTime);
            this.gbDevice.Controls.Add(this.lbDoorForceOpenAlarmTime);
            this.gbDevice.Controls.Add(this.lbTamperSWAlarmTime);
            this.gbDevice.Controls.Add(this.nudFingerprintTimeout);
            this.gbDevice.Controls.Add(this.lbFingerprintTimeout);
            this.gbDevice.Controls.Add(this.cbFingerprintView);
            this.gbDevice.Controls.Add(this.lbFingerprintView);
            this.gbDevice.Controls.Add(this.cbSecurityLevel);
            this.gbDevice.Controls.Add(this.lbSecurityLevel);
            this.gbDevice.Controls.Add(this.lbIntruderAlarm);
            this.gbDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDevice.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbDevice.Location = new System.Drawing.Point(3, 333);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Size = new System.Drawing.Size(741, 130);
            this.gbDevice.TabIndex = 2;
            this.gbDevice.TabStop = false;
            this.gbDevice.Text = "장치";
            // 
            // nudDoorOpenAlramTime
            // 
            this.nudDoorOpenAlramTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudDoorOpenAlramTime.Location = new System.Drawing.Point(306, 96);
            this.nudDoorOpenAlramTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudDoorOpenAlramTime.Name = "nudDoorOpenAlramTime";
            this.nudDoorOpenAlramTime.Size = new System.Drawing.Size(52, 21);
            this.nudDoorOpenAlramTime.TabIndex = 12;
            this.nudDoorOpenAlramTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbDoorOpenAlramTime
            // 
            this.lbDoorOpenAlramTime.AutoSize = true;
            this.lbDoorOpenAlramTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbDoorOpenAlramTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDoorOpenAlramTime.Location = new System.Drawing.Point(195, 98);
            this.lbDoorOpenAlramTime.Name = "lbDoorOpenAlramTime";
            this.lbDoorOpenAlramTime.Size = new System.Drawing.Size(101, 12);
            this.lbDoorOpenAlramTime.TabIndex = 25;
            this.lbDoorOpenAlramTime.Text = "문 열림 경고 시간";
            // 
            // nudRelayDuration
            // 
            this.nudRelayDuration.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudRelayDuration.Location = new System.Drawing.Point(117, 96);
            this.nudRelayDuration.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudRelayDuration.Name = "nudRelayDuration";
            this.nudRelayDuration.Size = new System.Drawing.Size(55, 21);
            this.nudRelayDuration.TabIndex = 11;
            this.nudRelayDuration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbRelayDuration
            // 
            this.lbRelayDuration.AutoSize = true;
            this.lbRelayDuration.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRelayDuration.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbRelayDuration.Location = new System.Drawing.Point(33, 98);
            this.lbRelayDuration.Name = "lbRelayDuration";
            this.lbRelayDuration.Size = new System.Drawing.Size(73, 12);
            this.lbRelayDuration.TabIndex = 23;
            this.lbRelayDuration.Text = "문 열림 시간";
            // 
            // cbRelayUnlockTime
            // 
            this.cbRelayUnlockTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbRelayUnlockTime.FormattingEnabled = true;
            this.cbRelayUnlockTime.Location = new System.Drawing.Point(620, 70);
            this.cbRelayUnlockTime.Name = "cbRelayUnlockTime";
            this.cbRelayUnlockTime.Size = new System.Drawing.Size(104, 20);
            this.cbRelayUnlockTime.TabIndex = 10;
            // 
            // cbRelayLockTime
            // 
            this.cbRelayLockTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbRelayLockTime.FormattingEnabled = true;
            this.cbRelayLockTime.Location = new System.Drawing.Point(449, 70);
            this.cbRelayLockTime.Name = "cbRelayLockTime";
            this.cbRelayLockTime.Size = new System.Drawing.Size(106, 20);
            this.cbRelayLockTime.TabIndex = 9;
            // 
            // cbUseDisconnectCheck
            // 
            this.cbUseDisconnectCheck.FormattingEnabled = true;
            this.cbUseDisconnectCheck.Items.AddRange(new object[] {
            "미사용",
            "사용"});
            this.cbUseDisconnectCheck.Location = new System.Drawing.Point(498, 44);
            this.cbUseDisconnectCheck.Name = "cbUseDisconnectCheck";
            this.cbUseDisconnectCheck.Size = new System.Drawing.Size(71, 20);
            this.cbUseDisconnectCheck.TabIndex = 6;
            // 
            // lbRelayLockTime
            // 
            this.lbRelayLockTime.AutoSize = true;
            this.lbRelayLockTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRelayLockTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbRelayLockTime.Location = new System.Drawing.Point(390, 73);
            this.lbRelayLockTime.Name = "lbRelayLockTime";
            this.lbRelayLockTime.Size = new System.Drawing.Size(53, 12);
            this.lbRelayLockTime.TabIndex = 19;
            this.lbRelayLockTime.Text = "닫힘시간";
            // 
            // lbRFCardType
            // 
            this.lbRFCardType.AutoSize = true;
            this.lbRFCardType.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRFCardType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbRFCardType.Location = new System.Drawing.Point(38, 73);
            this.lbRFCardType.Name = "lbRFCardType";
            this.lbRFCardType.Size = new System.Drawing.Size(44, 12);
            this.lbRFCardType.TabIndex = 15;
            this.lbRFCardType.Text = "RF카드";
            this.lbRFCardType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbRFCardType
            // 
            this.cbRFCardType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbRFCardType.FormattingEnabled = true;
            this.cbRFCardType.Items.AddRange(new object[] {
            "미사용",
            "125KHz",
            "13.56MHz"});
            this.cbRFCardType.Location = new System.Drawing.Point(90, 70);
            this.cbRFCardType.Name = "cbRFCardType";
            this.cbRFCardType.Size = new System.Drawing.Size(82, 20);
            this.cbRFCardType.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(395, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "리더기 단선 체크";
            // 
            // lbRelayUnlockTime
            // 
            this.lbRelayUnlockTime.AutoSize = true;
            this.lbRelayUnlockTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRelayUnlockTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbRelayUnlockTime.Location = new System.Drawing.Point(561, 73);
            this.lbRelayUnlockTime.Name = "lbRelayUnlockTime";
            this.lbRelayUnlockTime.Size = new System.Drawing.Size(53, 12);
            this.lbRelayUnlockTime.TabIndex = 21;
            this.lbRelayUnlockTime.Text = "열림시간";
            // 
            // lbRelayDriveEvent
            // 
            this.lbRelayDriveEvent.AutoSize = true;
            this.lbRelayDriveEvent.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRelayDriveEvent.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbRelayDriveEvent.Location = new System.Drawing.Point(195, 73);
            this.lbRelayDriveEvent.Name = "lbRelayDriveEvent";
            this.lbRelayDriveEvent.Size = new System.Drawing.Size(85, 12);
            this.lbRelayDriveEvent.TabIndex = 17;
            this.lbRelayDriveEvent.Text = "문 열림 이벤트";
            // 
            // cbAlarmUse
            // 
            this.cbAlarmUse.FormattingEnabled = true;
            this.cbAlarmUse.Items.AddRange(new object[] {
            "미사용",
            "사용"});
            this.cbAlarmUse.Location = new System.Drawing.Point(306, 44);
            this.cbAlarmUse.Name = "cbAlarmUse";
            this.cbAlarmUse.Size = new System.Drawing.Size(67, 20);
            this.cbAlarmUse.TabIndex = 5;
            // 
            // cbRelayDriveEvent
            // 
            this.cbRelayDriveEvent.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbRelayDriveEvent.FormattingEnabled = true;
            this.cbRelayDriveEvent.Items.AddRange(new object[] {
            "미사용",
            "인증",
            "근태",
            "근태+인증",
            "상시"});
            this.cbRelayDriveEvent.Location = new System.Drawing.Point(286, 70);
            this.cbRelayDriveEvent.Name = "cbRelayDriveEvent";
            this.cbRelayDriveEvent.Size = new System.Drawing.Size(87, 20);
            this.cbRelayDriveEvent.TabIndex = 8;
            // 
            // nudTamperSWAlarmTime
            // 
            this.nudTamperSWAlarmTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudTamperSWAlarmTime.Location = new System.Drawing.Point(683, 17);
            this.nudTamperSWAlarmTime.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudTamperSWAlarmTime.Name = "nudTamperSWAlarmTime";
            this.nudTamperSWAlarmTime.Size = new System.Drawing.Size(41, 21);
            this.nudTamperSWAlarmTime.TabIndex = 3;
            // 
            // nudDoorForceOpenAlarmTime
            // 
            this.nudDoorForceOpenAlarmTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudDoorForceOpenAlarmTime.Location = new System.Drawing.Point(132, 44);
            this.nudDoorForceOpenAlarmTime.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudDoorForceOpenAlarmTime.Name = "nudDoorForceOpenAlarmTime";
            this.nudDoorForceOpenAlarmTime.Size = new System.Drawing.Size(40, 21);
            this.nudDoorForceOpenAlarmTime.TabIndex = 4;
            // 
            // lbDoorForceOpenAlarmTime
            // 
            this.lbDoorForceOpenAlarmTime.AutoSize = true;
            this.lbDoorForceOpenAlarmTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbDoorForceOpenAlarmTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDoorForceOpenAlarmTime.Location = new System.Drawing.Point(26, 46);
            this.lbDoorForceOpenAlarmTime.Name = "lbDoorForceOpenAlarmTime";
            this.lbDoorForceOpenAlarmTime.Size = new System.Drawing.Size(97, 12);
            this.lbDoorForceOpenAlarmTime.TabIndex = 9;
            this.lbDoorForceOpenAlarmTime.Text = "외부인 침입 경보";
            this.lbDoorForceOpenAlarmTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbTamperSWAlarmTime
            // 
            this.lbTamperSWAlarmTime.AutoSize = true;
            this.lbTamperSWAlarmTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTamperSWAlarmTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTamperSWAlarmTime.Location = new System.Drawing.Point(552, 19);
            this.lbTamperSWAlarmTime.Name = "lbTamperSWAlarmTime";
            this.lbTamperSWAlarmTime.Size = new System.Drawing.Size(125, 12);
            this.lbTamperSWAlarmTime.TabIndex = 7;
            this.lbTamperSWAlarmTime.Text = "케이스 열림 알람 시간";
            // 
            // nudFingerprintTimeout
            // 
            this.nudFingerprintTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudFingerprintTimeout.Location = new System.Drawing.Point(498, 17);
            this.nudFingerprintTimeout.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudFingerprintTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFingerprintTimeout.Name = "nudFingerprintTimeout";
            this.nudFingerprintTimeout.Size = new System.Drawing.Size(47, 21);
            this.nudFingerprintTimeout.TabIndex = 2;
            this.nudFingerprintTimeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lbFingerprintTimeout
            // 
            this.lbFingerprintTimeout.AutoSize = true;
            this.lbFingerprintTimeout.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbFingerprintTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFingerprintTimeout.Location = new System.Drawing.Point(407, 19);
            this.lbFingerprintTimeout.Name = "lbFingerprintTimeout";
            this.lbFingerprintTimeout.Size = new System.Drawing.Size(85, 12);
            this.lbFingerprintTimeout.TabIndex = 4;
            this.lbFingerprintTimeout.Text = "지문 읽기 시간";
            // 
            // cbFingerprintView
            // 
            this.cbFingerprintView.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbFingerprintView.FormattingEnabled = true;
            this.cbFingerprintView.Items.AddRange(new object[] {
            "미표시",
            "표시"});
            this.cbFingerprintView.Location = new System.Drawing.Point(306, 17);
            this.cbFingerprintView.Name = "cbFingerprintView";
            this.cbFingerprintView.Size = new System.Drawing.Size(67, 20);
            this.cbFingerprintView.TabIndex = 1;
            // 
            // lbFingerprintView
            // 
            this.lbFingerprintView.AutoSize = true;
            this.lbFingerprintView.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbFingerprintView.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFingerprintView.Location = new System.Drawing.Point(223, 22);
            this.lbFingerprintView.Name = "lbFingerprintView";
            this.lbFingerprintView.Size = new System.Drawing.Size(77, 12);
            this.lbFingerprintView.TabIndex = 2;
            this.lbFingerprintView.Text = "지문표시여부";
            // 
            // cbSecurityLevel
            // 
            this.cbSecurityLevel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbSecurityLevel.FormattingEnabled = true;
            this.cbSecurityLevel.Items.AddRange(new object[] {
            "낮음",
            "보통",
            "높음"});
            this.cbSecurityLevel.Location = new System.Drawing.Point(101, 19);
            this.cbSecurityLevel.Name = "cbSecurityLevel";
            this.cbSecurityLevel.Size = new System.Drawing.Size(71, 20);
            this.cbSecurityLevel.TabIndex = 0;
            // 
            // lbSecurityLevel
            // 
            this.lbSecurityLevel.AutoSize = true;
            this.lbSecurityLevel.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSecurityLevel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSecurityLevel.Location = new System.Drawing.Point(38, 22);
            this.lbSecurityLevel.Name = "lbSecurityLevel";
            this.lbSecurityLevel.Size = new System.Drawing.Size(53, 12);
            this.lbSecurityLevel.TabIndex = 0;
            this.lbSecurityLevel.Text = "보안레벨";
            // 
            // lbIntruderAlarm
            // 
            this.lbIntruderAlarm.AutoSize = true;
            this.lbIntruderAlarm.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbIntruderAlarm.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbIntruderAlarm.Location = new System.Drawing.Point(187, 46);
            this.lbIntruderAlarm.Name = "lbIntruderAlarm";
            this.lbIntruderAlarm.Size = new System.Drawing.Size(113, 12);
            this.lbIntruderAlarm.TabIndex = 11;
            this.lbIntruderAlarm.Text = "침입 알람 사용 유무";
            // 
            // gbScreen
            // 
            this.gbScreen.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbScreen.Controls.Add(this.lbGreeting);
            this.gbScreen.Controls.Add(this.nudPasswordTimeout);
            this.gbScreen.Controls.Add(this.cbGreeting);
            this.gbScreen.Controls.Add(this.lbPasswordTimeout);
            this.gbScreen.Controls.Add(this.cbSetupTimeout);
            this.gbScreen.Controls.Add(this.nudMessageTimeOut);
            this.gbScreen.Controls.Add(this.lbMessageTimeOut);
            this.gbScreen.Controls.Add(this.lbLanguage);
            this.gbScreen.Controls.Add(this.cbLanguage);
            this.gbScreen.Controls.Add(this.lbBackground);
            this.gbScreen.Controls.Add(this.cbLogoUse);
            this.gbScreen.Controls.Add(this.lbSlideShowInterval);
            this.gbScreen.Controls.Add(this.nudLogoInterval);
            this.gbScreen.Controls.Add(this.lbSoundVolume);
            this.gbScreen.Controls.Add(this.nudSoundVolume);
            this.gbScreen.Controls.Add(this.lbSetupTimeout);
            this.gbScreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbScreen.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbScreen.Location = new System.Drawing.Point(3, 236);
            this.gbScreen.Name = "gbScreen";
            this.gbScreen.Size = new System.Drawing.Size(741, 97);
            this.gbScreen.TabIndex = 1;
            this.gbScreen.TabStop = false;
            this.gbScreen.Text = "화면/소리";
            // 
            // lbGreeting
            // 
            this.lbGreeting.AutoSize = true;
            this.lbGreeting.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbGreeting.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbGreeting.Location = new System.Drawing.Point(29, 46);
            this.lbGreeting.Name = "lbGreeting";
            this.lbGreeting.Size = new System.Drawing.Size(57, 12);
            this.lbGreeting.TabIndex = 8;
            this.lbGreeting.Text = "방문 멘트";
            // 
            // nudPasswordTimeout
            // 
            this.nudPasswordTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudPasswordTimeout.Location = new System.Drawing.Point(510, 68);
            this.nudPasswordTimeout.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudPasswordTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPasswordTimeout.Name = "nudPasswordTimeout";
            this.nudPasswordTimeout.Size = new System.Drawing.Size(57, 21);
            this.nudPasswordTimeout.TabIndex = 15;
            this.nudPasswordTimeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // cbGreeting
            // 
            this.cbGreeting.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbGreeting.FormattingEnabled = true;
            this.cbGreeting.Items.AddRange(new object[] {
            "미사용",
            "방문하여 주셔서 감사합니다",
            "어서 오십시오",
            "좋은 하루 보내십시오",
            "즐거운 하루 되세요",
            "문이 열렸습니다",
            "딩동"});
            this.cbGreeting.Location = new System.Drawing.Point(92, 42);
            this.cbGreeting.Name = "cbGreeting";
            this.cbGreeting.Size = new System.Drawing.Size(628, 20);
            this.cbGreeting.TabIndex = 9;
            // 
            // lbPasswordTimeout
            // 
            this.lbPasswordTimeout.AutoSize = true;
            this.lbPasswordTimeout.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbPasswordTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPasswordTimeout.Location = new System.Drawing.Point(419, 70);
            this.lbPasswordTimeout.Name = "lbPasswordTimeout";
            this.lbPasswordTimeout.Size = new System.Drawing.Size(85, 12);
            this.lbPasswordTimeout.TabIndex = 14;
            this.lbPasswordTimeout.Text = "암호 입력 시간";
            this.lbPasswordTimeout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbSetupTimeout
            // 
            this.cbSetupTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbSetupTimeout.FormattingEnabled = true;
            this.cbSetupTimeout.Items.AddRange(new object[] {
            "10초",
            "20초",
            "30초",
            "사용안함"});
            this.cbSetupTimeout.Location = new System.Drawing.Point(306, 66);
            this.cbSetupTimeout.Name = "cbSetupTimeout";
            this.cbSetupTimeout.Size = new System.Drawing.Size(95, 20);
            this.cbSetupTimeout.TabIndex = 13;
            // 
            // nudMessageTimeOut
            // 
            this.nudMessageTimeOut.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudMessageTimeOut.Location = new System.Drawing.Point(133, 68);
            this.nudMessageTimeOut.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudMessageTimeOut.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMessageTimeOut.Name = "nudMessageTimeOut";
            this.nudMessageTimeOut.Size = new System.Drawing.Size(41, 21);
            this.nudMessageTimeOut.TabIndex = 11;
            this.nudMessageTimeOut.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lbMessageTimeOut
            // 
            this.lbMessageTimeOut.AutoSize = true;
            this.lbMessageTimeOut.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbMessageTimeOut.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMessageTimeOut.Location = new System.Drawing.Point(30, 70);
            this.lbMessageTimeOut.Name = "lbMessageTimeOut";
            this.lbMessageTimeOut.Size = new System.Drawing.Size(97, 12);
            this.lbMessageTimeOut.TabIndex = 10;
            this.lbMessageTimeOut.Text = "메시지 표시 시간";
            // 
            // lbLanguage
            // 
            this.lbLanguage.AutoSize = true;
            this.lbLanguage.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbLanguage.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbLanguage.Location = new System.Drawing.Point(58, 19);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.Size = new System.Drawing.Size(29, 12);
            this.lbLanguage.TabIndex = 0;
            this.lbLanguage.Text = "언어";
            // 
            // cbLanguage
            // 
            this.cbLanguage.Enabled = false;
            this.cbLanguage.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Items.AddRange(new object[] {
            "영어",
            "한국어"});
            this.cbLanguage.Location = new System.Drawing.Point(92, 14);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(81, 20);
            this.cbLanguage.TabIndex = 1;
            // 
            // lbBackground
            // 
            this.lbBackground.AutoSize = true;
            this.lbBackground.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbBackground.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbBackground.Location = new System.Drawing.Point(211, 19);
            this.lbBackground.Name = "lbBackground";
            this.lbBackground.Size = new System.Drawing.Size(85, 12);
            this.lbBackground.TabIndex = 2;
            this.lbBackground.Text = "로고 사용 유무";
            // 
            // cbLogoUse
            // 
            this.cbLogoUse.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbLogoUse.FormattingEnabled = true;
            this.cbLogoUse.Items.AddRange(new object[] {
            "미사용",
            "사용"});
            this.cbLogoUse.Location = new System.Drawing.Point(306, 15);
            this.cbLogoUse.Name = "cbLogoUse";
            this.cbLogoUse.Size = new System.Drawing.Size(81, 20);
            this.cbLogoUse.TabIndex = 3;
            // 
            // lbSlideShowInterval
            // 
            this.lbSlideShowInterval.AutoSize = true;
            this.lbSlideShowInterval.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSlideShowInterval.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSlideShowInterval.Location = new System.Drawing.Point(427, 19);
            this.lbSlideShowInterval.Name = "lbSlideShowInterval";
            this.lbSlideShowInterval.Size = new System.Drawing.Size(77, 12);
            this.lbSlideShowInterval.TabIndex = 4;
            this.lbSlideShowInterval.Text = "로고표시시간";
            this.lbSlideShowInterval.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // nudLogoInterval
            // 
            this.nudLogoInterval.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudLogoInterval.Location = new System.Drawing.Point(510, 16);
            this.nudLogoInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudLogoInterval.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudLogoInterval.Name = "nudLogoInterval";
            this.nudLogoInterval.Size = new System.Drawing.Size(55, 21);
            this.nudLogoInterval.TabIndex = 5;
            this.nudLogoInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lbSoundVolume
            // 
            this.lbSoundVolume.AutoSize = true;
            this.lbSoundVolume.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSoundVolume.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSoundVolume.Location = new System.Drawing.Point(617, 19);
            this.lbSoundVolume.Name = "lbSoundVolume";
            this.lbSoundVolume.Size = new System.Drawing.Size(29, 12);
            this.lbSoundVolume.TabIndex = 6;
            this.lbSoundVolume.Text = "볼륨";
            // 
            // nudSoundVolume
            // 
            this.nudSoundVolume.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudSoundVolume.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSoundVolume.Location = new System.Drawing.Point(652, 15);
            this.nudSoundVolume.Name = "nudSoundVolume";
            this.nudSoundVolume.Size = new System.Drawing.Size(55, 21);
            this.nudSoundVolume.TabIndex = 7;
            // 
            // lbSetupTimeout
            // 
            this.lbSetupTimeout.AutoSize = true;
            this.lbSetupTimeout.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSetupTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSetupTimeout.Location = new System.Drawing.Point(187, 70);
            this.lbSetupTimeout.Name = "lbSetupTimeout";
            this.lbSetupTimeout.Size = new System.Drawing.Size(113, 12);
            this.lbSetupTimeout.TabIndex = 12;
            this.lbSetupTimeout.Text = "설정 자동 닫기 시간";
            // 
            // gbSystem
            // 
            this.gbSystem.Controls.Add(this.cbTARelayEventRT);
            this.gbSystem.Controls.Add(this.cbTARelayEventGO);
            this.gbSystem.Controls.Add(this.cbTARelayEventCO);
            this.gbSystem.Controls.Add(this.cbTARelayEventCI);
            this.gbSystem.Controls.Add(this.label1);
            this.gbSystem.Controls.Add(this.cbTAReturnTime);
            this.gbSystem.Controls.Add(this.cbAuthCardFPPW);
            this.gbSystem.Controls.Add(this.cbTAGoingOutTime);
            this.gbSystem.Controls.Add(this.lbSystemID);
            this.gbSystem.Controls.Add(this.cbTAClockOutTime);
            this.gbSystem.Controls.Add(this.cbAuthIDFPPW);
            this.gbSystem.Controls.Add(this.cbTAClockInTime);
            this.gbSystem.Controls.Add(this.tbSystemID);
            this.gbSystem.Controls.Add(this.lbTAMode);
            this.gbSystem.Controls.Add(this.lbTAFixedKey);
            this.gbSystem.Controls.Add(this.lbTAClockInTime);
            this.gbSystem.Controls.Add(this.cbAuthCardPW);
            this.gbSystem.Controls.Add(this.cbTAFixedKey);
            this.gbSystem.Controls.Add(this.cbTAMode);
            this.gbSystem.Controls.Add(this.lbTAClockOutTime);
            this.gbSystem.Controls.Add(this.cbMainType);
            this.gbSystem.Controls.Add(this.cbAuthCardFP);
            this.gbSystem.Controls.Add(this.lbMainType);
            this.gbSystem.Controls.Add(this.lbTAGoingOutTime);
            this.gbSystem.Controls.Add(this.cbAuthIDPW);
            this.gbSystem.Controls.Add(this.lbFingerprintInputEvent);
            this.gbSystem.Controls.Add(this.lbTAReturnTime);
            this.gbSystem.Controls.Add(this.cbAuthIDFP);
            this.gbSystem.Controls.Add(this.cbFingerprintInputEvent);
            this.gbSystem.Controls.Add(this.cbAuthCard);
            this.gbSystem.Controls.Add(this.tbSystemMasterPassword);
            this.gbSystem.Controls.Add(this.cbAuthFP);
            this.gbSystem.Controls.Add(this.lbSystemMasterPassword);
            this.gbSystem.Controls.Add(this.lbAuthFP);
            this.gbSystem.Controls.Add(this.lbAuthCard);
            this.gbSystem.Controls.Add(this.lbAuthCardFPPW);
            this.gbSystem.Controls.Add(this.lbAuthIDFP);
            this.gbSystem.Controls.Add(this.lbAuthIDFPPW);
            this.gbSystem.Controls.Add(this.lbAuthIDPW);
            this.gbSystem.Controls.Add(this.lbAuthCardPW);
            this.gbSystem.Controls.Add(this.lbAuthCardFP);
            this.gbSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSystem.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbSystem.Location = new System.Drawing.Point(3, 17);
            this.gbSystem.Name = "gbSystem";
            this.gbSystem.Size = new System.Drawing.Size(741, 219);
            this.gbSystem.TabIndex = 0;
            this.gbSystem.TabStop = false;
            this.gbSystem.Text = "시스템";
            // 
            // cbTARelayEventRT
            // 
            this.cbTARelayEventRT.AutoSize = true;
            this.cbTARelayEventRT.Location = new System.Drawing.Point(645, 140);
            this.cbTARelayEventRT.Name = "cbTARelayEventRT";
            this.cbTARelayEventRT.Size = new System.Drawing.Size(48, 16);
            this.cbTARelayEventRT.TabIndex = 32;
            this.cbTARelayEventRT.Text = "복귀";
            this.cbTARelayEventRT.UseVisualStyleBackColor = true;
            // 
            // cbTARelayEventGO
            // 
            this.cbTARelayEventGO.AutoSize = true;
            this.cbTARelayEventGO.Location = new System.Drawing.Point(591, 140);
            this.cbTARelayEventGO.Name = "cbTARelayEventGO";
            this.cbTARelayEventGO.Size = new System.Drawing.Size(48, 16);
            this.cbTARelayEventGO.TabIndex = 31;
            this.cbTARelayEventGO.Text = "외출";
            this.cbTARelayEventGO.UseVisualStyleBackColor = true;
            // 
            // cbTARelayEventCO
            // 
            this.cbTARelayEventCO.AutoSize = true;
            this.cbTARelayEventCO.Location = new System.Drawing.Point(537, 140);
            this.cbTARelayEventCO.Name = "cbTARelayEventCO";
            this.cbTARelayEventCO.Size = new System.Drawing.Size(48, 16);
            this.cbTARelayEventCO.TabIndex = 30;
            this.cbTARelayEventCO.Text = "퇴근";
            this.cbTARelayEventCO.UseVisualStyleBackColor = true;
            // 
            // cbTARelayEventCI
            // 
            this.cbTARelayEventCI.AutoSize = true;
            this.cbTARelayEventCI.Location = new System.Drawing.Point(483, 140);
            this.cbTARelayEventCI.Name = "cbTARelayEventCI";
            this.cbTARelayEventCI.Size = new System.Drawing.Size(48, 16);
            this.cbTARelayEventCI.TabIndex = 29;
            this.cbTARelayEventCI.Text = "출근";
            this.cbTARelayEventCI.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(392, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "근태시 문 열림";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbTAReturnTime
            // 
            this.cbTAReturnTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAReturnTime.FormattingEnabled = true;
            this.cbTAReturnTime.Location = new System.Drawing.Point(451, 186);
            this.cbTAReturnTime.Name = "cbTAReturnTime";
            this.cbTAReturnTime.Size = new System.Drawing.Size(128, 20);
            this.cbTAReturnTime.TabIndex = 40;
            // 
            // cbAuthCardFPPW
            // 
            this.cbAuthCardFPPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthCardFPPW.FormattingEnabled = true;
            this.cbAuthCardFPPW.Location = new System.Drawing.Point(451, 114);
            this.cbAuthCardFPPW.Name = "cbAuthCardFPPW";
            this.cbAuthCardFPPW.Size = new System.Drawing.Size(128, 20);
            this.cbAuthCardFPPW.TabIndex = 23;
            // 
            // cbTAGoingOutTime
            // 
            this.cbTAGoingOutTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAGoingOutTime.FormattingEnabled = true;
            this.cbTAGoingOutTime.Location = new System.Drawing.Point(156, 186);
            this.cbTAGoingOutTime.Name = "cbTAGoingOutTime";
            this.cbTAGoingOutTime.Size = new System.Drawing.Size(128, 20);
            this.cbTAGoingOutTime.TabIndex = 38;
            // 
            // lbSystemID
            // 
            this.lbSystemID.AutoSize = true;
            this.lbSystemID.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSystemID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSystemID.Location = new System.Drawing.Point(26, 21);
            this.lbSystemID.Name = "lbSystemID";
            this.lbSystemID.Size = new System.Drawing.Size(56, 12);
            this.lbSystemID.TabIndex = 0;
            this.lbSystemID.Text = "시스템 ID";
            // 
            // cbTAClockOutTime
            // 
            this.cbTAClockOutTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAClockOutTime.FormattingEnabled = true;
            this.cbTAClockOutTime.Location = new System.Drawing.Point(451, 162);
            this.cbTAClockOutTime.Name = "cbTAClockOutTime";
            this.cbTAClockOutTime.Size = new System.Drawing.Size(128, 20);
            this.cbTAClockOutTime.TabIndex = 36;
            // 
            // cbAuthIDFPPW
            // 
            this.cbAuthIDFPPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthIDFPPW.FormattingEnabled = true;
            this.cbAuthIDFPPW.Location = new System.Drawing.Point(156, 114);
            this.cbAuthIDFPPW.Name = "cbAuthIDFPPW";
            this.cbAuthIDFPPW.Size = new System.Drawing.Size(128, 20);
            this.cbAuthIDFPPW.TabIndex = 21;
            // 
            // cbTAClockInTime
            // 
            this.cbTAClockInTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAClockInTime.FormattingEnabled = true;
            this.cbTAClockInTime.Location = new System.Drawing.Point(156, 162);
            this.cbTAClockInTime.Name = "cbTAClockInTime";
            this.cbTAClockInTime.Size = new System.Drawing.Size(128, 20);
            this.cbTAClockInTime.TabIndex = 34;
            // 
            // tbSystemID
            // 
            this.tbSystemID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbSystemID.Location = new System.Drawing.Point(88, 17);
            this.tbSystemID.Name = "tbSystemID";
            this.tbSystemID.Size = new System.Drawing.Size(100, 21);
            this.tbSystemID.TabIndex = 1;
            this.tbSystemID.Text = "1";
            // 
            // lbTAMode
            // 
            this.lbTAMode.AutoSize = true;
            this.lbTAMode.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAMode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAMode.Location = new System.Drawing.Point(72, 141);
            this.lbTAMode.Name = "lbTAMode";
            this.lbTAMode.Size = new System.Drawing.Size(77, 12);
            this.lbTAMode.TabIndex = 24;
            this.lbTAMode.Text = "근태종류설정";
            this.lbTAMode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbTAFixedKey
            // 
            this.lbTAFixedKey.AutoSize = true;
            this.lbTAFixedKey.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAFixedKey.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAFixedKey.Location = new System.Drawing.Point(234, 141);
            this.lbTAFixedKey.Name = "lbTAFixedKey";
            this.lbTAFixedKey.Size = new System.Drawing.Size(81, 12);
            this.lbTAFixedKey.TabIndex = 26;
            this.lbTAFixedKey.Text = "고정시 설정키";
            this.lbTAFixedKey.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbTAClockInTime
            // 
            this.lbTAClockInTime.AutoSize = true;
            this.lbTAClockInTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAClockInTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAClockInTime.Location = new System.Drawing.Point(60, 166);
            this.lbTAClockInTime.Name = "lbTAClockInTime";
            this.lbTAClockInTime.Size = new System.Drawing.Size(89, 12);
            this.lbTAClockInTime.TabIndex = 33;
            this.lbTAClockInTime.Text = "출근모드타임존";
            this.lbTAClockInTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbAuthCardPW
            // 
            this.cbAuthCardPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthCardPW.FormattingEnabled = true;
            this.cbAuthCardPW.Location = new System.Drawing.Point(451, 90);
            this.cbAuthCardPW.Name = "cbAuthCardPW";
            this.cbAuthCardPW.Size = new System.Drawing.Size(128, 20);
            this.cbAuthCardPW.TabIndex = 19;
            // 
            // cbTAFixedKey
            // 
            this.cbTAFixedKey.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAFixedKey.FormattingEnabled = true;
            this.cbTAFixedKey.Items.AddRange(new object[] {
            "출근",
            "퇴근",
            "외출",
            "복귀"});
            this.cbTAFixedKey.Location = new System.Drawing.Point(321, 138);
            this.cbTAFixedKey.Name = "cbTAFixedKey";
            this.cbTAFixedKey.Size = new System.Drawing.Size(60, 20);
            this.cbTAFixedKey.TabIndex = 27;
            // 
            // cbTAMode
            // 
            this.cbTAMode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAMode.FormattingEnabled = true;
            this.cbTAMode.Items.AddRange(new object[] {
            "미사용",
            "수동",
            "근태버튼",
            "자동",
            "고정"});
            this.cbTAMode.Location = new System.Drawing.Point(157, 138);
            this.cbTAMode.Name = "cbTAMode";
            this.cbTAMode.Size = new System.Drawing.Size(60, 20);
            this.cbTAMode.TabIndex = 25;
            // 
            // lbTAClockOutTime
            // 
            this.lbTAClockOutTime.AutoSize = true;
            this.lbTAClockOutTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAClockOutTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAClockOutTime.Location = new System.Drawing.Point(356, 166);
            this.lbTAClockOutTime.Name = "lbTAClockOutTime";
            this.lbTAClockOutTime.Size = new System.Drawing.Size(89, 12);
            this.lbTAClockOutTime.TabIndex = 35;
            this.lbTAClockOutTime.Text = "퇴근모드타임존";
            this.lbTAClockOutTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbMainType
            // 
            this.cbMainType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbMainType.FormattingEnabled = true;
            this.cbMainType.Items.AddRange(new object[] {
            "미사용",
            "F3",
            "RB-3000V4.0",
            "RB-3000V5.0",
            "AD-3010",
            "AS-3010",
            "AS-3010V2.4",
            "RB-3010",
            "RB-3020",
            "RB-3900V4.5",
            "RB-3900V5.0",
            "RB-480V2.0",
            "UB-N6300",
            "SMART-A1",
            "U5000",
            "M3",
            "SMART-N808",
            "ECLO",
            "WOOJOO",
            "NM3",
            "SMART-A3"});
            this.cbMainType.Location = new System.Drawing.Point(246, 17);
            this.cbMainType.Name = "cbMainType";
            this.cbMainType.Size = new System.Drawing.Size(109, 20);
            this.cbMainType.TabIndex = 3;
            // 
            // cbAuthCardFP
            // 
            this.cbAuthCardFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthCardFP.FormattingEnabled = true;
            this.cbAuthCardFP.Location = new System.Drawing.Point(156, 90);
            this.cbAuthCardFP.Name = "cbAuthCardFP";
            this.cbAuthCardFP.Size = new System.Drawing.Size(128, 20);
            this.cbAuthCardFP.TabIndex = 17;
            // 
            // lbMainType
            // 
            this.lbMainType.AutoSize = true;
            this.lbMainType.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbMainType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMainType.Location = new System.Drawing.Point(203, 21);
            this.lbMainType.Name = "lbMainType";
            this.lbMainType.Size = new System.Drawing.Size(41, 12);
            this.lbMainType.TabIndex = 2;
            this.lbMainType.Text = "주장치";
            // 
            // lbTAGoingOutTime
            // 
            this.lbTAGoingOutTime.AutoSize = true;
            this.lbTAGoingOutTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAGoingOutTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAGoingOutTime.Location = new System.Drawing.Point(60, 189);
            this.lbTAGoingOutTime.Name = "lbTAGoingOutTime";
            this.lbTAGoingOutTime.Size = new System.Drawing.Size(89, 12);
            this.lbTAGoingOutTime.TabIndex = 37;
            this.lbTAGoingOutTime.Text = "외출모드타임존";
            this.lbTAGoingOutTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbAuthIDPW
            // 
            this.cbAuthIDPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthIDPW.FormattingEnabled = true;
            this.cbAuthIDPW.Location = new System.Drawing.Point(451, 66);
            this.cbAuthIDPW.Name = "cbAuthIDPW";
            this.cbAuthIDPW.Size = new System.Drawing.Size(128, 20);
            this.cbAuthIDPW.TabIndex = 15;
            // 
            // lbFingerprintInputEvent
            // 
            this.lbFingerprintInputEvent.AutoSize = true;
            this.lbFingerprintInputEvent.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbFingerprintInputEvent.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFingerprintInputEvent.Location = new System.Drawing.Point(549, 21);
            this.lbFingerprintInputEvent.Name = "lbFingerprintInputEvent";
            this.lbFingerprintInputEvent.Size = new System.Drawing.Size(65, 12);
            this.lbFingerprintInputEvent.TabIndex = 6;
            this.lbFingerprintInputEvent.Text = "지문이벤트";
            this.lbFingerprintInputEvent.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbTAReturnTime
            // 
            this.lbTAReturnTime.AutoSize = true;
            this.lbTAReturnTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAReturnTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAReturnTime.Location = new System.Drawing.Point(356, 189);
            this.lbTAReturnTime.Name = "lbTAReturnTime";
            this.lbTAReturnTime.Size = new System.Drawing.Size(89, 12);
            this.lbTAReturnTime.TabIndex = 39;
            this.lbTAReturnTime.Text = "복귀모드타임존";
            this.lbTAReturnTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbAuthIDFP
            // 
            this.cbAuthIDFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthIDFP.FormattingEnabled = true;
            this.cbAuthIDFP.Location = new System.Drawing.Point(156, 66);
            this.cbAuthIDFP.Name = "cbAuthIDFP";
            this.cbAuthIDFP.Size = new System.Drawing.Size(128, 20);
            this.cbAuthIDFP.TabIndex = 13;
            // 
            // cbFingerprintInputEvent
            // 
            this.cbFingerprintInputEvent.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbFingerprintInputEvent.FormattingEnabled = true;
            this.cbFingerprintInputEvent.Items.AddRange(new object[] {
            "미사용",
            "자동",
            "근태버튼",
            "자동+근태버튼"});
            this.cbFingerprintInputEvent.Location = new System.Drawing.Point(620, 17);
            this.cbFingerprintInputEvent.Name = "cbFingerprintInputEvent";
            this.cbFingerprintInputEvent.Size = new System.Drawing.Size(102, 20);
            this.cbFingerprintInputEvent.TabIndex = 7;
            // 
            // cbAuthCard
            // 
            this.cbAuthCard.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthCard.FormattingEnabled = true;
            this.cbAuthCard.Location = new System.Drawing.Point(451, 42);
            this.cbAuthCard.Name = "cbAuthCard";
            this.cbAuthCard.Size = new System.Drawing.Size(128, 20);
            this.cbAuthCard.TabIndex = 11;
            // 
            // tbSystemMasterPassword
            // 
            this.tbSystemMasterPassword.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbSystemMasterPassword.Location = new System.Drawing.Point(451, 17);
            this.tbSystemMasterPassword.MaxLength = 20;
            this.tbSystemMasterPassword.Name = "tbSystemMasterPassword";
            this.tbSystemMasterPassword.Size = new System.Drawing.Size(90, 21);
            this.tbSystemMasterPassword.TabIndex = 5;
            this.tbSystemMasterPassword.Text = "1234";
            // 
            // cbAuthFP
            // 
            this.cbAuthFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthFP.FormattingEnabled = true;
            this.cbAuthFP.Location = new System.Drawing.Point(156, 42);
            this.cbAuthFP.Name = "cbAuthFP";
            this.cbAuthFP.Size = new System.Drawing.Size(128, 20);
            this.cbAuthFP.TabIndex = 9;
            // 
            // lbSystemMasterPassword
            // 
            this.lbSystemMasterPassword.AutoSize = true;
            this.lbSystemMasterPassword.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSystemMasterPassword.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSystemMasterPassword.Location = new System.Drawing.Point(376, 21);
            this.lbSystemMasterPassword.Name = "lbSystemMasterPassword";
            this.lbSystemMasterPassword.Size = new System.Drawing.Size(69, 12);
            this.lbSystemMasterPassword.TabIndex = 4;
            this.lbSystemMasterPassword.Text = "시스템 암호";
            // 
            // lbAuthFP
            // 
            this.lbAuthFP.AutoSize = true;
            this.lbAuthFP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthFP.Location = new System.Drawing.Point(60, 45);
            this.lbAuthFP.Name = "lbAuthFP";
            this.lbAuthFP.Size = new System.Drawing.Size(89, 12);
            this.lbAuthFP.TabIndex = 8;
            this.lbAuthFP.Text = "지문인증타임존";
            // 
            // lbAuthCard
            // 
            this.lbAuthCard.AutoSize = true;
            this.lbAuthCard.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthCard.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthCard.Location = new System.Drawing.Point(356, 45);
            this.lbAuthCard.Name = "lbAuthCard";
            this.lbAuthCard.Size = new System.Drawing.Size(89, 12);
            this.lbAuthCard.TabIndex = 10;
            this.lbAuthCard.Text = "카드인증타임존";
            // 
            // lbAuthCardFPPW
            // 
            this.lbAuthCardFPPW.AutoSize = true;
            this.lbAuthCardFPPW.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthCardFPPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthCardFPPW.Location = new System.Drawing.Point(308, 117);
            this.lbAuthCardFPPW.Name = "lbAuthCardFPPW";
            this.lbAuthCardFPPW.Size = new System.Drawing.Size(137, 12);
            this.lbAuthCardFPPW.TabIndex = 22;
            this.lbAuthCardFPPW.Text = "카드지문암호인증타임존";
            // 
            // lbAuthIDFP
            // 
            this.lbAuthIDFP.AutoSize = true;
            this.lbAuthIDFP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthIDFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthIDFP.Location = new System.Drawing.Point(49, 69);
            this.lbAuthIDFP.Name = "lbAuthIDFP";
            this.lbAuthIDFP.Size = new System.Drawing.Size(100, 12);
            this.lbAuthIDFP.TabIndex = 12;
            this.lbAuthIDFP.Text = "ID지문인증타임존";
            // 
            // lbAuthIDFPPW
            // 
            this.lbAuthIDFPPW.AutoSize = true;
            this.lbAuthIDFPPW.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthIDFPPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthIDFPPW.Location = new System.Drawing.Point(25, 117);
            this.lbAuthIDFPPW.Name = "lbAuthIDFPPW";
            this.lbAuthIDFPPW.Size = new System.Drawing.Size(124, 12);
            this.lbAuthIDFPPW.TabIndex = 20;
            this.lbAuthIDFPPW.Text = "ID지문암호인증타임존";
            // 
            // lbAuthIDPW
            // 
            this.lbAuthIDPW.AutoSize = true;
            this.lbAuthIDPW.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthIDPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthIDPW.Location = new System.Drawing.Point(345, 69);
            this.lbAuthIDPW.Name = "lbAuthIDPW";
            this.lbAuthIDPW.Size = new System.Drawing.Size(100, 12);
            this.lbAuthIDPW.TabIndex = 14;
            this.lbAuthIDPW.Text = "ID암호인증타임존";
            // 
            // lbAuthCardPW
            // 
            this.lbAuthCardPW.AutoSize = true;
            this.lbAuthCardPW.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthCardPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthCardPW.Location = new System.Drawing.Point(332, 93);
            this.lbAuthCardPW.Name = "lbAuthCardPW";
            this.lbAuthCardPW.Size = new System.Drawing.Size(113, 12);
            this.lbAuthCardPW.TabIndex = 18;
            this.lbAuthCardPW.Text = "카드암호인증타임존";
            // 
            // lbAuthCardFP
            // 
            this.lbAuthCardFP.AutoSize = true;
            this.lbAuthCardFP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthCardFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthCardFP.Location = new System.Drawing.Point(36, 93);
            this.lbAuthCardFP.Name = "lbAuthCardFP";
            this.lbAuthCardFP.Size = new System.Drawing.Size(113, 12);
            this.lbAuthCardFP.TabIndex = 16;
            this.lbAuthCardFP.Text = "카드지문인증타임존";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tabPage2.Controls.Add(this.doubleBufferedPanel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(770, 589);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "사용자 복원";
            // 
            // doubleBufferedPanel3
            // 
            this.doubleBufferedPanel3.AutoScroll = true;
            this.doubleBufferedPanel3.Controls.Add(this.groupBox1);
            this.doubleBufferedPanel3.Controls.Add(this.doubleBufferedPanel4);
            this.doubleBufferedPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel3.Location = new System.Drawing.Point(3, 3);
            this.doubleBufferedPanel3.Name = "doubleBufferedPanel3";
            this.doubleBufferedPanel3.Size = new System.Drawing.Size(764, 583);
            this.doubleBufferedPanel3.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvBackupUserList);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(764, 545);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "사용자 목록";
            // 
            // dgvBackupUserList
            // 
            this.dgvBackupUserList.AllowUserToAddRows = false;
            this.dgvBackupUserList.AllowUserToDeleteRows = false;
            this.dgvBackupUserList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBackupUserList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBackupUserList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBackupUserList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dgvColPassword,
            this.dgvColRFcard,
            this.dgvColFingerprints});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBackupUserList.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvBackupUserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBackupUserList.Location = new System.Drawing.Point(3, 17);
            this.dgvBackupUserList.MultiSelect = false;
            this.dgvBackupUserList.Name = "dgvBackupUserList";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBackupUserList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBackupUserList.RowHeadersVisible = false;
            this.dgvBackupUserList.RowTemplate.Height = 23;
            this.dgvBackupUserList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBackupUserList.Size = new System.Drawing.Size(758, 525);
            this.dgvBackupUserList.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn2.HeaderText = "인증번호";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "name";
            this.dataGridViewTextBoxColumn3.HeaderText = "사원명";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "dept";
            this.dataGridViewTextBoxColumn5.HeaderText = "부서명";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dgvColPassword
            // 
            this.dgvColPassword.DataPropertyName = "password";
            this.dgvColPassword.HeaderText = "비밀번호";
            this.dgvColPassword.Name = "dgvColPassword";
            // 
            // dgvColRFcard
            // 
            this.dgvColRFcard.DataPropertyName = "RFCard";
            this.dgvColRFcard.HeaderText = "RFCard";
            this.dgvColRFcard.Name = "dgvColRFcard";
            // 
            // dgvColFingerprints
            // 
            this.dgvColFingerprints.DataPropertyName = "minutiae_count";
            this.dgvColFingerprints.HeaderText = "지문수";
            this.dgvColFingerprints.Name = "dgvColFingerprints";
            // 
            // doubleBufferedPanel4
            // 
            this.doubleBufferedPanel4.Controls.Add(this.btnUserRestore);
            this.doubleBufferedPanel4.Controls.Add(this.btnUserFileOpen);
            this.doubleBufferedPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferedPanel4.Location = new System.Drawing.Point(0, 545);
            this.doubleBufferedPanel4.Name = "doubleBufferedPanel4";
            this.doubleBufferedPanel4.Size = new System.Drawing.Size(764, 38);
            this.doubleBufferedPanel4.TabIndex = 3;
            // 
            // btnUserRestore
            // 
            this.btnUserRestore.Location = new System.Drawing.Point(392, 8);
            this.btnUserRestore.Name = "btnUserRestore";
            this.btnUserRestore.Size = new System.Drawing.Size(102, 23);
            this.btnUserRestore.TabIndex = 1;
            this.btnUserRestore.Text = "사용자 복원";
            this.btnUserRestore.UseVisualStyleBackColor = true;
            this.btnUserRestore.Click += new System.EventHandler(this.btnUserRestore_Click);
            // 
            // btnUserFileOpen
            // 
            this.btnUserFileOpen.Location = new System.Drawing.Point(271, 8);
            this.btnUserFileOpen.Name = "btnUserFileOpen";
            this.btnUserFileOpen.Size = new System.Drawing.Size(102, 23);
            this.btnUserFileOpen.TabIndex = 0;
            this.btnUserFileOpen.Text = "백업파일 열기";
            this.btnUserFileOpen.UseVisualStyleBackColor = true;
            this.btnUserFileOpen.Click += new System.EventHandler(this.btnUserFileOpen_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.doubleBufferedPanel7);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(770, 589);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "인증기록 복원";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // doubleBufferedPanel7
            // 
            this.doubleBufferedPanel7.BackColor = System.Drawing.Color.LightSkyBlue;
            this.doubleBufferedPanel7.Controls.Add(this.gbUserAccessList);
            this.doubleBufferedPanel7.Controls.Add(this.doubleBufferedPanel8);
            this.doubleBufferedPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel7.Location = new System.Drawing.Point(3, 3);
            this.doubleBufferedPanel7.Name = "doubleBufferedPanel7";
            this.doubleBufferedPanel7.Size = new System.Drawing.Size(764, 583);
            this.doubleBufferedPanel7.TabIndex = 0;
            // 
            // gbUserAccessList
            // 
            this.gbUserAccessList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserAccessList.Controls.Add(this.dgvBackupLogList);
            this.gbUserAccessList.Controls.Add(this.doubleBufferedPanel9);
            this.gbUserAccessList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbUserAccessList.Location = new System.Drawing.Point(0, 0);
            this.gbUserAccessList.Name = "gbUserAccessList";
            this.gbUserAccessList.Size = new System.Drawing.Size(764, 536);
            this.gbUserAccessList.TabIndex = 0;
            this.gbUserAccessList.TabStop = false;
            this.gbUserAccessList.Text = "신호목록";
            // 
            // dgvBackupLogList
            // 
            this.dgvBackupLogList.AllowUserToAddRows = false;
            this.dgvBackupLogList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBackupLogList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBackupLogList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBackupLogList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvEventDateTime,
            this.dgvUserAuthID,
            this.dgvUserEventType,
            this.dgvUserDepartmentName,
            this.dgvType,
            this.dgvMode,
            this.dgvStatus,
            this.dgvTA,
            this.dgvColCnt});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBackupLogList.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvBackupLogList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBackupLogList.Location = new System.Drawing.Point(3, 55);
            this.dgvBackupLogList.Name = "dgvBackupLogList";
            this.dgvBackupLogList.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBackupLogList.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvBackupLogList.RowHeadersVisible = false;
            this.dgvBackupLogList.RowTemplate.Height = 23;
            this.dgvBackupLogList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBackupLogList.Size = new System.Drawing.Size(758, 478);
            this.dgvBackupLogList.TabIndex = 1;
            // 
            // dgvEventDateTime
            // 
            this.dgvEventDateTime.DataPropertyName = "EventTime";
            dataGridViewCellStyle10.Format = "yyyy-MM-dd HH:mm:ss";
            this.dgvEventDateTime.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvEventDateTime.HeaderText = "수신시간";
            this.dgvEventDateTime.Name = "dgvEventDateTime";
            this.dgvEventDateTime.ReadOnly = true;
            this.dgvEventDateTime.Width = 120;
            // 
            // dgvUserAuthID
            // 
            this.dgvUserAuthID.DataPropertyName = "ID";
            this.dgvUserAuthID.HeaderText = "인증번호";
            this.dgvUserAuthID.Name = "dgvUserAuthID";
            this.dgvUserAuthID.ReadOnly = true;
            // 
            // dgvUserEventType
            // 
            this.dgvUserEventType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvUserEventType.DataPropertyName = "EventType";
            this.dgvUserEventType.HeaderText = "신호";
            this.dgvUserEventType.Name = "dgvUserEventType";
            this.dgvUserEventType.ReadOnly = true;
            // 
            // dgvUserDepartmentName
            // 
            this.dgvUserDepartmentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvUserDepartmentName.DataPropertyName = "Department";
            this.dgvUserDepartmentName.HeaderText = "부서명";
            this.dgvUserDepartmentName.Name = "dgvUserDepartmentName";
            this.dgvUserDepartmentName.ReadOnly = true;
            // 
            // dgvType
            // 
            this.dgvType.DataPropertyName = "type";
            this.dgvType.HeaderText = "type";
            this.dgvType.Name = "dgvType";
            this.dgvType.ReadOnly = true;
            this.dgvType.Visible = false;
            // 
            // dgvMode
            // 
            this.dgvMode.DataPropertyName = "mode";
            this.dgvMode.HeaderText = "mode";
            this.dgvMode.Name = "dgvMode";
            this.dgvMode.ReadOnly = true;
            this.dgvMode.Visible = false;
            // 
            // dgvStatus
            // 
            this.dgvStatus.DataPropertyName = "status";
            this.dgvStatus.HeaderText = "status";
            this.dgvStatus.Name = "dgvStatus";
            this.dgvStatus.ReadOnly = true;
            this.dgvStatus.Visible = false;
            // 
            // dgvTA
            // 
            this.dgvTA.DataPropertyName = "TA";
            this.dgvTA.HeaderText = "TA";
            this.dgvTA.Name = "dgvTA";
            this.dgvTA.ReadOnly = true;
            this.dgvTA.Visible = false;
            // 
            // dgvColCnt
            // 
            this.dgvColCnt.HeaderText = "cnt";
            this.dgvColCnt.Name = "dgvColCnt";
            this.dgvColCnt.ReadOnly = true;
            this.dgvColCnt.Visible = false;
            // 
            // doubleBufferedPanel9
            // 
            this.doubleBufferedPanel9.Controls.Add(this.rbAll);
            this.doubleBufferedPanel9.Controls.Add(this.rbDuration);
            this.doubleBufferedPanel9.Controls.Add(this.btnBackupLogsSearch);
            this.doubleBufferedPanel9.Controls.Add(this.label7);
            this.doubleBufferedPanel9.Controls.Add(this.dtpSearchEndDay);
            this.doubleBufferedPanel9.Controls.Add(this.dtpSearchStartDay);
            this.doubleBufferedPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferedPanel9.Location = new System.Drawing.Point(3, 17);
            this.doubleBufferedPanel9.Name = "doubleBufferedPanel9";
            this.doubleBufferedPanel9.Size = new System.Drawing.Size(758, 38);
            this.doubleBufferedPanel9.TabIndex = 0;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(539, 9);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(47, 16);
            this.rbAll.TabIndex = 3;
            this.rbAll.Text = "전체";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbDuration
            // 
            this.rbDuration.AutoSize = true;
            this.rbDuration.Checked = true;
            this.rbDuration.Location = new System.Drawing.Point(462, 9);
            this.rbDuration.Name = "rbDuration";
            this.rbDuration.Size = new System.Drawing.Size(71, 16);
            this.rbDuration.TabIndex = 2;
            this.rbDuration.TabStop = true;
            this.rbDuration.Text = "기간지정";
            this.rbDuration.UseVisualStyleBackColor = true;
            // 
            // btnBackupLogsSearch
            // 
            this.btnBackupLogsSearch.Location = new System.Drawing.Point(592, 6);
            this.btnBackupLogsSearch.Name = "btnBackupLogsSearch";
            this.btnBackupLogsSearch.Size = new System.Drawing.Size(102, 23);
            this.btnBackupLogsSearch.TabIndex = 5;
            this.btnBackupLogsSearch.Text = "백업파일 열기";
            this.btnBackupLogsSearch.UseVisualStyleBackColor = true;
            this.btnBackupLogsSearch.Click += new System.EventHandler(this.btnBackupLogsSearch_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(65, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 48;
            this.label7.Text = "기간";
            // 
            // dtpSearchEndDay
            // 
            this.dtpSearchEndDay.Location = new System.Drawing.Point(285, 7);
            this.dtpSearchEndDay.Name = "dtpSearchEndDay";
            this.dtpSearchEndDay.Size = new System.Drawing.Size(163, 21);
            this.dtpSearchEndDay.TabIndex = 1;
            // 
            // dtpSearchStartDay
            // 
            this.dtpSearchStartDay.Location = new System.Drawing.Point(108, 7);
            this.dtpSearchStartDay.Name = "dtpSearchStartDay";
            this.dtpSearchStartDay.Size = new System.Drawing.Size(163, 21);
            this.dtpSearchStartDay.TabIndex = 0;
            // 
            // doubleBufferedPanel8
            // 
            this.doubleBufferedPanel8.Controls.Add(this.tbLocation);
            this.doubleBufferedPanel8.Controls.Add(this.label5);
            this.doubleBufferedPanel8.Controls.Add(this.tbDeviceID);
            this.doubleBufferedPanel8.Controls.Add(this.label4);
            this.doubleBufferedPanel8.Controls.Add(this.rbRestoreMealData);
            this.doubleBufferedPanel8.Controls.Add(this.rbRestoreWorkData);
            this.doubleBufferedPanel8.Controls.Add(this.btnLogRestore);
            this.doubleBufferedPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferedPanel8.Location = new System.Drawing.Point(0, 536);
            this.doubleBufferedPanel8.Name = "doubleBufferedPanel8";
            this.doubleBufferedPanel8.Size = new System.Drawing.Size(764, 47);
            this.doubleBufferedPanel8.TabIndex = 1;
            // 
            // tbLocation
            // 
            this.tbLocation.Location = new System.Drawing.Point(288, 12);
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.Size = new System.Drawing.Size(118, 21);
            this.tbLocation.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(229, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "설치위치";
            // 
            // tbDeviceID
            // 
            this.tbDeviceID.Location = new System.Drawing.Point(151, 12);
            this.tbDeviceID.MaxLength = 32;
            this.tbDeviceID.Name = "tbDeviceID";
            this.tbDeviceID.Size = new System.Drawing.Size(59, 21);
            this.tbDeviceID.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(105, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "장비ID";
            // 
            // rbRestoreMealData
            // 
            this.rbRestoreMealData.AutoSize = true;
            this.rbRestoreMealData.Location = new System.Drawing.Point(480, 13);
            this.rbRestoreMealData.Name = "rbRestoreMealData";
            this.rbRestoreMealData.Size = new System.Drawing.Size(47, 16);
            this.rbRestoreMealData.TabIndex = 5;
            this.rbRestoreMealData.TabStop = true;
            this.rbRestoreMealData.Text = "식수";
            this.rbRestoreMealData.UseVisualStyleBackColor = true;
            // 
            // rbRestoreWorkData
            // 
            this.rbRestoreWorkData.AutoSize = true;
            this.rbRestoreWorkData.Checked = true;
            this.rbRestoreWorkData.Location = new System.Drawing.Point(427, 13);
            this.rbRestoreWorkData.Name = "rbRestoreWorkData";
            this.rbRestoreWorkData.Size = new System.Drawing.Size(47, 16);
            this.rbRestoreWorkData.TabIndex = 4;
            this.rbRestoreWorkData.TabStop = true;
            this.rbRestoreWorkData.Text = "근태";
            this.rbRestoreWorkData.UseVisualStyleBackColor = true;
            // 
            // btnLogRestore
            // 
            this.btnLogRestore.Location = new System.Drawing.Point(533, 10);
            this.btnLogRestore.Name = "btnLogRestore";
            this.btnLogRestore.Size = new System.Drawing.Size(102, 23);
            this.btnLogRestore.TabIndex = 6;
            this.btnLogRestore.Text = "인증기록 복원";
            this.btnLogRestore.UseVisualStyleBackColor = true;
            this.btnLogRestore.Click += new System.EventHandler(this.btnLogRestore_Click);
            // 
            // sfdExport
            // 
            this.sfdExport.Filter = "Export DB File|*.db";
            // 
            // ofdImport
            // 
            this.ofdImport.Filter = "Backup DB File|*.db";
            // 
            // UsbBackupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(784, 621);
            this.Controls.Add(this.tcBackup);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.Name = "UsbBackupForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "USB백업 및 복원";
            this.Load += new System.EventHandler(this.UsbBackupForm_Load);
            this.tcBackup.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.doubleBufferedPanel1.ResumeLayout(false);
            this.doubleBufferedPanel5.ResumeLayout(false);
            this.doubleBufferedPanel5.PerformLayout();
            this.gbUserInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserList)).EndInit();
            this.doubleBufferedPanel2.ResumeLayout(false);
            this.doubleBufferedPanel2.PerformLayout();
            this.gbSystemInfo.ResumeLayout(false);
            this.gbDevice.ResumeLayout(false);
            this.gbDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDoorOpenAlramTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelayDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTamperSWAlarmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDoorForceOpenAlarmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFingerprintTimeout)).EndInit();
            this.gbScreen.ResumeLayout(false);
            this.gbScreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPasswordTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMessageTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogoInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoundVolume)).EndInit();
            this.gbSystem.ResumeLayout(false);
            this.gbSystem.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.doubleBufferedPanel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackupUserList)).EndInit();
            this.doubleBufferedPanel4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.doubleBufferedPanel7.ResumeLayout(false);
            this.gbUserAccessList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackupLogList)).EndInit();
            this.doubleBufferedPanel9.ResumeLayout(false);
            this.doubleBufferedPanel9.PerformLayout();
            this.doubleBufferedPanel8.ResumeLayout(false);
            this.doubleBufferedPanel8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcBackup;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private DoubleBufferedPanel doubleBufferedPanel1;
        private System.Windows.Forms.GroupBox gbUserInfo;
        private System.Windows.Forms.GroupBox gbSystemInfo;
        private System.Windows.Forms.GroupBox gbDevice;
        private System.Windows.Forms.NumericUpDown nudDoorOpenAlramTime;
        private System.Windows.Forms.Label lbDoorOpenAlramTime;
        private System.Windows.Forms.NumericUpDown nudRelayDuration;
        private System.Windows.Forms.Label lbRelayDuration;
        private System.Windows.Forms.ComboBox cbRelayUnlockTime;
        private System.Windows.Forms.ComboBox cbRelayLockTime;
        private System.Windows.Forms.ComboBox cbUseDisconnectCheck;
        private System.Windows.Forms.Label lbRelayLockTime;
        private System.Windows.Forms.Label lbRFCardType;
        private System.Windows.Forms.ComboBox cbRFCardType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbRelayUnlockTime;
        private System.Windows.Forms.Label lbRelayDriveEvent;
        private System.Windows.Forms.ComboBox cbAlarmUse;
        private System.Windows.Forms.ComboBox cbRelayDriveEvent;
        private System.Windows.Forms.NumericUpDown nudTamperSWAlarmTime;
        private System.Windows.Forms.NumericUpDown nudDoorForceOpenAlarmTime;
        private System.Windows.Forms.Label lbDoorForceOpenAlarmTime;
        private System.Windows.Forms.Label lbTamperSWAlarmTime;
        private System.Windows.Forms.NumericUpDown nudFingerprintTimeout;
        private System.Windows.Forms.Label lbFingerprintTimeout;
        private System.Windows.Forms.ComboBox cbFingerprintView;
        private System.Windows.Forms.Label lbFingerprintView;
        private System.Windows.Forms.ComboBox cbSecurityLevel;
        private System.Windows.Forms.Label lbSecurityLevel;
        private System.Windows.Forms.Label lbIntruderAlarm;
        private System.Windows.Forms.GroupBox gbScreen;
        private System.Windows.Forms.Label lbGreeting;
        private System.Windows.Forms.NumericUpDown nudPasswordTimeout;
        private System.Windows.Forms.ComboBox cbGreeting;
        private System.Windows.Forms.Label lbPasswordTimeout;
        private System.Windows.Forms.ComboBox cbSetupTimeout;
        private System.Windows.Forms.NumericUpDown nudMessageTimeOut;
        private System.Windows.Forms.Label lbMessageTimeOut;
        private System.Windows.Forms.Label lbLanguage;
        private System.Windows.Forms.ComboBox cbLanguage;
        private System.Windows.Forms.Label lbBackground;
        private System.Windows.Forms.ComboBox cbLogoUse;
        private System.Windows.Forms.Label lbSlideShowInterval;
        private System.Windows.Forms.NumericUpDown nudLogoInterval;
        private System.Windows.Forms.Label lbSoundVolume;
        private System.Windows.Forms.NumericUpDown nudSoundVolume;
        private System.Windows.Forms.Label lbSetupTimeout;
        private System.Windows.Forms.GroupBox gbSystem;
        private System.Windows.Forms.CheckBox cbTARelayEventRT;
        private System.Windows.Forms.CheckBox cbTARelayEventGO;
        private System.Windows.Forms.CheckBox cbTARelayEventCO;
        private System.Windows.Forms.CheckBox cbTARelayEventCI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbTAReturnTime;
        private System.Windows.Forms.ComboBox cbAuthCardFPPW;
        private System.Windows.Forms.ComboBox cbTAGoingOutTime;
        private System.Windows.Forms.Label lbSystemID;
        private System.Windows.Forms.ComboBox cbTAClockOutTime;
        private System.Windows.Forms.ComboBox cbAuthIDFPPW;
        private System.Windows.Forms.ComboBox cbTAClockInTime;
        private System.Windows.Forms.TextBox tbSystemID;
        private System.Windows.Forms.Label lbTAMode;
        private System.Windows.Forms.Label lbTAFixedKey;
        private System.Windows.Forms.Label lbTAClockInTime;
        private System.Windows.Forms.ComboBox cbAuthCardPW;
        private System.Windows.Forms.ComboBox cbTAFixedKey;
        private System.Windows.Forms.ComboBox cbTAMode;
        private System.Windows.Forms.Label lbTAClockOutTime;
        private System.Windows.Forms.ComboBox cbMainType;
        private System.Windows.Forms.ComboBox cbAuthCardFP;
        private System.Windows.Forms.Label lbMainType;
        private System.Windows.Forms.Label lbTAGoingOutTime;
        private System.Windows.Forms.ComboBox cbAuthIDPW;
        private System.Windows.Forms.Label lbFingerprintInputEvent;
        private System.Windows.Forms.Label lbTAReturnTime;
        private System.Windows.Forms.ComboBox cbAuthIDFP;
        private System.Windows.Forms.ComboBox cbFingerprintInputEvent;
        private System.Windows.Forms.ComboBox cbAuthCard;
        private System.Windows.Forms.TextBox tbSystemMasterPassword;
        private System.Windows.Forms.ComboBox cbAuthFP;
        private System.Windows.Forms.Label lbSystemMasterPassword;
        private System.Windows.Forms.Label lbAuthFP;
        private System.Windows.Forms.Label lbAuthCard;
        private System.Windows.Forms.Label lbAuthCardFPPW;
        private System.Windows.Forms.Label lbAuthIDFP;
        private System.Windows.Forms.Label lbAuthIDFPPW;
        private System.Windows.Forms.Label lbAuthIDPW;
        private System.Windows.Forms.Label lbAuthCardPW;
        private System.Windows.Forms.Label lbAuthCardFP;
        private DoubleBufferedPanel doubleBufferedPanel2;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.Button btnSearchUsers;
        private System.Windows.Forms.ComboBox cbUserCompany;
        private System.Windows.Forms.ComboBox cbUserDepartment;
        private System.Windows.Forms.Label lbUserDepartmentName;
        private System.Windows.Forms.Label lbUserCompanyName;
        private System.Windows.Forms.DataGridView dgvUserList;
        private DoubleBufferedPanel doubleBufferedPanel3;
        private DoubleBufferedPanel doubleBufferedPanel5;
        private System.Windows.Forms.Button btnDoBackup;
        private System.Windows.Forms.DataGridViewTextBoxColumn userID;
        private System.Windows.Forms.DataGridViewTextBoxColumn userAuthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 사원명;
        private System.Windows.Forms.DataGridViewTextBoxColumn userCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn userDepartment;
        private System.Windows.Forms.SaveFileDialog sfdExport;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.OpenFileDialog ofdImport;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvBackupUserList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColPassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColRFcard;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColFingerprints;
        private DoubleBufferedPanel doubleBufferedPanel4;
        private System.Windows.Forms.Button btnUserRestore;
        private System.Windows.Forms.Button btnUserFileOpen;
        private System.Windows.Forms.TabPage tabPage3;
        private DoubleBufferedPanel doubleBufferedPanel7;
        private DoubleBufferedPanel doubleBufferedPanel8;
        private System.Windows.Forms.Button btnLogRestore;
        private System.Windows.Forms.GroupBox gbUserAccessList;
        private System.Windows.Forms.DataGridView dgvBackupLogList;
        private DoubleBufferedPanel doubleBufferedPanel9;
        private System.Windows.Forms.Button btnBackupLogsSearch;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpSearchEndDay;
        private System.Windows.Forms.DateTimePicker dtpSearchStartDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvEventDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUserAuthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUserEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUserDepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColCnt;
        private System.Windows.Forms.RadioButton rbRestoreMealData;
        private System.Windows.Forms.RadioButton rbRestoreWorkData;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbDeviceID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbDuration;
    }
}

namespace ZenneLix.NTimekeeper3
{
    partial class FormUserMgmt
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
            this.lbSearchName = new System.Windows.Forms.Label();
            this.tbSearchName = new System.Windows.Forms.TextBox();
            this.cbSearchResigned = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbUserInfo = new System.Windows.Forms.GroupBox();
            this.lbUserID = new System.Windows.Forms.Label();
            this.tbUserID = new System.Windows.Forms.TextBox();
            this.lbAuthID = new System.Windows.Forms.Label();
            this.tbAuthID = new System.Windows.Forms.TextBox();
            this.lbUserName = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.lbPrivateID = new System.Windows.Forms.Label();
            this.tbPrivateID = new System.Windows.Forms.TextBox();
            this.lbCompany = new System.Windows.Forms.Label();
            this.cbCompany = new System.Windows.Forms.ComboBox();
            this.btnCompanyCode = new System.Windows.Forms.Button();
            this.lbDepartment = new System.Windows.Forms.Label();
            this.cbDepartment = new System.Windows.Forms.ComboBox();
            this.btnDepartmentCode = new System.Windows.Forms.Button();
            this.lbPosition = new System.Windows.Forms.Label();
            this.cbPosition = new System.Windows.Forms.ComboBox();
            this.btnPositionCode = new System.Windows.Forms.Button();
            this.lbContract = new System.Windows.Forms.Label();
            this.cbContract = new System.Windows.Forms.ComboBox();
            this.btnContractCode = new System.Windows.Forms.Button();
            this.lbPhone1 = new System.Windows.Forms.Label();
            this.tbPhone1 = new System.Windows.Forms.TextBox();
            this.lbPhone2 = new System.Windows.Forms.Label();
            this.tbPhone2 = new System.Windows.Forms.TextBox();
            this.lbAddress = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.btnPhoto = new System.Windows.Forms.Button();
            this.gbAuthInfo = new System.Windows.Forms.GroupBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.cbCardUse = new System.Windows.Forms.CheckBox();
            this.tbCardNo = new System.Windows.Forms.TextBox();
            this.lbAuthPeriod = new System.Windows.Forms.Label();
            this.dtpAuthStart = new System.Windows.Forms.DateTimePicker();
            this.dtpAuthEnd = new System.Windows.Forms.DateTimePicker();
            this.cbManager = new System.Windows.Forms.CheckBox();
            this.lbTimeZone = new System.Windows.Forms.Label();
            this.cbTimeZone = new System.Windows.Forms.ComboBox();
            this.cbDPhoto = new System.Windows.Forms.CheckBox();
            this.cbDNotice = new System.Windows.Forms.CheckBox();
            this.cbDLog = new System.Windows.Forms.CheckBox();
            this.lbAuthMode = new System.Windows.Forms.Label();
            this.cbAuthFP = new System.Windows.Forms.CheckBox();
            this.cbAuthCard = new System.Windows.Forms.CheckBox();
            this.cbAuthIDFP = new System.Windows.Forms.CheckBox();
            this.cbAuthIDPW = new System.Windows.Forms.CheckBox();
            this.cbAuthIDFPPW = new System.Windows.Forms.CheckBox();
            this.cbAuthCardFPPW = new System.Windows.Forms.CheckBox();
            this.cbAuthCardFP = new System.Windows.Forms.CheckBox();
            this.cbAuthCardPW = new System.Windows.Forms.CheckBox();
            this.btnRegisterFP = new System.Windows.Forms.Button();
            this.lbFPCount = new System.Windows.Forms.Label();
            this.gbWorkInfo = new System.Windows.Forms.GroupBox();
            this.lbHiredDate = new System.Windows.Forms.Label();
            this.dtpHiredDate = new System.Windows.Forms.DateTimePicker();
            this.lbWorkStatus = new System.Windows.Forms.Label();
            this.cbWorkStatus = new System.Windows.Forms.ComboBox();
            this.cbResigned = new System.Windows.Forms.CheckBox();
            this.dtpResignedDate = new System.Windows.Forms.DateTimePicker();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSMS = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.gbUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).BeginInit();
            this.gbAuthInfo.SuspendLayout();
            this.gbWorkInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSearchName
            // 
            this.lbSearchName.AutoSize = true;
            this.lbSearchName.Location = new System.Drawing.Point(12, 16);
            this.lbSearchName.Name = "lbSearchName";
            this.lbSearchName.Text = "이름";
            // 
            // tbSearchName
            // 
            this.tbSearchName.Location = new System.Drawing.Point(50, 12);
            this.tbSearchName.Name = "tbSearchName";
            this.tbSearchName.Size = new System.Drawing.Size(150, 21);
            this.tbSearchName.TabIndex = 0;
            // 
            // cbSearchResigned
            // 
            this.cbSearchResigned.AutoSize = true;
            this.cbSearchResigned.Location = new System.Drawing.Point(210, 14);
            this.cbSearchResigned.Name = "cbSearchResigned";
            this.cbSearchResigned.TabIndex = 1;
            this.cbSearchResigned.Text = "퇴사자";
            // 
            // btnSearch
            // 
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Location = new System.Drawing.Point(290, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 25);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colAuthID,
            this.colUserName,
            this.colCompany,
            this.colDepartment,
            this.colPosition});
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 23;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Location = new System.Drawing.Point(12, 42);
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.Size = new System.Drawing.Size(440, 546);
            this.dgvUser.TabIndex = 3;
            this.dgvUser.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellClick);
            // 
            // colUserID
            // 
            this.colUserID.HeaderText = "사번";
            this.colUserID.Name = "colUserID";
            this.colUserID.Width = 70;
            // 
            // colAuthID
            // 
            this.colAuthID.HeaderText = "인증번호";
            this.colAuthID.Name = "colAuthID";
            this.colAuthID.Width = 70;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "이름";
            this.colUserName.Name = "colUserName";
            this.colUserName.Width = 80;
            // 
            // colCompany
            // 
            this.colCompany.HeaderText = "회사";
            this.colCompany.Name = "colCompany";
            this.colCompany.Width = 80;
            // 
            // colDepartment
            // 
            this.colDepartment.HeaderText = "부서";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Width = 70;
            // 
            // colPosition
            // 
            this.colPosition.HeaderText = "직급";
            this.colPosition.Name = "colPosition";
            this.colPosition.Width = 60;
            // 
            // gbUserInfo
            // 
            this.gbUserInfo.Controls.Add(this.lbUserID);
            this.gbUserInfo.Controls.Add(this.tbUserID);
            this.gbUserInfo.Controls.Add(this.lbAuthID);
            this.gbUserInfo.Controls.Add(this.tbAuthID);
            this.gbUserInfo.Controls.Add(this.lbUserName);
            this.gbUserInfo.Controls.Add(this.tbUserName);
            this.gbUserInfo.Controls.Add(this.lbPrivateID);
            this.gbUserInfo.Controls.Add(this.tbPrivateID);
            this.gbUserInfo.Controls.Add(this.lbCompany);
            this.gbUserInfo.Controls.Add(this.cbCompany);
            this.gbUserInfo.Controls.Add(this.btnCompanyCode);
            this.gbUserInfo.Controls.Add(this.lbDepartment);
            this.gbUserInfo.Controls.Add(this.cbDepartment);
            this.gbUserInfo.Controls.Add(this.btnDepartmentCode);
            this.gbUserInfo.Controls.Add(this.lbPosition);
            this.gbUserInfo.Controls.Add(this.cbPosition);
            this.gbUserInfo.Controls.Add(this.btnPositionCode);
            this.gbUserInfo.Controls.Add(this.lbContract);
            this.gbUserInfo.Controls.Add(this.cbContract);
            this.gbUserInfo.Controls.Add(this.btnContractCode);
            this.gbUserInfo.Controls.Add(this.lbPhone1);
            this.gbUserInfo.Controls.Add(this.tbPhone1);
            this.gbUserInfo.Controls.Add(this.lbPhone2);
            this.gbUserInfo.Controls.Add(this.tbPhone2);
            this.gbUserInfo.Controls.Add(this.lbAddress);
            this.gbUserInfo.Controls.Add(this.tbAddress);
            this.gbUserInfo.Controls.Add(this.pbPhoto);
            this.gbUserInfo.Controls.Add(this.btnPhoto);
            this.gbUserInfo.Location = new System.Drawing.Point(464, 8);
            this.gbUserInfo.Name = "gbUserInfo";
            this.gbUserInfo.Size = new System.Drawing.Size(524, 230);
            this.gbUserInfo.TabIndex = 4;
            this.gbUserInfo.Text = "인사정보";
            // 
            // lbUserID
            // 
            this.lbUserID.AutoSize = true;
            this.lbUserID.Location = new System.Drawing.Point(10, 24);
            this.lbUserID.Name = "lbUserID";
            this.lbUserID.Text = "사번";
            // 
            // tbUserID
            // 
            this.tbUserID.Location = new System.Drawing.Point(80, 20);
            this.tbUserID.Name = "tbUserID";
            this.tbUserID.Size = new System.Drawing.Size(120, 21);
            this.tbUserID.TabIndex = 0;
            // 
            // lbAuthID
            // 
            this.lbAuthID.AutoSize = true;
            this.lbAuthID.Location = new System.Drawing.Point(210, 24);
            this.lbAuthID.Name = "lbAuthID";
            this.lbAuthID.Text = "인증번호";
            // 
            // tbAuthID
            // 
            this.tbAuthID.Location = new System.Drawing.Point(270, 20);
            this.tbAuthID.Name = "tbAuthID";
            this.tbAuthID.Size = new System.Drawing.Size(100, 21);
            this.tbAuthID.TabIndex = 1;
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.lbUserName.Location = new System.Drawing.Point(10, 52);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Text = "이름";
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(80, 48);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(120, 21);
            this.tbUserName.TabIndex = 2;
            // 
            // lbPrivateID
            // 
            this.lbPrivateID.AutoSize = true;
            this.lbPrivateID.Location = new System.Drawing.Point(210, 52);
            this.lbPrivateID.Name = "lbPrivateID";
            this.lbPrivateID.Text = "개인번호";
            // 
            // tbPrivateID
            // 
            this.tbPrivateID.Location = new System.Drawing.Point(270, 48);
            this.tbPrivateID.Name = "tbPrivateID";
            this.tbPrivateID.Size = new System.Drawing.Size(100, 21);
            this.tbPrivateID.TabIndex = 3;
            // 
            // lbCompany
            // 
            this.lbCompany.AutoSize = true;
            this.lbCompany.Location = new System.Drawing.Point(10, 80);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Text = "회사";
            // 
            // cbCompany
            // 
            this.cbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompany.FormattingEnabled = true;
            this.cbCompany.Location = new System.Drawing.Point(80, 76);
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.Size = new System.Drawing.Size(90, 20);
            this.cbCompany.TabIndex = 4;
            // 
            // btnCompanyCode
            // 
            this.btnCompanyCode.UseVisualStyleBackColor = true;
            this.btnCompanyCode.Location = new System.Drawing.Point(172, 75);
            this.btnCompanyCode.Name = "btnCompanyCode";
            this.btnCompanyCode.Size = new System.Drawing.Size(28, 22);
            this.btnCompanyCode.TabIndex = 5;
            this.btnCompanyCode.Text = "...";
            this.btnCompanyCode.Click += new System.EventHandler(this.btnCodeMgmt_Click);
            // 
            // lbDepartment
            // 
            this.lbDepartment.AutoSize = true;
            this.lbDepartment.Location = new System.Drawing.Point(210, 80);
            this.lbDepartment.Name = "lbDepartment";
            this.lbDepartment.Text = "부서";
            // 
            // cbDepartment
            // 
            this.cbDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepartment.FormattingEnabled = true;
            this.cbDepartment.Location = new System.Drawing.Point(270, 76);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Size = new System.Drawing.Size(70, 20);
            this.cbDepartment.TabIndex = 6;
            // 
            // btnDepartmentCode
            // 
            this.btnDepartmentCode.UseVisualStyleBackColor = true;
            this.btnDepartmentCode.Location = new System.Drawing.Point(342, 75);
            this.btnDepartmentCode.Name = "btnDepartmentCode";
            this.btnDepartmentCode.Size = new System.Drawing.Size(28, 22);
            this.btnDepartmentCode.TabIndex = 7;
            this.btnDepartmentCode.Text = "...";
            this.btnDepartmentCode.Click += new System.EventHandler(this.btnCodeMgmt_Click);
            // 
            // lbPosition
            // 
            this.lbPosition.AutoSize = true;
            this.lbPosition.Location = new System.Drawing.Point(10, 108);
            this.lbPosition.Name = "lbPosition";
            this.lbPosition.Text = "직급";
            // 
            // cbPosition
            // 
            this.cbPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPosition.FormattingEnabled = true;
            this.cbPosition.Location = new System.Drawing.Point(80, 104);
            this.cbPosition.Name = "cbPosition";
            this.cbPosition.Size = new System.Drawing.Size(90, 20);
            this.cbPosition.TabIndex = 8;
            // 
            // btnPositionCode
            // 
            this.btnPositionCode.UseVisualStyleBackColor = true;
            this.btnPositionCode.Location = new System.Drawing.Point(172, 103);
            this.btnPositionCode.Name = "btnPositionCode";
            this.btnPositionCode.Size = new System.Drawing.Size(28, 22);
            this.btnPositionCode.TabIndex = 9;
            this.btnPositionCode.Text = "...";
            this.btnPositionCode.Click += new System.EventHandler(this.btnCodeMgmt_Click);
            // 
            // lbContract
            // 
            this.lbContract.AutoSize = true;
            this.lbContract.Location = new System.Drawing.Point(210, 108);
            this.lbContract.Name = "lbContract";
            this.lbContract.Text = "고용형태";
            // 
            // cbContract
            // 
            this.cbContract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContract.FormattingEnabled = true;
            this.cbContract.Location = new System.Drawing.Point(270, 104);
            this.cbContract.Name = "cbContract";
            this.cbContract.Size = new System.Drawing.Size(70, 20);
            this.cbContract.TabIndex = 10;
            // 
            // btnContractCode
            // 
            this.btnContractCode.UseVisualStyleBackColor = true;
            this.btnContractCode.Location = new System.Drawing.Point(342, 103);
            this.btnContractCode.Name = "btnContractCode";
            this.btnContractCode.Size = new System.Drawing.Size(28, 22);
            this.btnContractCode.TabIndex = 11;
            this.btnContractCode.Text = "...";
            this.btnContractCode.Click += new System.EventHandler(this.btnCodeMgmt_Click);
            // 
            // lbPhone1
            // 
            this.lbPhone1.AutoSize = true;
            this.lbPhone1.Location = new System.Drawing.Point(10, 136);
            this.lbPhone1.Name = "lbPhone1";
            this.lbPhone1.Text = "전화1";
            // 
            // tbPhone1
            // 
            this.tbPhone1.Location = new System.Drawing.Point(80, 132);
            this.tbPhone1.Name = "tbPhone1";
            this.tbPhone1.Size = new System.Drawing.Size(120, 21);
            this.tbPhone1.TabIndex = 12;
            // 
            // lbPhone2
            // 
            this.lbPhone2.AutoSize = true;
            this.lbPhone2.Location = new System.Drawing.Point(210, 136);
            this.lbPhone2.Name = "lbPhone2";
            this.lbPhone2.Text = "전화2";
            // 
            // tbPhone2
            // 
            this.tbPhone2.Location = new System.Drawing.Point(270, 132);
            this.tbPhone2.Name = "tbPhone2";
            this.tbPhone2.Size = new System.Drawing.Size(100, 21);
            this.tbPhone2.TabIndex = 13;
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(10, 164);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Text = "주소";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(80, 160);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(290, 21);
            this.tbAddress.TabIndex = 14;
            // 
            // pbPhoto
            // 
            this.pbPhoto.Location = new System.Drawing.Point(384, 20);
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.Size = new System.Drawing.Size(128, 160);
            this.pbPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPhoto.TabStop = false;
            // 
            // btnPhoto
            // 
            this.btnPhoto.UseVisualStyleBackColor = true;
            this.btnPhoto.Location = new System.Drawing.Point(384, 188);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new System.Drawing.Size(128, 28);
            this.btnPhoto.TabIndex = 15;
            this.btnPhoto.Text = "사진";
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // gbAuthInfo
            // 
            this.gbAuthInfo.Controls.Add(this.lbPassword);
            this.gbAuthInfo.Controls.Add(this.tbPassword);
            this.gbAuthInfo.Controls.Add(this.cbCardUse);
            this.gbAuthInfo.Controls.Add(this.tbCardNo);
            this.gbAuthInfo.Controls.Add(this.lbAuthPeriod);
            this.gbAuthInfo.Controls.Add(this.dtpAuthStart);
            this.gbAuthInfo.Controls.Add(this.dtpAuthEnd);
            this.gbAuthInfo.Controls.Add(this.cbManager);
            this.gbAuthInfo.Controls.Add(this.lbTimeZone);
            this.gbAuthInfo.Controls.Add(this.cbTimeZone);
            this.gbAuthInfo.Controls.Add(this.cbDPhoto);
            this.gbAuthInfo.Controls.Add(this.cbDNotice);
            this.gbAuthInfo.Controls.Add(this.cbDLog);
            this.gbAuthInfo.Controls.Add(this.lbAuthMode);
            this.gbAuthInfo.Controls.Add(this.cbAuthFP);
            this.gbAuthInfo.Controls.Add(this.cbAuthCard);
            this.gbAuthInfo.Controls.Add(this.cbAuthIDFP);
            this.gbAuthInfo.Controls.Add(this.cbAuthIDPW);
            this.gbAuthInfo.Controls.Add(this.cbAuthIDFPPW);
            this.gbAuthInfo.Controls.Add(this.cbAuthCardFPPW);
            this.gbAuthInfo.Controls.Add(this.cbAuthCardFP);
            this.gbAuthInfo.Controls.Add(this.cbAuthCardPW);
            this.gbAuthInfo.Controls.Add(this.btnRegisterFP);
            this.gbAuthInfo.Controls.Add(this.lbFPCount);
            this.gbAuthInfo.Location = new System.Drawing.Point(464, 244);
            this.gbAuthInfo.Name = "gbAuthInfo";
            this.gbAuthInfo.Size = new System.Drawing.Size(524, 196);
            this.gbAuthInfo.TabIndex = 5;
            this.gbAuthInfo.Text = "인증정보";
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.Location = new System.Drawing.Point(10, 24);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Text = "비밀번호";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(80, 20);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(120, 21);
            this.tbPassword.TabIndex = 0;
            // 
            // cbCardUse
            // 
            this.cbCardUse.AutoSize = true;
            this.cbCardUse.Location = new System.Drawing.Point(210, 22);
            this.cbCardUse.Name = "cbCardUse";
            this.cbCardUse.TabIndex = 1;
            this.cbCardUse.Text = "카드번호";
            // 
            // tbCardNo
            // 
            this.tbCardNo.Location = new System.Drawing.Point(290, 20);
            this.tbCardNo.Name = "tbCardNo";
            this.tbCardNo.Size = new System.Drawing.Size(140, 21);
            this.tbCardNo.MaxLength = 16;
            this.tbCardNo.TabIndex = 2;
            // 
            // lbAuthPeriod
            // 
            this.lbAuthPeriod.AutoSize = true;
            this.lbAuthPeriod.Location = new System.Drawing.Point(10, 52);
            this.lbAuthPeriod.Name = "lbAuthPeriod";
            this.lbAuthPeriod.Text = "유효기간";
            // 
            // dtpAuthStart
            // 
            this.dtpAuthStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAuthStart.Location = new System.Drawing.Point(80, 48);
            this.dtpAuthStart.Name = "dtpAuthStart";
            this.dtpAuthStart.Size = new System.Drawing.Size(120, 21);
            this.dtpAuthStart.TabIndex = 3;
            // 
            // dtpAuthEnd
            // 
            this.dtpAuthEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAuthEnd.Location = new System.Drawing.Point(210, 48);
            this.dtpAuthEnd.Name = "dtpAuthEnd";
            this.dtpAuthEnd.Size = new System.Drawing.Size(120, 21);
            this.dtpAuthEnd.TabIndex = 4;
            // 
            // cbManager
            // 
            this.cbManager.AutoSize = true;
            this.cbManager.Location = new System.Drawing.Point(350, 50);
            this.cbManager.Name = "cbManager";
            this.cbManager.TabIndex = 5;
            this.cbManager.Text = "관리자";
            // 
            // lbTimeZone
            // 
            this.lbTimeZone.AutoSize = true;
            this.lbTimeZone.Location = new System.Drawing.Point(10, 80);
            this.lbTimeZone.Name = "lbTimeZone";
            this.lbTimeZone.Text = "타임존";
            // 
            // cbTimeZone
            // 
            this.cbTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeZone.FormattingEnabled = true;
            this.cbTimeZone.Location = new System.Drawing.Point(80, 76);
            this.cbTimeZone.Name = "cbTimeZone";
            this.cbTimeZone.Size = new System.Drawing.Size(120, 20);
            this.cbTimeZone.TabIndex = 6;
            // 
            // cbDPhoto
            // 
            this.cbDPhoto.AutoSize = true;
            this.cbDPhoto.Location = new System.Drawing.Point(210, 78);
            this.cbDPhoto.Name = "cbDPhoto";
            this.cbDPhoto.TabIndex = 7;
            this.cbDPhoto.Text = "사진표시";
            // 
            // cbDNotice
            // 
            this.cbDNotice.AutoSize = true;
            this.cbDNotice.Location = new System.Drawing.Point(290, 78);
            this.cbDNotice.Name = "cbDNotice";
            this.cbDNotice.TabIndex = 8;
            this.cbDNotice.Text = "공지표시";
            // 
            // cbDLog
            // 
            this.cbDLog.AutoSize = true;
            this.cbDLog.Location = new System.Drawing.Point(370, 78);
            this.cbDLog.Name = "cbDLog";
            this.cbDLog.TabIndex = 9;
            this.cbDLog.Text = "기록표시";
            // 
            // lbAuthMode
            // 
            this.lbAuthMode.AutoSize = true;
            this.lbAuthMode.Location = new System.Drawing.Point(10, 108);
            this.lbAuthMode.Name = "lbAuthMode";
            this.lbAuthMode.Text = "인증방식";
            // 
            // cbAuthFP
            // 
            this.cbAuthFP.AutoSize = true;
            this.cbAuthFP.Location = new System.Drawing.Point(80, 106);
            this.cbAuthFP.Name = "cbAuthFP";
            this.cbAuthFP.TabIndex = 10;
            this.cbAuthFP.Text = "지문";
            // 
            // cbAuthCard
            // 
            this.cbAuthCard.AutoSize = true;
            this.cbAuthCard.Location = new System.Drawing.Point(170, 106);
            this.cbAuthCard.Name = "cbAuthCard";
            this.cbAuthCard.TabIndex = 11;
            this.cbAuthCard.Text = "카드";
            // 
            // cbAuthIDFP
            // 
            this.cbAuthIDFP.AutoSize = true;
            this.cbAuthIDFP.Location = new System.Drawing.Point(260, 106);
            this.cbAuthIDFP.Name = "cbAuthIDFP";
            this.cbAuthIDFP.TabIndex = 12;
            this.cbAuthIDFP.Text = "ID+지문";
            // 
            // cbAuthIDPW
            // 
            this.cbAuthIDPW.AutoSize = true;
            this.cbAuthIDPW.Location = new System.Drawing.Point(370, 106);
            this.cbAuthIDPW.Name = "cbAuthIDPW";
            this.cbAuthIDPW.TabIndex = 13;
            this.cbAuthIDPW.Text = "ID+비밀번호";
            // 
            // cbAuthIDFPPW
            // 
            this.cbAuthIDFPPW.AutoSize = true;
            this.cbAuthIDFPPW.Location = new System.Drawing.Point(80, 130);
            this.cbAuthIDFPPW.Name = "cbAuthIDFPPW";
            this.cbAuthIDFPPW.TabIndex = 14;
            this.cbAuthIDFPPW.Text = "ID+지문+비번";
            // 
            // cbAuthCardFPPW
            // 
            this.cbAuthCardFPPW.AutoSize = true;
            this.cbAuthCardFPPW.Location = new System.Drawing.Point(200, 130);
            this.cbAuthCardFPPW.Name = "cbAuthCardFPPW";
            this.cbAuthCardFPPW.TabIndex = 15;
            this.cbAuthCardFPPW.Text = "카드+지문+비번";
            // 
            // cbAuthCardFP
            // 
            this.cbAuthCardFP.AutoSize = true;
            this.cbAuthCardFP.Location = new System.Drawing.Point(330, 130);
            this.cbAuthCardFP.Name = "cbAuthCardFP";
            this.cbAuthCardFP.TabIndex = 16;
            this.cbAuthCardFP.Text = "카드+지문";
            // 
            // cbAuthCardPW
            // 
            this.cbAuthCardPW.AutoSize = true;
            this.cbAuthCardPW.Location = new System.Drawing.Point(430, 130);
            this.cbAuthCardPW.Name = "cbAuthCardPW";
            this.cbAuthCardPW.TabIndex = 17;
            this.cbAuthCardPW.Text = "카드+비번";
            // 
            // btnRegisterFP
            // 
            this.btnRegisterFP.UseVisualStyleBackColor = true;
            this.btnRegisterFP.Location = new System.Drawing.Point(80, 156);
            this.btnRegisterFP.Name = "btnRegisterFP";
            this.btnRegisterFP.Size = new System.Drawing.Size(120, 28);
            this.btnRegisterFP.TabIndex = 18;
            this.btnRegisterFP.Text = "지문등록";
            this.btnRegisterFP.Click += new System.EventHandler(this.btnRegisterFP_Click);
            // 
            // lbFPCount
            // 
            this.lbFPCount.AutoSize = true;
            this.lbFPCount.Location = new System.Drawing.Point(210, 164);
            this.lbFPCount.Name = "lbFPCount";
            this.lbFPCount.Text = "등록된 지문 없음";
            // 
            // gbWorkInfo
            // 
            this.gbWorkInfo.Controls.Add(this.lbHiredDate);
            this.gbWorkInfo.Controls.Add(this.dtpHiredDate);
            this.gbWorkInfo.Controls.Add(this.lbWorkStatus);
            this.gbWorkInfo.Controls.Add(this.cbWorkStatus);
            this.gbWorkInfo.Controls.Add(this.cbResigned);
            this.gbWorkInfo.Controls.Add(this.dtpResignedDate);
            this.gbWorkInfo.Location = new System.Drawing.Point(464, 446);
            this.gbWorkInfo.Name = "gbWorkInfo";
            this.gbWorkInfo.Size = new System.Drawing.Size(524, 76);
            this.gbWorkInfo.TabIndex = 6;
            this.gbWorkInfo.Text = "근무정보";
            // 
            // lbHiredDate
            // 
            this.lbHiredDate.AutoSize = true;
            this.lbHiredDate.Location = new System.Drawing.Point(10, 24);
            this.lbHiredDate.Name = "lbHiredDate";
            this.lbHiredDate.Text = "입사일";
            // 
            // dtpHiredDate
            // 
            this.dtpHiredDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHiredDate.Location = new System.Drawing.Point(80, 20);
            this.dtpHiredDate.Name = "dtpHiredDate";
            this.dtpHiredDate.Size = new System.Drawing.Size(120, 21);
            this.dtpHiredDate.TabIndex = 0;
            // 
            // lbWorkStatus
            // 
            this.lbWorkStatus.AutoSize = true;
            this.lbWorkStatus.Location = new System.Drawing.Point(210, 24);
            this.lbWorkStatus.Name = "lbWorkStatus";
            this.lbWorkStatus.Text = "근무상태";
            // 
            // cbWorkStatus
            // 
            this.cbWorkStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbWorkStatus.FormattingEnabled = true;
            this.cbWorkStatus.Location = new System.Drawing.Point(270, 20);
            this.cbWorkStatus.Name = "cbWorkStatus";
            this.cbWorkStatus.Size = new System.Drawing.Size(100, 20);
            this.cbWorkStatus.TabIndex = 1;
            // 
            // cbResigned
            // 
            this.cbResigned.AutoSize = true;
            this.cbResigned.Location = new System.Drawing.Point(10, 50);
            this.cbResigned.Name = "cbResigned";
            this.cbResigned.TabIndex = 2;
            this.cbResigned.Text = "퇴사";
            // 
            // dtpResignedDate
            // 
            this.dtpResignedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpResignedDate.Location = new System.Drawing.Point(80, 46);
            this.dtpResignedDate.Name = "dtpResignedDate";
            this.dtpResignedDate.Size = new System.Drawing.Size(120, 21);
            this.dtpResignedDate.TabIndex = 3;
            // 
            // btnNew
            // 
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Location = new System.Drawing.Point(464, 530);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(84, 28);
            this.btnNew.TabIndex = 7;
            this.btnNew.Text = "신규";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(552, 530);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(640, 530);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(84, 28);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSMS
            // 
            this.btnSMS.UseVisualStyleBackColor = true;
            this.btnSMS.Location = new System.Drawing.Point(728, 530);
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.Size = new System.Drawing.Size(84, 28);
            this.btnSMS.TabIndex = 10;
            this.btnSMS.Text = "SMS수신";
            this.btnSMS.Click += new System.EventHandler(this.btnSMS_Click);
            // 
            // btnClose
            // 
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(904, 530);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 28);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormUserMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSMS);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.gbWorkInfo);
            this.Controls.Add(this.gbAuthInfo);
            this.Controls.Add(this.gbUserInfo);
            this.Controls.Add(this.dgvUser);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.cbSearchResigned);
            this.Controls.Add(this.tbSearchName);
            this.Controls.Add(this.lbSearchName);
            this.Name = "FormUserMgmt";
            this.Text = "사용자관리";
            this.Load += new System.EventHandler(this.FormUserMgmt_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUserMgmt_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.gbUserInfo.ResumeLayout(false);
            this.gbUserInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).EndInit();
            this.gbAuthInfo.ResumeLayout(false);
            this.gbAuthInfo.PerformLayout();
            this.gbWorkInfo.ResumeLayout(false);
            this.gbWorkInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lbSearchName;
        private System.Windows.Forms.TextBox tbSearchName;
        private System.Windows.Forms.CheckBox cbSearchResigned;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPosition;
        private System.Windows.Forms.GroupBox gbUserInfo;
        private System.Windows.Forms.Label lbUserID;
        private System.Windows.Forms.TextBox tbUserID;
        private System.Windows.Forms.Label lbAuthID;
        private System.Windows.Forms.TextBox tbAuthID;
        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label lbPrivateID;
        private System.Windows.Forms.TextBox tbPrivateID;
        private System.Windows.Forms.Label lbCompany;
        private System.Windows.Forms.ComboBox cbCompany;
        private System.Windows.Forms.Button btnCompanyCode;
        private System.Windows.Forms.Label lbDepartment;
        private System.Windows.Forms.ComboBox cbDepartment;
        private System.Windows.Forms.Button btnDepartmentCode;
        private System.Windows.Forms.Label lbPosition;
        private System.Windows.Forms.ComboBox cbPosition;
        private System.Windows.Forms.Button btnPositionCode;
        private System.Windows.Forms.Label lbContract;
        private System.Windows.Forms.ComboBox cbContract;
        private System.Windows.Forms.Button btnContractCode;
        private System.Windows.Forms.Label lbPhone1;
        private System.Windows.Forms.TextBox tbPhone1;
        private System.Windows.Forms.Label lbPhone2;
        private System.Windows.Forms.TextBox tbPhone2;
        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.PictureBox pbPhoto;
        private System.Windows.Forms.Button btnPhoto;
        private System.Windows.Forms.GroupBox gbAuthInfo;
        private System.Windows.Forms.Label lbPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.CheckBox cbCardUse;
        private System.Windows.Forms.TextBox tbCardNo;
        private System.Windows.Forms.Label lbAuthPeriod;
        private System.Windows.Forms.DateTimePicker dtpAuthStart;
        private System.Windows.Forms.DateTimePicker dtpAuthEnd;
        private System.Windows.Forms.CheckBox cbManager;
        private System.Windows.Forms.Label lbTimeZone;
        private System.Windows.Forms.ComboBox cbTimeZone;
        private System.Windows.Forms.CheckBox cbDPhoto;
        private System.Windows.Forms.CheckBox cbDNotice;
        private System.Windows.Forms.CheckBox cbDLog;
        private System.Windows.Forms.Label lbAuthMode;
        private System.Windows.Forms.CheckBox cbAuthFP;
        private System.Windows.Forms.CheckBox cbAuthCard;
        private System.Windows.Forms.CheckBox cbAuthIDFP;
        private System.Windows.Forms.CheckBox cbAuthIDPW;
        private System.Windows.Forms.CheckBox cbAuthIDFPPW;
        private System.Windows.Forms.CheckBox cbAuthCardFPPW;
        private System.Windows.Forms.CheckBox cbAuthCardFP;
        private System.Windows.Forms.CheckBox cbAuthCardPW;
        private System.Windows.Forms.Button btnRegisterFP;
        private System.Windows.Forms.Label lbFPCount;
        private System.Windows.Forms.GroupBox gbWorkInfo;
        private System.Windows.Forms.Label lbHiredDate;
        private System.Windows.Forms.DateTimePicker dtpHiredDate;
        private System.Windows.Forms.Label lbWorkStatus;
        private System.Windows.Forms.ComboBox cbWorkStatus;
        private System.Windows.Forms.CheckBox cbResigned;
        private System.Windows.Forms.DateTimePicker dtpResignedDate;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSMS;
        private System.Windows.Forms.Button btnClose;
    }
}

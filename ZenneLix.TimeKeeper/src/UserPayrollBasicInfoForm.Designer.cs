namespace ZenneLix.TimeKeeper
{
    partial class UserPayrollBasicInfoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.lbCompany = new System.Windows.Forms.Label();
            this.cbCompany = new System.Windows.Forms.ComboBox();
            this.lbDepartment = new System.Windows.Forms.Label();
            this.tbDepartment = new System.Windows.Forms.TextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvUserPayroll = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegularRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOvertimeRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvince = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFederalTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvincialTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnionDue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRRSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherAmounts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbPayrollInfo = new System.Windows.Forms.GroupBox();
            this.lbUserID = new System.Windows.Forms.Label();
            this.tbUserID = new System.Windows.Forms.TextBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.lbProvince = new System.Windows.Forms.Label();
            this.cbProvince = new System.Windows.Forms.ComboBox();
            this.lbSIN = new System.Windows.Forms.Label();
            this.tbSIN = new System.Windows.Forms.TextBox();
            this.lbFederalTC = new System.Windows.Forms.Label();
            this.cbFederalClaimCode = new System.Windows.Forms.ComboBox();
            this.lbPayPeriod = new System.Windows.Forms.Label();
            this.cbPayPeriod = new System.Windows.Forms.ComboBox();
            this.lbRegularRate = new System.Windows.Forms.Label();
            this.tbRegularRate = new System.Windows.Forms.TextBox();
            this.lbOvertimeRate = new System.Windows.Forms.Label();
            this.tbOvertimeRate = new System.Windows.Forms.TextBox();
            this.lbProvincialTC = new System.Windows.Forms.Label();
            this.cbProvinceClaimCode = new System.Windows.Forms.ComboBox();
            this.lbRPP = new System.Windows.Forms.Label();
            this.tbRPP = new System.Windows.Forms.TextBox();
            this.lbUnionDue = new System.Windows.Forms.Label();
            this.tbUnionDue = new System.Windows.Forms.TextBox();
            this.lbRRSP = new System.Windows.Forms.Label();
            this.tbRRSP = new System.Windows.Forms.TextBox();
            this.lbOtherAmounts = new System.Windows.Forms.Label();
            this.tbOtherAmounts = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserPayroll)).BeginInit();
            this.gbPayrollInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSearch
            // 
            this.gbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearch.Controls.Add(this.lbCompany);
            this.gbSearch.Controls.Add(this.cbCompany);
            this.gbSearch.Controls.Add(this.lbDepartment);
            this.gbSearch.Controls.Add(this.tbDepartment);
            this.gbSearch.Controls.Add(this.lbName);
            this.gbSearch.Controls.Add(this.tbName);
            this.gbSearch.Controls.Add(this.btnSearch);
            this.gbSearch.Controls.Add(this.btnPrint);
            this.gbSearch.Location = new System.Drawing.Point(5, 3);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(990, 52);
            this.gbSearch.TabIndex = 0;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Search";
            // 
            // lbCompany
            // 
            this.lbCompany.AutoSize = true;
            this.lbCompany.Location = new System.Drawing.Point(10, 24);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.TabIndex = 1;
            this.lbCompany.Text = "Company";
            // 
            // cbCompany
            // 
            this.cbCompany.FormattingEnabled = true;
            this.cbCompany.Location = new System.Drawing.Point(75, 20);
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.Size = new System.Drawing.Size(120, 20);
            this.cbCompany.TabIndex = 2;
            // 
            // lbDepartment
            // 
            this.lbDepartment.AutoSize = true;
            this.lbDepartment.Location = new System.Drawing.Point(205, 24);
            this.lbDepartment.Name = "lbDepartment";
            this.lbDepartment.TabIndex = 3;
            this.lbDepartment.Text = "Department";
            // 
            // tbDepartment
            // 
            this.tbDepartment.Location = new System.Drawing.Point(280, 20);
            this.tbDepartment.Name = "tbDepartment";
            this.tbDepartment.Size = new System.Drawing.Size(100, 21);
            this.tbDepartment.TabIndex = 4;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(390, 24);
            this.lbName.Name = "lbName";
            this.lbName.TabIndex = 5;
            this.lbName.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(430, 20);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(100, 21);
            this.tbName.TabIndex = 6;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(800, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(87, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(893, 19);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 23);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dgvUserPayroll
            // 
            this.dgvUserPayroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUserPayroll.AllowUserToAddRows = false;
            this.dgvUserPayroll.AllowUserToDeleteRows = false;
            this.dgvUserPayroll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserPayroll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserName,
            this.colCompany,
            this.colDepartment,
            this.colPayPeriod,
            this.colRegularRate,
            this.colOvertimeRate,
            this.colProvince,
            this.colFederalTC,
            this.colProvincialTC,
            this.colSIN,
            this.colRPP,
            this.colUnionDue,
            this.colRRSP,
            this.colOtherAmounts});
            this.dgvUserPayroll.Location = new System.Drawing.Point(5, 60);
            this.dgvUserPayroll.MultiSelect = false;
            this.dgvUserPayroll.Name = "dgvUserPayroll";
            this.dgvUserPayroll.ReadOnly = true;
            this.dgvUserPayroll.RowHeadersVisible = false;
            this.dgvUserPayroll.RowTemplate.Height = 23;
            this.dgvUserPayroll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserPayroll.Size = new System.Drawing.Size(990, 395);
            this.dgvUserPayroll.TabIndex = 9;
            this.dgvUserPayroll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUserPayroll_CellClick);
            // 
            // colUserID
            // 
            this.colUserID.HeaderText = "User ID";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            this.colUserID.Width = 70;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "Name";
            this.colUserName.Name = "colUserName";
            this.colUserName.ReadOnly = true;
            this.colUserName.Width = 90;
            // 
            // colCompany
            // 
            this.colCompany.HeaderText = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.ReadOnly = true;
            this.colCompany.Width = 90;
            // 
            // colDepartment
            // 
            this.colDepartment.HeaderText = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.ReadOnly = true;
            this.colDepartment.Width = 90;
            // 
            // colPayPeriod
            // 
            this.colPayPeriod.HeaderText = "Pay Period";
            this.colPayPeriod.Name = "colPayPeriod";
            this.colPayPeriod.ReadOnly = true;
            this.colPayPeriod.Width = 80;
            // 
            // colRegularRate
            // 
            this.colRegularRate.HeaderText = "Regular Rate";
            this.colRegularRate.Name = "colRegularRate";
            this.colRegularRate.ReadOnly = true;
            this.colRegularRate.Width = 70;
            // 
            // colOvertimeRate
            // 
            this.colOvertimeRate.HeaderText = "Overtime Rate";
            this.colOvertimeRate.Name = "colOvertimeRate";
            this.colOvertimeRate.ReadOnly = true;
            this.colOvertimeRate.Width = 70;
            // 
            // colProvince
            // 
            this.colProvince.HeaderText = "Province";
            this.colProvince.Name = "colProvince";
            this.colProvince.ReadOnly = true;
            this.colProvince.Width = 90;
            // 
            // colFederalTC
            // 
            this.colFederalTC.HeaderText = "Federal TC";
            this.colFederalTC.Name = "colFederalTC";
            this.colFederalTC.ReadOnly = true;
            this.colFederalTC.Width = 60;
            // 
            // colProvincialTC
            // 
            this.colProvincialTC.HeaderText = "Provincial TC";
            this.colProvincialTC.Name = "colProvincialTC";
            this.colProvincialTC.ReadOnly = true;
            this.colProvincialTC.Width = 60;
            // 
            // colSIN
            // 
            this.colSIN.HeaderText = "SIN";
            this.colSIN.Name = "colSIN";
            this.colSIN.ReadOnly = true;
            this.colSIN.Width = 80;
            // 
            // colRPP
            // 
            this.colRPP.HeaderText = "RPP";
            this.colRPP.Name = "colRPP";
            this.colRPP.ReadOnly = true;
            this.colRPP.Width = 60;
            // 
            // colUnionDue
            // 
            this.colUnionDue.HeaderText = "Union Due";
            this.colUnionDue.Name = "colUnionDue";
            this.colUnionDue.ReadOnly = true;
            this.colUnionDue.Width = 60;
            // 
            // colRRSP
            // 
            this.colRRSP.HeaderText = "RRSP";
            this.colRRSP.Name = "colRRSP";
            this.colRRSP.ReadOnly = true;
            this.colRRSP.Width = 60;
            // 
            // colOtherAmounts
            // 
            this.colOtherAmounts.HeaderText = "Other Amounts";
            this.colOtherAmounts.Name = "colOtherAmounts";
            this.colOtherAmounts.ReadOnly = true;
            this.colOtherAmounts.Width = 60;
            // 
            // gbPayrollInfo
            // 
            this.gbPayrollInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPayrollInfo.Controls.Add(this.lbUserID);
            this.gbPayrollInfo.Controls.Add(this.tbUserID);
            this.gbPayrollInfo.Controls.Add(this.btnLoad);
            this.gbPayrollInfo.Controls.Add(this.lbProvince);
            this.gbPayrollInfo.Controls.Add(this.cbProvince);
            this.gbPayrollInfo.Controls.Add(this.lbSIN);
            this.gbPayrollInfo.Controls.Add(this.tbSIN);
            this.gbPayrollInfo.Controls.Add(this.lbFederalTC);
            this.gbPayrollInfo.Controls.Add(this.cbFederalClaimCode);
            this.gbPayrollInfo.Controls.Add(this.lbPayPeriod);
            this.gbPayrollInfo.Controls.Add(this.cbPayPeriod);
            this.gbPayrollInfo.Controls.Add(this.lbRegularRate);
            this.gbPayrollInfo.Controls.Add(this.tbRegularRate);
            this.gbPayrollInfo.Controls.Add(this.lbOvertimeRate);
            this.gbPayrollInfo.Controls.Add(this.tbOvertimeRate);
            this.gbPayrollInfo.Controls.Add(this.lbProvincialTC);
            this.gbPayrollInfo.Controls.Add(this.cbProvinceClaimCode);
            this.gbPayrollInfo.Controls.Add(this.lbRPP);
            this.gbPayrollInfo.Controls.Add(this.tbRPP);
            this.gbPayrollInfo.Controls.Add(this.lbUnionDue);
            this.gbPayrollInfo.Controls.Add(this.tbUnionDue);
            this.gbPayrollInfo.Controls.Add(this.lbRRSP);
            this.gbPayrollInfo.Controls.Add(this.tbRRSP);
            this.gbPayrollInfo.Controls.Add(this.lbOtherAmounts);
            this.gbPayrollInfo.Controls.Add(this.tbOtherAmounts);
            this.gbPayrollInfo.Controls.Add(this.btnSave);
            this.gbPayrollInfo.Location = new System.Drawing.Point(5, 460);
            this.gbPayrollInfo.Name = "gbPayrollInfo";
            this.gbPayrollInfo.Size = new System.Drawing.Size(990, 135);
            this.gbPayrollInfo.TabIndex = 10;
            this.gbPayrollInfo.TabStop = false;
            this.gbPayrollInfo.Text = "Payroll Info";
            // 
            // lbUserID
            // 
            this.lbUserID.AutoSize = true;
            this.lbUserID.Location = new System.Drawing.Point(10, 24);
            this.lbUserID.Name = "lbUserID";
            this.lbUserID.TabIndex = 11;
            this.lbUserID.Text = "User ID";
            // 
            // tbUserID
            // 
            this.tbUserID.Location = new System.Drawing.Point(95, 20);
            this.tbUserID.Name = "tbUserID";
            this.tbUserID.Size = new System.Drawing.Size(100, 21);
            this.tbUserID.TabIndex = 12;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(200, 19);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(60, 23);
            this.btnLoad.TabIndex = 13;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // lbProvince
            // 
            this.lbProvince.AutoSize = true;
            this.lbProvince.Location = new System.Drawing.Point(280, 24);
            this.lbProvince.Name = "lbProvince";
            this.lbProvince.TabIndex = 14;
            this.lbProvince.Text = "Province";
            // 
            // cbProvince
            // 
            this.cbProvince.FormattingEnabled = true;
            this.cbProvince.Items.AddRange(new object[] {
            "Alberta",
            "British Colombia",
            "Manitoba",
            "New Brunswick",
            "Nfl & Labador",
            "Northwest Territories",
            "Nova Scotia",
            "Nunavut",
            "Ontario",
            "Prince Edward Island",
            "Saskatchewan",
            "Quebec",
            "Yukon"});
            this.cbProvince.Location = new System.Drawing.Point(370, 20);
            this.cbProvince.Name = "cbProvince";
            this.cbProvince.Size = new System.Drawing.Size(140, 20);
            this.cbProvince.TabIndex = 15;
            // 
            // lbSIN
            // 
            this.lbSIN.AutoSize = true;
            this.lbSIN.Location = new System.Drawing.Point(530, 24);
            this.lbSIN.Name = "lbSIN";
            this.lbSIN.TabIndex = 16;
            this.lbSIN.Text = "SIN";
            // 
            // tbSIN
            // 
            this.tbSIN.Location = new System.Drawing.Point(620, 20);
            this.tbSIN.Name = "tbSIN";
            this.tbSIN.Size = new System.Drawing.Size(100, 21);
            this.tbSIN.TabIndex = 17;
            // 
            // lbFederalTC
            // 
            this.lbFederalTC.AutoSize = true;
            this.lbFederalTC.Location = new System.Drawing.Point(740, 24);
            this.lbFederalTC.Name = "lbFederalTC";
            this.lbFederalTC.TabIndex = 18;
            this.lbFederalTC.Text = "Federal TC";
            // 
            // cbFederalClaimCode
            // 
            this.cbFederalClaimCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFederalClaimCode.FormattingEnabled = true;
            this.cbFederalClaimCode.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cbFederalClaimCode.Location = new System.Drawing.Point(830, 20);
            this.cbFederalClaimCode.Name = "cbFederalClaimCode";
            this.cbFederalClaimCode.Size = new System.Drawing.Size(60, 20);
            this.cbFederalClaimCode.TabIndex = 19;
            // 
            // lbPayPeriod
            // 
            this.lbPayPeriod.AutoSize = true;
            this.lbPayPeriod.Location = new System.Drawing.Point(10, 54);
            this.lbPayPeriod.Name = "lbPayPeriod";
            this.lbPayPeriod.TabIndex = 20;
            this.lbPayPeriod.Text = "Pay Period";
            // 
            // cbPayPeriod
            // 
            this.cbPayPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayPeriod.FormattingEnabled = true;
            this.cbPayPeriod.Items.AddRange(new object[] {
            "Monthly",
            "Semi-Montly",
            "Bi-Weekly",
            "Weekly",
            "Daily"});
            this.cbPayPeriod.Location = new System.Drawing.Point(95, 50);
            this.cbPayPeriod.Name = "cbPayPeriod";
            this.cbPayPeriod.Size = new System.Drawing.Size(100, 20);
            this.cbPayPeriod.TabIndex = 21;
            // 
            // lbRegularRate
            // 
            this.lbRegularRate.AutoSize = true;
            this.lbRegularRate.Location = new System.Drawing.Point(280, 54);
            this.lbRegularRate.Name = "lbRegularRate";
            this.lbRegularRate.TabIndex = 22;
            this.lbRegularRate.Text = "Regular Rate";
            // 
            // tbRegularRate
            // 
            this.tbRegularRate.Location = new System.Drawing.Point(370, 50);
            this.tbRegularRate.Name = "tbRegularRate";
            this.tbRegularRate.Size = new System.Drawing.Size(80, 21);
            this.tbRegularRate.TabIndex = 23;
            // 
            // lbOvertimeRate
            // 
            this.lbOvertimeRate.AutoSize = true;
            this.lbOvertimeRate.Location = new System.Drawing.Point(530, 54);
            this.lbOvertimeRate.Name = "lbOvertimeRate";
            this.lbOvertimeRate.TabIndex = 24;
            this.lbOvertimeRate.Text = "Overtime Rate";
            // 
            // tbOvertimeRate
            // 
            this.tbOvertimeRate.Location = new System.Drawing.Point(620, 50);
            this.tbOvertimeRate.Name = "tbOvertimeRate";
            this.tbOvertimeRate.Size = new System.Drawing.Size(80, 21);
            this.tbOvertimeRate.TabIndex = 25;
            // 
            // lbProvincialTC
            // 
            this.lbProvincialTC.AutoSize = true;
            this.lbProvincialTC.Location = new System.Drawing.Point(740, 54);
            this.lbProvincialTC.Name = "lbProvincialTC";
            this.lbProvincialTC.TabIndex = 26;
            this.lbProvincialTC.Text = "Provincial TC";
            // 
            // cbProvinceClaimCode
            // 
            this.cbProvinceClaimCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvinceClaimCode.FormattingEnabled = true;
            this.cbProvinceClaimCode.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cbProvinceClaimCode.Location = new System.Drawing.Point(830, 50);
            this.cbProvinceClaimCode.Name = "cbProvinceClaimCode";
            this.cbProvinceClaimCode.Size = new System.Drawing.Size(60, 20);
            this.cbProvinceClaimCode.TabIndex = 27;
            // 
            // lbRPP
            // 
            this.lbRPP.AutoSize = true;
            this.lbRPP.Location = new System.Drawing.Point(10, 84);
            this.lbRPP.Name = "lbRPP";
            this.lbRPP.TabIndex = 28;
            this.lbRPP.Text = "RPP";
            // 
            // tbRPP
            // 
            this.tbRPP.Location = new System.Drawing.Point(95, 80);
            this.tbRPP.Name = "tbRPP";
            this.tbRPP.Size = new System.Drawing.Size(80, 21);
            this.tbRPP.TabIndex = 29;
            // 
            // lbUnionDue
            // 
            this.lbUnionDue.AutoSize = true;
            this.lbUnionDue.Location = new System.Drawing.Point(280, 84);
            this.lbUnionDue.Name = "lbUnionDue";
            this.lbUnionDue.TabIndex = 30;
            this.lbUnionDue.Text = "Union Due";
            // 
            // tbUnionDue
            // 
            this.tbUnionDue.Location = new System.Drawing.Point(370, 80);
            this.tbUnionDue.Name = "tbUnionDue";
            this.tbUnionDue.Size = new System.Drawing.Size(80, 21);
            this.tbUnionDue.TabIndex = 31;
            // 
            // lbRRSP
            // 
            this.lbRRSP.AutoSize = true;
            this.lbRRSP.Location = new System.Drawing.Point(530, 84);
            this.lbRRSP.Name = "lbRRSP";
            this.lbRRSP.TabIndex = 32;
            this.lbRRSP.Text = "RRSP";
            // 
            // tbRRSP
            // 
            this.tbRRSP.Location = new System.Drawing.Point(620, 80);
            this.tbRRSP.Name = "tbRRSP";
            this.tbRRSP.Size = new System.Drawing.Size(80, 21);
            this.tbRRSP.TabIndex = 33;
            // 
            // lbOtherAmounts
            // 
            this.lbOtherAmounts.AutoSize = true;
            this.lbOtherAmounts.Location = new System.Drawing.Point(740, 84);
            this.lbOtherAmounts.Name = "lbOtherAmounts";
            this.lbOtherAmounts.TabIndex = 34;
            this.lbOtherAmounts.Text = "Other Amounts";
            // 
            // tbOtherAmounts
            // 
            this.tbOtherAmounts.Location = new System.Drawing.Point(830, 80);
            this.tbOtherAmounts.Name = "tbOtherAmounts";
            this.tbOtherAmounts.Size = new System.Drawing.Size(80, 21);
            this.tbOtherAmounts.TabIndex = 35;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(893, 105);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.TabIndex = 36;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // UserPayrollBasicInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gbPayrollInfo);
            this.Controls.Add(this.dgvUserPayroll);
            this.Controls.Add(this.gbSearch);
            this.Name = "UserPayrollBasicInfoForm";
            this.Text = "Payroll User Info";
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserPayroll)).EndInit();
            this.gbPayrollInfo.ResumeLayout(false);
            this.gbPayrollInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.Label lbCompany;
        private System.Windows.Forms.ComboBox cbCompany;
        private System.Windows.Forms.Label lbDepartment;
        private System.Windows.Forms.TextBox tbDepartment;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridView dgvUserPayroll;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegularRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOvertimeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProvince;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFederalTC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProvincialTC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnionDue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRRSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherAmounts;
        private System.Windows.Forms.GroupBox gbPayrollInfo;
        private System.Windows.Forms.Label lbUserID;
        private System.Windows.Forms.TextBox tbUserID;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Label lbProvince;
        private System.Windows.Forms.ComboBox cbProvince;
        private System.Windows.Forms.Label lbSIN;
        private System.Windows.Forms.TextBox tbSIN;
        private System.Windows.Forms.Label lbFederalTC;
        private System.Windows.Forms.ComboBox cbFederalClaimCode;
        private System.Windows.Forms.Label lbPayPeriod;
        private System.Windows.Forms.ComboBox cbPayPeriod;
        private System.Windows.Forms.Label lbRegularRate;
        private System.Windows.Forms.TextBox tbRegularRate;
        private System.Windows.Forms.Label lbOvertimeRate;
        private System.Windows.Forms.TextBox tbOvertimeRate;
        private System.Windows.Forms.Label lbProvincialTC;
        private System.Windows.Forms.ComboBox cbProvinceClaimCode;
        private System.Windows.Forms.Label lbRPP;
        private System.Windows.Forms.TextBox tbRPP;
        private System.Windows.Forms.Label lbUnionDue;
        private System.Windows.Forms.TextBox tbUnionDue;
        private System.Windows.Forms.Label lbRRSP;
        private System.Windows.Forms.TextBox tbRRSP;
        private System.Windows.Forms.Label lbOtherAmounts;
        private System.Windows.Forms.TextBox tbOtherAmounts;
        private System.Windows.Forms.Button btnSave;
    }
}

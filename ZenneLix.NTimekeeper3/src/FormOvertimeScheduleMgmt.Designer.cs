namespace ZenneLix.NTimekeeper3
{
    partial class FormOvertimeScheduleMgmt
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
            this.tcMgmt = new System.Windows.Forms.TabControl();
            this.tpSchedule = new System.Windows.Forms.TabPage();
            this.dgvSchedule = new System.Windows.Forms.DataGridView();
            this.colScheduleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOvertimeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContractType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPermitted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblTilde = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblUser = new System.Windows.Forms.Label();
            this.cbUser = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblOvertimeDate = new System.Windows.Forms.Label();
            this.dtpOvertimeDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblPermitted = new System.Windows.Forms.Label();
            this.nudPermitted = new System.Windows.Forms.NumericUpDown();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.tpRule = new System.Windows.Forms.TabPage();
            this.dgvRules = new System.Windows.Forms.DataGridView();
            this.colRuleContract = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuleClockIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuleClockOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuleDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuleWeekdaysDeduction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuleWeekendDeduction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuleWeekdaysPermitted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuleWeekendPermitted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRulePartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuleEarlyWork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuleDeductionByTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlRule = new System.Windows.Forms.Panel();
            this.lblClockIn = new System.Windows.Forms.Label();
            this.tbClockIn = new System.Windows.Forms.TextBox();
            this.lblClockOut = new System.Windows.Forms.Label();
            this.tbClockOut = new System.Windows.Forms.TextBox();
            this.cbSunday = new System.Windows.Forms.CheckBox();
            this.cbMonday = new System.Windows.Forms.CheckBox();
            this.cbTuesday = new System.Windows.Forms.CheckBox();
            this.cbWednesday = new System.Windows.Forms.CheckBox();
            this.cbThursday = new System.Windows.Forms.CheckBox();
            this.cbFriday = new System.Windows.Forms.CheckBox();
            this.cbSaturday = new System.Windows.Forms.CheckBox();
            this.lblWeekdaysDeduction = new System.Windows.Forms.Label();
            this.tbWeekdaysDeduction = new System.Windows.Forms.TextBox();
            this.lblWeekendDeduction = new System.Windows.Forms.Label();
            this.tbWeekendDeduction = new System.Windows.Forms.TextBox();
            this.lblWeekdaysPermitted = new System.Windows.Forms.Label();
            this.tbWeekdaysPermitted = new System.Windows.Forms.TextBox();
            this.lblWeekendPermitted = new System.Windows.Forms.Label();
            this.tbWeekendPermitted = new System.Windows.Forms.TextBox();
            this.cbPartTime = new System.Windows.Forms.CheckBox();
            this.cbEarlyWorkOver1Hour = new System.Windows.Forms.CheckBox();
            this.cbDeductionByTime = new System.Windows.Forms.CheckBox();
            this.btnSaveRule = new System.Windows.Forms.Button();
            this.lbContracts = new System.Windows.Forms.ListBox();
            this.tcMgmt.SuspendLayout();
            this.tpSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPermitted)).BeginInit();
            this.tpRule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRules)).BeginInit();
            this.pnlRule.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMgmt
            // 
            this.tcMgmt.Controls.Add(this.tpSchedule);
            this.tcMgmt.Controls.Add(this.tpRule);
            this.tcMgmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMgmt.Location = new System.Drawing.Point(3, 3);
            this.tcMgmt.Name = "tcMgmt";
            this.tcMgmt.SelectedIndex = 0;
            this.tcMgmt.Size = new System.Drawing.Size(842, 569);
            this.tcMgmt.TabIndex = 0;
            // 
            // tpSchedule
            // 
            this.tpSchedule.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tpSchedule.Controls.Add(this.dgvSchedule);
            this.tpSchedule.Controls.Add(this.pnlEdit);
            this.tpSchedule.Controls.Add(this.pnlFilter);
            this.tpSchedule.Location = new System.Drawing.Point(4, 22);
            this.tpSchedule.Name = "tpSchedule";
            this.tpSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tpSchedule.Size = new System.Drawing.Size(834, 543);
            this.tpSchedule.TabIndex = 0;
            this.tpSchedule.Text = "연장근무 일정";
            // 
            // dgvSchedule
            // 
            this.dgvSchedule.AllowUserToAddRows = false;
            this.dgvSchedule.AllowUserToDeleteRows = false;
            this.dgvSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colScheduleID,
            this.colOvertimeDate,
            this.colUserID,
            this.colUserName,
            this.colCompany,
            this.colDepartment,
            this.colContractType,
            this.colStartDate,
            this.colEndDate,
            this.colPermitted});
            this.dgvSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSchedule.Location = new System.Drawing.Point(3, 41);
            this.dgvSchedule.MultiSelect = false;
            this.dgvSchedule.Name = "dgvSchedule";
            this.dgvSchedule.ReadOnly = true;
            this.dgvSchedule.RowHeadersVisible = false;
            this.dgvSchedule.RowTemplate.Height = 23;
            this.dgvSchedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSchedule.Size = new System.Drawing.Size(828, 461);
            this.dgvSchedule.TabIndex = 0;
            this.dgvSchedule.SelectionChanged += new System.EventHandler(this.dgvSchedule_SelectionChanged);
            // 
            // colScheduleID
            // 
            this.colScheduleID.HeaderText = "번호";
            this.colScheduleID.Name = "colScheduleID";
            this.colScheduleID.ReadOnly = true;
            // 
            // colOvertimeDate
            // 
            this.colOvertimeDate.HeaderText = "일자";
            this.colOvertimeDate.Name = "colOvertimeDate";
            this.colOvertimeDate.ReadOnly = true;
            // 
            // colUserID
            // 
            this.colUserID.HeaderText = "사번";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "이름";
            this.colUserName.Name = "colUserName";
            this.colUserName.ReadOnly = true;
            // 
            // colCompany
            // 
            this.colCompany.HeaderText = "회사";
            this.colCompany.Name = "colCompany";
            this.colCompany.ReadOnly = true;
            // 
            // colDepartment
            // 
            this.colDepartment.HeaderText = "부서";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.ReadOnly = true;
            // 
            // colContractType
            // 
            this.colContractType.HeaderText = "고용형태";
            this.colContractType.Name = "colContractType";
            this.colContractType.ReadOnly = true;
            // 
            // colStartDate
            // 
            this.colStartDate.HeaderText = "시작";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.ReadOnly = true;
            // 
            // colEndDate
            // 
            this.colEndDate.HeaderText = "종료";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.ReadOnly = true;
            // 
            // colPermitted
            // 
            this.colPermitted.HeaderText = "인정(분)";
            this.colPermitted.Name = "colPermitted";
            this.colPermitted.ReadOnly = true;
            this.colScheduleID.Visible = false;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.lblPeriod);
            this.pnlFilter.Controls.Add(this.dtpStartDate);
            this.pnlFilter.Controls.Add(this.lblTilde);
            this.pnlFilter.Controls.Add(this.dtpEndDate);
            this.pnlFilter.Controls.Add(this.lblUser);
            this.pnlFilter.Controls.Add(this.cbUser);
            this.pnlFilter.Controls.Add(this.btnSearch);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(3, 3);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(828, 38);
            this.pnlFilter.TabIndex = 1;
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(8, 12);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "기간";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Location = new System.Drawing.Point(50, 8);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(100, 21);
            this.dtpStartDate.TabIndex = 1;
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // lblTilde
            // 
            this.lblTilde.AutoSize = true;
            this.lblTilde.Location = new System.Drawing.Point(154, 12);
            this.lblTilde.Name = "lblTilde";
            this.lblTilde.TabIndex = 2;
            this.lblTilde.Text = "~";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Location = new System.Drawing.Point(170, 8);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(100, 21);
            this.dtpEndDate.TabIndex = 3;
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(284, 12);
            this.lblUser.Name = "lblUser";
            this.lblUser.TabIndex = 4;
            this.lblUser.Text = "사원";
            // 
            // cbUser
            // 
            this.cbUser.Location = new System.Drawing.Point(320, 8);
            this.cbUser.Name = "cbUser";
            this.cbUser.Size = new System.Drawing.Size(150, 20);
            this.cbUser.TabIndex = 5;
            this.cbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(480, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 25);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "조회";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lblOvertimeDate);
            this.pnlEdit.Controls.Add(this.dtpOvertimeDate);
            this.pnlEdit.Controls.Add(this.lblStartTime);
            this.pnlEdit.Controls.Add(this.dtpStartTime);
            this.pnlEdit.Controls.Add(this.lblEndTime);
            this.pnlEdit.Controls.Add(this.dtpEndTime);
            this.pnlEdit.Controls.Add(this.lblPermitted);
            this.pnlEdit.Controls.Add(this.nudPermitted);
            this.pnlEdit.Controls.Add(this.btnUpdate);
            this.pnlEdit.Controls.Add(this.btnDelete);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEdit.Location = new System.Drawing.Point(3, 502);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(828, 38);
            this.pnlEdit.TabIndex = 2;
            // 
            // lblOvertimeDate
            // 
            this.lblOvertimeDate.AutoSize = true;
            this.lblOvertimeDate.Location = new System.Drawing.Point(8, 12);
            this.lblOvertimeDate.Name = "lblOvertimeDate";
            this.lblOvertimeDate.TabIndex = 0;
            this.lblOvertimeDate.Text = "일자";
            // 
            // dtpOvertimeDate
            // 
            this.dtpOvertimeDate.Location = new System.Drawing.Point(50, 8);
            this.dtpOvertimeDate.Name = "dtpOvertimeDate";
            this.dtpOvertimeDate.Size = new System.Drawing.Size(100, 21);
            this.dtpOvertimeDate.TabIndex = 1;
            this.dtpOvertimeDate.CustomFormat = "yyyy-MM-dd";
            this.dtpOvertimeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(160, 12);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.TabIndex = 2;
            this.lblStartTime.Text = "시작";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Location = new System.Drawing.Point(196, 8);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(70, 21);
            this.dtpStartTime.TabIndex = 3;
            this.dtpStartTime.CustomFormat = "HH:mm";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.ShowUpDown = true;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(276, 12);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.TabIndex = 4;
            this.lblEndTime.Text = "종료";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.Location = new System.Drawing.Point(312, 8);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(70, 21);
            this.dtpEndTime.TabIndex = 5;
            this.dtpEndTime.CustomFormat = "HH:mm";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.ShowUpDown = true;
            // 
            // lblPermitted
            // 
            this.lblPermitted.AutoSize = true;
            this.lblPermitted.Location = new System.Drawing.Point(392, 12);
            this.lblPermitted.Name = "lblPermitted";
            this.lblPermitted.TabIndex = 6;
            this.lblPermitted.Text = "인정(분)";
            // 
            // nudPermitted
            // 
            this.nudPermitted.Location = new System.Drawing.Point(450, 8);
            this.nudPermitted.Name = "nudPermitted";
            this.nudPermitted.Size = new System.Drawing.Size(60, 21);
            this.nudPermitted.TabIndex = 7;
            this.nudPermitted.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(520, 6);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(70, 25);
            this.btnUpdate.TabIndex = 8;
            this.btnUpdate.Text = "수정";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(596, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 25);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tpRule
            // 
            this.tpRule.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tpRule.Controls.Add(this.dgvRules);
            this.tpRule.Controls.Add(this.pnlRule);
            this.tpRule.Controls.Add(this.lbContracts);
            this.tpRule.Location = new System.Drawing.Point(4, 22);
            this.tpRule.Name = "tpRule";
            this.tpRule.Padding = new System.Windows.Forms.Padding(3);
            this.tpRule.Size = new System.Drawing.Size(834, 543);
            this.tpRule.TabIndex = 1;
            this.tpRule.Text = "연장근무 규칙";
            // 
            // dgvRules
            // 
            this.dgvRules.AllowUserToAddRows = false;
            this.dgvRules.AllowUserToDeleteRows = false;
            this.dgvRules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRuleContract,
            this.colRuleClockIn,
            this.colRuleClockOut,
            this.colRuleDays,
            this.colRuleWeekdaysDeduction,
            this.colRuleWeekendDeduction,
            this.colRuleWeekdaysPermitted,
            this.colRuleWeekendPermitted,
            this.colRulePartTime,
            this.colRuleEarlyWork,
            this.colRuleDeductionByTime});
            this.dgvRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRules.Location = new System.Drawing.Point(163, 131);
            this.dgvRules.MultiSelect = false;
            this.dgvRules.Name = "dgvRules";
            this.dgvRules.ReadOnly = true;
            this.dgvRules.RowHeadersVisible = false;
            this.dgvRules.RowTemplate.Height = 23;
            this.dgvRules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRules.Size = new System.Drawing.Size(668, 409);
            this.dgvRules.TabIndex = 0;
            // 
            // colRuleContract
            // 
            this.colRuleContract.HeaderText = "고용형태";
            this.colRuleContract.Name = "colRuleContract";
            this.colRuleContract.ReadOnly = true;
            // 
            // colRuleClockIn
            // 
            this.colRuleClockIn.HeaderText = "출근";
            this.colRuleClockIn.Name = "colRuleClockIn";
            this.colRuleClockIn.ReadOnly = true;
            // 
            // colRuleClockOut
            // 
            this.colRuleClockOut.HeaderText = "퇴근";
            this.colRuleClockOut.Name = "colRuleClockOut";
            this.colRuleClockOut.ReadOnly = true;
            // 
            // colRuleDays
            // 
            this.colRuleDays.HeaderText = "근무요일";
            this.colRuleDays.Name = "colRuleDays";
            this.colRuleDays.ReadOnly = true;
            // 
            // colRuleWeekdaysDeduction
            // 
            this.colRuleWeekdaysDeduction.HeaderText = "평일공제";
            this.colRuleWeekdaysDeduction.Name = "colRuleWeekdaysDeduction";
            this.colRuleWeekdaysDeduction.ReadOnly = true;
            // 
            // colRuleWeekendDeduction
            // 
            this.colRuleWeekendDeduction.HeaderText = "휴일공제";
            this.colRuleWeekendDeduction.Name = "colRuleWeekendDeduction";
            this.colRuleWeekendDeduction.ReadOnly = true;
            // 
            // colRuleWeekdaysPermitted
            // 
            this.colRuleWeekdaysPermitted.HeaderText = "평일인정";
            this.colRuleWeekdaysPermitted.Name = "colRuleWeekdaysPermitted";
            this.colRuleWeekdaysPermitted.ReadOnly = true;
            // 
            // colRuleWeekendPermitted
            // 
            this.colRuleWeekendPermitted.HeaderText = "휴일인정";
            this.colRuleWeekendPermitted.Name = "colRuleWeekendPermitted";
            this.colRuleWeekendPermitted.ReadOnly = true;
            // 
            // colRulePartTime
            // 
            this.colRulePartTime.HeaderText = "시간제";
            this.colRulePartTime.Name = "colRulePartTime";
            this.colRulePartTime.ReadOnly = true;
            // 
            // colRuleEarlyWork
            // 
            this.colRuleEarlyWork.HeaderText = "조기1시간";
            this.colRuleEarlyWork.Name = "colRuleEarlyWork";
            this.colRuleEarlyWork.ReadOnly = true;
            // 
            // colRuleDeductionByTime
            // 
            this.colRuleDeductionByTime.HeaderText = "장시간공제";
            this.colRuleDeductionByTime.Name = "colRuleDeductionByTime";
            this.colRuleDeductionByTime.ReadOnly = true;
            // 
            // pnlRule
            // 
            this.pnlRule.Controls.Add(this.lblClockIn);
            this.pnlRule.Controls.Add(this.tbClockIn);
            this.pnlRule.Controls.Add(this.lblClockOut);
            this.pnlRule.Controls.Add(this.tbClockOut);
            this.pnlRule.Controls.Add(this.cbSunday);
            this.pnlRule.Controls.Add(this.cbMonday);
            this.pnlRule.Controls.Add(this.cbTuesday);
            this.pnlRule.Controls.Add(this.cbWednesday);
            this.pnlRule.Controls.Add(this.cbThursday);
            this.pnlRule.Controls.Add(this.cbFriday);
            this.pnlRule.Controls.Add(this.cbSaturday);
            this.pnlRule.Controls.Add(this.lblWeekdaysDeduction);
            this.pnlRule.Controls.Add(this.tbWeekdaysDeduction);
            this.pnlRule.Controls.Add(this.lblWeekendDeduction);
            this.pnlRule.Controls.Add(this.tbWeekendDeduction);
            this.pnlRule.Controls.Add(this.lblWeekdaysPermitted);
            this.pnlRule.Controls.Add(this.tbWeekdaysPermitted);
            this.pnlRule.Controls.Add(this.lblWeekendPermitted);
            this.pnlRule.Controls.Add(this.tbWeekendPermitted);
            this.pnlRule.Controls.Add(this.cbPartTime);
            this.pnlRule.Controls.Add(this.cbEarlyWorkOver1Hour);
            this.pnlRule.Controls.Add(this.cbDeductionByTime);
            this.pnlRule.Controls.Add(this.btnSaveRule);
            this.pnlRule.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRule.Location = new System.Drawing.Point(163, 3);
            this.pnlRule.Name = "pnlRule";
            this.pnlRule.Size = new System.Drawing.Size(668, 128);
            this.pnlRule.TabIndex = 1;
            // 
            // lblClockIn
            // 
            this.lblClockIn.AutoSize = true;
            this.lblClockIn.Location = new System.Drawing.Point(8, 12);
            this.lblClockIn.Name = "lblClockIn";
            this.lblClockIn.TabIndex = 0;
            this.lblClockIn.Text = "출근";
            // 
            // tbClockIn
            // 
            this.tbClockIn.Location = new System.Drawing.Point(60, 8);
            this.tbClockIn.Name = "tbClockIn";
            this.tbClockIn.Size = new System.Drawing.Size(50, 21);
            this.tbClockIn.TabIndex = 1;
            this.tbClockIn.MaxLength = 4;
            // 
            // lblClockOut
            // 
            this.lblClockOut.AutoSize = true;
            this.lblClockOut.Location = new System.Drawing.Point(120, 12);
            this.lblClockOut.Name = "lblClockOut";
            this.lblClockOut.TabIndex = 2;
            this.lblClockOut.Text = "퇴근";
            // 
            // tbClockOut
            // 
            this.tbClockOut.Location = new System.Drawing.Point(160, 8);
            this.tbClockOut.Name = "tbClockOut";
            this.tbClockOut.Size = new System.Drawing.Size(50, 21);
            this.tbClockOut.TabIndex = 3;
            this.tbClockOut.MaxLength = 4;
            // 
            // cbSunday
            // 
            this.cbSunday.AutoSize = true;
            this.cbSunday.Location = new System.Drawing.Point(230, 10);
            this.cbSunday.Name = "cbSunday";
            this.cbSunday.TabIndex = 4;
            this.cbSunday.Text = "일";
            this.cbSunday.UseVisualStyleBackColor = true;
            // 
            // cbMonday
            // 
            this.cbMonday.AutoSize = true;
            this.cbMonday.Location = new System.Drawing.Point(270, 10);
            this.cbMonday.Name = "cbMonday";
            this.cbMonday.TabIndex = 5;
            this.cbMonday.Text = "월";
            this.cbMonday.UseVisualStyleBackColor = true;
            // 
            // cbTuesday
            // 
            this.cbTuesday.AutoSize = true;
            this.cbTuesday.Location = new System.Drawing.Point(310, 10);
            this.cbTuesday.Name = "cbTuesday";
            this.cbTuesday.TabIndex = 6;
            this.cbTuesday.Text = "화";
            this.cbTuesday.UseVisualStyleBackColor = true;
            // 
            // cbWednesday
            // 
            this.cbWednesday.AutoSize = true;
            this.cbWednesday.Location = new System.Drawing.Point(350, 10);
            this.cbWednesday.Name = "cbWednesday";
            this.cbWednesday.TabIndex = 7;
            this.cbWednesday.Text = "수";
            this.cbWednesday.UseVisualStyleBackColor = true;
            // 
            // cbThursday
            // 
            this.cbThursday.AutoSize = true;
            this.cbThursday.Location = new System.Drawing.Point(390, 10);
            this.cbThursday.Name = "cbThursday";
            this.cbThursday.TabIndex = 8;
            this.cbThursday.Text = "목";
            this.cbThursday.UseVisualStyleBackColor = true;
            // 
            // cbFriday
            // 
            this.cbFriday.AutoSize = true;
            this.cbFriday.Location = new System.Drawing.Point(430, 10);
            this.cbFriday.Name = "cbFriday";
            this.cbFriday.TabIndex = 9;
            this.cbFriday.Text = "금";
            this.cbFriday.UseVisualStyleBackColor = true;
            // 
            // cbSaturday
            // 
            this.cbSaturday.AutoSize = true;
            this.cbSaturday.Location = new System.Drawing.Point(470, 10);
            this.cbSaturday.Name = "cbSaturday";
            this.cbSaturday.TabIndex = 10;
            this.cbSaturday.Text = "토";
            this.cbSaturday.UseVisualStyleBackColor = true;
            // 
            // lblWeekdaysDeduction
            // 
            this.lblWeekdaysDeduction.AutoSize = true;
            this.lblWeekdaysDeduction.Location = new System.Drawing.Point(8, 42);
            this.lblWeekdaysDeduction.Name = "lblWeekdaysDeduction";
            this.lblWeekdaysDeduction.TabIndex = 11;
            this.lblWeekdaysDeduction.Text = "평일공제";
            // 
            // tbWeekdaysDeduction
            // 
            this.tbWeekdaysDeduction.Location = new System.Drawing.Point(70, 38);
            this.tbWeekdaysDeduction.Name = "tbWeekdaysDeduction";
            this.tbWeekdaysDeduction.Size = new System.Drawing.Size(50, 21);
            this.tbWeekdaysDeduction.TabIndex = 12;
            this.tbWeekdaysDeduction.MaxLength = 4;
            // 
            // lblWeekendDeduction
            // 
            this.lblWeekendDeduction.AutoSize = true;
            this.lblWeekendDeduction.Location = new System.Drawing.Point(130, 42);
            this.lblWeekendDeduction.Name = "lblWeekendDeduction";
            this.lblWeekendDeduction.TabIndex = 13;
            this.lblWeekendDeduction.Text = "휴일공제";
            // 
            // tbWeekendDeduction
            // 
            this.tbWeekendDeduction.Location = new System.Drawing.Point(192, 38);
            this.tbWeekendDeduction.Name = "tbWeekendDeduction";
            this.tbWeekendDeduction.Size = new System.Drawing.Size(50, 21);
            this.tbWeekendDeduction.TabIndex = 14;
            this.tbWeekendDeduction.MaxLength = 4;
            // 
            // lblWeekdaysPermitted
            // 
            this.lblWeekdaysPermitted.AutoSize = true;
            this.lblWeekdaysPermitted.Location = new System.Drawing.Point(252, 42);
            this.lblWeekdaysPermitted.Name = "lblWeekdaysPermitted";
            this.lblWeekdaysPermitted.TabIndex = 15;
            this.lblWeekdaysPermitted.Text = "평일인정";
            // 
            // tbWeekdaysPermitted
            // 
            this.tbWeekdaysPermitted.Location = new System.Drawing.Point(314, 38);
            this.tbWeekdaysPermitted.Name = "tbWeekdaysPermitted";
            this.tbWeekdaysPermitted.Size = new System.Drawing.Size(50, 21);
            this.tbWeekdaysPermitted.TabIndex = 16;
            this.tbWeekdaysPermitted.MaxLength = 4;
            // 
            // lblWeekendPermitted
            // 
            this.lblWeekendPermitted.AutoSize = true;
            this.lblWeekendPermitted.Location = new System.Drawing.Point(374, 42);
            this.lblWeekendPermitted.Name = "lblWeekendPermitted";
            this.lblWeekendPermitted.TabIndex = 17;
            this.lblWeekendPermitted.Text = "휴일인정";
            // 
            // tbWeekendPermitted
            // 
            this.tbWeekendPermitted.Location = new System.Drawing.Point(436, 38);
            this.tbWeekendPermitted.Name = "tbWeekendPermitted";
            this.tbWeekendPermitted.Size = new System.Drawing.Size(50, 21);
            this.tbWeekendPermitted.TabIndex = 18;
            this.tbWeekendPermitted.MaxLength = 4;
            // 
            // cbPartTime
            // 
            this.cbPartTime.AutoSize = true;
            this.cbPartTime.Location = new System.Drawing.Point(8, 70);
            this.cbPartTime.Name = "cbPartTime";
            this.cbPartTime.TabIndex = 19;
            this.cbPartTime.Text = "시간제";
            this.cbPartTime.UseVisualStyleBackColor = true;
            // 
            // cbEarlyWorkOver1Hour
            // 
            this.cbEarlyWorkOver1Hour.AutoSize = true;
            this.cbEarlyWorkOver1Hour.Location = new System.Drawing.Point(90, 70);
            this.cbEarlyWorkOver1Hour.Name = "cbEarlyWorkOver1Hour";
            this.cbEarlyWorkOver1Hour.TabIndex = 20;
            this.cbEarlyWorkOver1Hour.Text = "조기출근 1시간 이상만 인정";
            this.cbEarlyWorkOver1Hour.UseVisualStyleBackColor = true;
            // 
            // cbDeductionByTime
            // 
            this.cbDeductionByTime.AutoSize = true;
            this.cbDeductionByTime.Location = new System.Drawing.Point(280, 70);
            this.cbDeductionByTime.Name = "cbDeductionByTime";
            this.cbDeductionByTime.TabIndex = 21;
            this.cbDeductionByTime.Text = "휴일 8시간 이상 근무시 공제 2배";
            this.cbDeductionByTime.UseVisualStyleBackColor = true;
            // 
            // btnSaveRule
            // 
            this.btnSaveRule.Location = new System.Drawing.Point(8, 96);
            this.btnSaveRule.Name = "btnSaveRule";
            this.btnSaveRule.Size = new System.Drawing.Size(70, 25);
            this.btnSaveRule.TabIndex = 22;
            this.btnSaveRule.Text = "저장";
            this.btnSaveRule.UseVisualStyleBackColor = true;
            this.btnSaveRule.Click += new System.EventHandler(this.btnSaveRule_Click);
            // 
            // lbContracts
            // 
            this.lbContracts.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbContracts.ItemHeight = 12;
            this.lbContracts.Location = new System.Drawing.Point(3, 3);
            this.lbContracts.Name = "lbContracts";
            this.lbContracts.Size = new System.Drawing.Size(160, 537);
            this.lbContracts.TabIndex = 2;
            this.lbContracts.SelectedIndexChanged += new System.EventHandler(this.lbContracts_SelectedIndexChanged);
            // 
            // FormOvertimeScheduleMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 575);
            this.Controls.Add(this.tcMgmt);
            this.Name = "FormOvertimeScheduleMgmt";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "연장근무 관리";
            this.tcMgmt.ResumeLayout(false);
            this.tpSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPermitted)).EndInit();
            this.tpRule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRules)).EndInit();
            this.pnlRule.ResumeLayout(false);
            this.pnlRule.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tcMgmt;
        private System.Windows.Forms.TabPage tpSchedule;
        private System.Windows.Forms.DataGridView dgvSchedule;
        private System.Windows.Forms.DataGridViewTextBoxColumn colScheduleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOvertimeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContractType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPermitted;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label lblTilde;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cbUser;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Label lblOvertimeDate;
        private System.Windows.Forms.DateTimePicker dtpOvertimeDate;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label lblPermitted;
        private System.Windows.Forms.NumericUpDown nudPermitted;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TabPage tpRule;
        private System.Windows.Forms.DataGridView dgvRules;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuleContract;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuleClockIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuleClockOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuleDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuleWeekdaysDeduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuleWeekendDeduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuleWeekdaysPermitted;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuleWeekendPermitted;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRulePartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuleEarlyWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRuleDeductionByTime;
        private System.Windows.Forms.Panel pnlRule;
        private System.Windows.Forms.Label lblClockIn;
        private System.Windows.Forms.TextBox tbClockIn;
        private System.Windows.Forms.Label lblClockOut;
        private System.Windows.Forms.TextBox tbClockOut;
        private System.Windows.Forms.CheckBox cbSunday;
        private System.Windows.Forms.CheckBox cbMonday;
        private System.Windows.Forms.CheckBox cbTuesday;
        private System.Windows.Forms.CheckBox cbWednesday;
        private System.Windows.Forms.CheckBox cbThursday;
        private System.Windows.Forms.CheckBox cbFriday;
        private System.Windows.Forms.CheckBox cbSaturday;
        private System.Windows.Forms.Label lblWeekdaysDeduction;
        private System.Windows.Forms.TextBox tbWeekdaysDeduction;
        private System.Windows.Forms.Label lblWeekendDeduction;
        private System.Windows.Forms.TextBox tbWeekendDeduction;
        private System.Windows.Forms.Label lblWeekdaysPermitted;
        private System.Windows.Forms.TextBox tbWeekdaysPermitted;
        private System.Windows.Forms.Label lblWeekendPermitted;
        private System.Windows.Forms.TextBox tbWeekendPermitted;
        private System.Windows.Forms.CheckBox cbPartTime;
        private System.Windows.Forms.CheckBox cbEarlyWorkOver1Hour;
        private System.Windows.Forms.CheckBox cbDeductionByTime;
        private System.Windows.Forms.Button btnSaveRule;
        private System.Windows.Forms.ListBox lbContracts;
    }
}

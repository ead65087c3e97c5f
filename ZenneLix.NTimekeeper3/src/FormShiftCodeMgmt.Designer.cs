namespace ZenneLix.NTimekeeper3
{
    partial class FormShiftCodeMgmt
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
            this.dgvShift = new System.Windows.Forms.DataGridView();
            this.colShiftCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShiftName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbShiftCode = new System.Windows.Forms.Label();
            this.tbShiftCode = new System.Windows.Forms.TextBox();
            this.lbShiftName = new System.Windows.Forms.Label();
            this.tbShiftName = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.gbShiftDetail = new System.Windows.Forms.GroupBox();
            this.lbPeriod = new System.Windows.Forms.Label();
            this.nudPeriod = new System.Windows.Forms.NumericUpDown();
            this.lbShiftStart = new System.Windows.Forms.Label();
            this.dtpShiftStart = new System.Windows.Forms.DateTimePicker();
            this.cbAllowLate = new System.Windows.Forms.CheckBox();
            this.nudLateMargin = new System.Windows.Forms.NumericUpDown();
            this.cbAllowEarlyLeave = new System.Windows.Forms.CheckBox();
            this.nudEarlyLeaveMargin = new System.Windows.Forms.NumericUpDown();
            this.cbAllowExtraBefore = new System.Windows.Forms.CheckBox();
            this.nudExtraBefore = new System.Windows.Forms.NumericUpDown();
            this.cbAllowDayOff = new System.Windows.Forms.CheckBox();
            this.nudDayOffMax = new System.Windows.Forms.NumericUpDown();
            this.cbAllowExtraAfter = new System.Windows.Forms.CheckBox();
            this.nudValidExtra = new System.Windows.Forms.NumericUpDown();
            this.lbMaxExtra = new System.Windows.Forms.Label();
            this.nudMaxExtra = new System.Windows.Forms.NumericUpDown();
            this.lbMinExtra = new System.Windows.Forms.Label();
            this.nudMinExtra = new System.Windows.Forms.NumericUpDown();
            this.cbAutoClockIn = new System.Windows.Forms.CheckBox();
            this.dtpAutoClockIn = new System.Windows.Forms.DateTimePicker();
            this.cbAutoClockOut = new System.Windows.Forms.CheckBox();
            this.dtpAutoClockOut = new System.Windows.Forms.DateTimePicker();
            this.cbOvertimeRule = new System.Windows.Forms.CheckBox();
            this.gbSchedule = new System.Windows.Forms.GroupBox();
            this.dgvSchedule = new System.Windows.Forms.DataGridView();
            this.colShiftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colScheduleType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colWorkStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBreakTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShift)).BeginInit();
            this.gbShiftDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLateMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEarlyLeaveMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExtraBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDayOffMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValidExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinExtra)).BeginInit();
            this.gbSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvShift
            // 
            this.dgvShift.AllowUserToAddRows = false;
            this.dgvShift.AllowUserToDeleteRows = false;
            this.dgvShift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShift.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colShiftCode,
            this.colShiftName});
            this.dgvShift.ReadOnly = true;
            this.dgvShift.RowHeadersVisible = false;
            this.dgvShift.RowTemplate.Height = 23;
            this.dgvShift.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShift.MultiSelect = false;
            this.dgvShift.Location = new System.Drawing.Point(12, 12);
            this.dgvShift.Name = "dgvShift";
            this.dgvShift.Size = new System.Drawing.Size(250, 360);
            this.dgvShift.TabIndex = 0;
            this.dgvShift.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShift_CellClick);
            // 
            // colShiftCode
            // 
            this.colShiftCode.HeaderText = "코드";
            this.colShiftCode.Name = "colShiftCode";
            this.colShiftCode.Width = 80;
            // 
            // colShiftName
            // 
            this.colShiftName.HeaderText = "근무명";
            this.colShiftName.Name = "colShiftName";
            this.colShiftName.Width = 150;
            // 
            // lbShiftCode
            // 
            this.lbShiftCode.AutoSize = true;
            this.lbShiftCode.Location = new System.Drawing.Point(12, 386);
            this.lbShiftCode.Name = "lbShiftCode";
            this.lbShiftCode.Text = "코드";
            // 
            // tbShiftCode
            // 
            this.tbShiftCode.Location = new System.Drawing.Point(70, 382);
            this.tbShiftCode.Name = "tbShiftCode";
            this.tbShiftCode.Size = new System.Drawing.Size(192, 21);
            this.tbShiftCode.TabIndex = 1;
            // 
            // lbShiftName
            // 
            this.lbShiftName.AutoSize = true;
            this.lbShiftName.Location = new System.Drawing.Point(12, 414);
            this.lbShiftName.Name = "lbShiftName";
            this.lbShiftName.Text = "근무명";
            // 
            // tbShiftName
            // 
            this.tbShiftName.Location = new System.Drawing.Point(70, 410);
            this.tbShiftName.Name = "tbShiftName";
            this.tbShiftName.Size = new System.Drawing.Size(192, 21);
            this.tbShiftName.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Location = new System.Drawing.Point(12, 440);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 28);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "추가";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Location = new System.Drawing.Point(97, 440);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(80, 28);
            this.btnModify.TabIndex = 4;
            this.btnModify.Text = "수정";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(182, 440);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gbShiftDetail
            // 
            this.gbShiftDetail.Controls.Add(this.lbPeriod);
            this.gbShiftDetail.Controls.Add(this.nudPeriod);
            this.gbShiftDetail.Controls.Add(this.lbShiftStart);
            this.gbShiftDetail.Controls.Add(this.dtpShiftStart);
            this.gbShiftDetail.Controls.Add(this.cbAllowLate);
            this.gbShiftDetail.Controls.Add(this.nudLateMargin);
            this.gbShiftDetail.Controls.Add(this.cbAllowEarlyLeave);
            this.gbShiftDetail.Controls.Add(this.nudEarlyLeaveMargin);
            this.gbShiftDetail.Controls.Add(this.cbAllowExtraBefore);
            this.gbShiftDetail.Controls.Add(this.nudExtraBefore);
            this.gbShiftDetail.Controls.Add(this.cbAllowDayOff);
            this.gbShiftDetail.Controls.Add(this.nudDayOffMax);
            this.gbShiftDetail.Controls.Add(this.cbAllowExtraAfter);
            this.gbShiftDetail.Controls.Add(this.nudValidExtra);
            this.gbShiftDetail.Controls.Add(this.lbMaxExtra);
            this.gbShiftDetail.Controls.Add(this.nudMaxExtra);
            this.gbShiftDetail.Controls.Add(this.lbMinExtra);
            this.gbShiftDetail.Controls.Add(this.nudMinExtra);
            this.gbShiftDetail.Controls.Add(this.cbAutoClockIn);
            this.gbShiftDetail.Controls.Add(this.dtpAutoClockIn);
            this.gbShiftDetail.Controls.Add(this.cbAutoClockOut);
            this.gbShiftDetail.Controls.Add(this.dtpAutoClockOut);
            this.gbShiftDetail.Controls.Add(this.cbOvertimeRule);
            this.gbShiftDetail.Location = new System.Drawing.Point(274, 12);
            this.gbShiftDetail.Name = "gbShiftDetail";
            this.gbShiftDetail.Size = new System.Drawing.Size(562, 196);
            this.gbShiftDetail.TabIndex = 6;
            this.gbShiftDetail.Text = "근무조건";
            // 
            // lbPeriod
            // 
            this.lbPeriod.AutoSize = true;
            this.lbPeriod.Location = new System.Drawing.Point(12, 24);
            this.lbPeriod.Name = "lbPeriod";
            this.lbPeriod.Text = "근무주기(일)";
            // 
            // nudPeriod
            // 
            this.nudPeriod.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudPeriod.Location = new System.Drawing.Point(110, 20);
            this.nudPeriod.Name = "nudPeriod";
            this.nudPeriod.Size = new System.Drawing.Size(60, 21);
            this.nudPeriod.TabIndex = 0;
            this.nudPeriod.ValueChanged += new System.EventHandler(this.nudPeriod_ValueChanged);
            // 
            // lbShiftStart
            // 
            this.lbShiftStart.AutoSize = true;
            this.lbShiftStart.Location = new System.Drawing.Point(200, 24);
            this.lbShiftStart.Name = "lbShiftStart";
            this.lbShiftStart.Text = "적용시작일";
            // 
            // dtpShiftStart
            // 
            this.dtpShiftStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpShiftStart.Location = new System.Drawing.Point(290, 20);
            this.dtpShiftStart.Name = "dtpShiftStart";
            this.dtpShiftStart.Size = new System.Drawing.Size(120, 21);
            this.dtpShiftStart.TabIndex = 1;
            // 
            // cbAllowLate
            // 
            this.cbAllowLate.AutoSize = true;
            this.cbAllowLate.Location = new System.Drawing.Point(12, 54);
            this.cbAllowLate.Name = "cbAllowLate";
            this.cbAllowLate.TabIndex = 2;
            this.cbAllowLate.Text = "지각허용(분)";
            // 
            // nudLateMargin
            // 
            this.nudLateMargin.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudLateMargin.Location = new System.Drawing.Point(130, 52);
            this.nudLateMargin.Name = "nudLateMargin";
            this.nudLateMargin.Size = new System.Drawing.Size(60, 21);
            this.nudLateMargin.TabIndex = 3;
            // 
            // cbAllowEarlyLeave
            // 
            this.cbAllowEarlyLeave.AutoSize = true;
            this.cbAllowEarlyLeave.Location = new System.Drawing.Point(210, 54);
            this.cbAllowEarlyLeave.Name = "cbAllowEarlyLeave";
            this.cbAllowEarlyLeave.TabIndex = 4;
            this.cbAllowEarlyLeave.Text = "조퇴허용(분)";
            // 
            // nudEarlyLeaveMargin
            // 
            this.nudEarlyLeaveMargin.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudEarlyLeaveMargin.Location = new System.Drawing.Point(330, 52);
            this.nudEarlyLeaveMargin.Name = "nudEarlyLeaveMargin";
            this.nudEarlyLeaveMargin.Size = new System.Drawing.Size(60, 21);
            this.nudEarlyLeaveMargin.TabIndex = 5;
            // 
            // cbAllowExtraBefore
            // 
            this.cbAllowExtraBefore.AutoSize = true;
            this.cbAllowExtraBefore.Location = new System.Drawing.Point(12, 84);
            this.cbAllowExtraBefore.Name = "cbAllowExtraBefore";
            this.cbAllowExtraBefore.TabIndex = 6;
            this.cbAllowExtraBefore.Text = "조기출근인정(분)";
            // 
            // nudExtraBefore
            // 
            this.nudExtraBefore.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudExtraBefore.Location = new System.Drawing.Point(130, 82);
            this.nudExtraBefore.Name = "nudExtraBefore";
            this.nudExtraBefore.Size = new System.Drawing.Size(60, 21);
            this.nudExtraBefore.TabIndex = 7;
            // 
            // cbAllowDayOff
            // 
            this.cbAllowDayOff.AutoSize = true;
            this.cbAllowDayOff.Location = new System.Drawing.Point(210, 84);
            this.cbAllowDayOff.Name = "cbAllowDayOff";
            this.cbAllowDayOff.TabIndex = 8;
            this.cbAllowDayOff.Text = "휴일근무(최대분)";
            // 
            // nudDayOffMax
            // 
            this.nudDayOffMax.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nudDayOffMax.Location = new System.Drawing.Point(330, 82);
            this.nudDayOffMax.Name = "nudDayOffMax";
            this.nudDayOffMax.Size = new System.Drawing.Size(60, 21);
            this.nudDayOffMax.TabIndex = 9;
            // 
            // cbAllowExtraAfter
            // 
            this.cbAllowExtraAfter.AutoSize = true;
            this.cbAllowExtraAfter.Location = new System.Drawing.Point(12, 114);
            this.cbAllowExtraAfter.Name = "cbAllowExtraAfter";
            this.cbAllowExtraAfter.TabIndex = 10;
            this.cbAllowExtraAfter.Text = "연장근무인정(분)";
            // 
            // nudValidExtra
            // 
            this.nudValidExtra.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nudValidExtra.Location = new System.Drawing.Point(130, 112);
            this.nudValidExtra.Name = "nudValidExtra";
            this.nudValidExtra.Size = new System.Drawing.Size(60, 21);
            this.nudValidExtra.TabIndex = 11;
            // 
            // lbMaxExtra
            // 
            this.lbMaxExtra.AutoSize = true;
            this.lbMaxExtra.Location = new System.Drawing.Point(210, 116);
            this.lbMaxExtra.Name = "lbMaxExtra";
            this.lbMaxExtra.Text = "최대(분)";
            // 
            // nudMaxExtra
            // 
            this.nudMaxExtra.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nudMaxExtra.Location = new System.Drawing.Point(270, 112);
            this.nudMaxExtra.Name = "nudMaxExtra";
            this.nudMaxExtra.Size = new System.Drawing.Size(60, 21);
            this.nudMaxExtra.TabIndex = 12;
            // 
            // lbMinExtra
            // 
            this.lbMinExtra.AutoSize = true;
            this.lbMinExtra.Location = new System.Drawing.Point(350, 116);
            this.lbMinExtra.Name = "lbMinExtra";
            this.lbMinExtra.Text = "최소(분)";
            // 
            // nudMinExtra
            // 
            this.nudMinExtra.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nudMinExtra.Location = new System.Drawing.Point(410, 112);
            this.nudMinExtra.Name = "nudMinExtra";
            this.nudMinExtra.Size = new System.Drawing.Size(60, 21);
            this.nudMinExtra.TabIndex = 13;
            // 
            // cbAutoClockIn
            // 
            this.cbAutoClockIn.AutoSize = true;
            this.cbAutoClockIn.Location = new System.Drawing.Point(12, 146);
            this.cbAutoClockIn.Name = "cbAutoClockIn";
            this.cbAutoClockIn.TabIndex = 14;
            this.cbAutoClockIn.Text = "자동출근";
            // 
            // dtpAutoClockIn
            // 
            this.dtpAutoClockIn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAutoClockIn.CustomFormat = "HH:mm";
            this.dtpAutoClockIn.ShowUpDown = true;
            this.dtpAutoClockIn.Location = new System.Drawing.Point(130, 142);
            this.dtpAutoClockIn.Name = "dtpAutoClockIn";
            this.dtpAutoClockIn.Size = new System.Drawing.Size(60, 21);
            this.dtpAutoClockIn.TabIndex = 15;
            // 
            // cbAutoClockOut
            // 
            this.cbAutoClockOut.AutoSize = true;
            this.cbAutoClockOut.Location = new System.Drawing.Point(210, 146);
            this.cbAutoClockOut.Name = "cbAutoClockOut";
            this.cbAutoClockOut.TabIndex = 16;
            this.cbAutoClockOut.Text = "자동퇴근";
            // 
            // dtpAutoClockOut
            // 
            this.dtpAutoClockOut.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAutoClockOut.CustomFormat = "HH:mm";
            this.dtpAutoClockOut.ShowUpDown = true;
            this.dtpAutoClockOut.Location = new System.Drawing.Point(330, 142);
            this.dtpAutoClockOut.Name = "dtpAutoClockOut";
            this.dtpAutoClockOut.Size = new System.Drawing.Size(60, 21);
            this.dtpAutoClockOut.TabIndex = 17;
            // 
            // cbOvertimeRule
            // 
            this.cbOvertimeRule.AutoSize = true;
            this.cbOvertimeRule.Location = new System.Drawing.Point(410, 146);
            this.cbOvertimeRule.Name = "cbOvertimeRule";
            this.cbOvertimeRule.TabIndex = 18;
            this.cbOvertimeRule.Text = "연장근무규칙";
            // 
            // gbSchedule
            // 
            this.gbSchedule.Controls.Add(this.dgvSchedule);
            this.gbSchedule.Location = new System.Drawing.Point(274, 214);
            this.gbSchedule.Name = "gbSchedule";
            this.gbSchedule.Size = new System.Drawing.Size(562, 254);
            this.gbSchedule.TabIndex = 7;
            this.gbSchedule.Text = "근무일정";
            // 
            // dgvSchedule
            // 
            this.dgvSchedule.AllowUserToAddRows = false;
            this.dgvSchedule.AllowUserToDeleteRows = false;
            this.dgvSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colShiftDate,
            this.colScheduleType,
            this.colWorkStart,
            this.colWorkEnd,
            this.colBreakTime});
            this.dgvSchedule.RowHeadersVisible = false;
            this.dgvSchedule.RowTemplate.Height = 23;
            this.dgvSchedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSchedule.MultiSelect = false;
            this.dgvSchedule.Location = new System.Drawing.Point(10, 20);
            this.dgvSchedule.Name = "dgvSchedule";
            this.dgvSchedule.Size = new System.Drawing.Size(542, 224);
            this.dgvSchedule.TabIndex = 0;
            // 
            // colShiftDate
            // 
            this.colShiftDate.ReadOnly = true;
            this.colShiftDate.HeaderText = "일차";
            this.colShiftDate.Name = "colShiftDate";
            this.colShiftDate.Width = 60;
            // 
            // colScheduleType
            // 
            this.colScheduleType.Items.AddRange(new object[] {
            "근무",
            "휴무"});
            this.colScheduleType.HeaderText = "구분";
            this.colScheduleType.Name = "colScheduleType";
            this.colScheduleType.Width = 90;
            // 
            // colWorkStart
            // 
            this.colWorkStart.HeaderText = "출근시간";
            this.colWorkStart.Name = "colWorkStart";
            this.colWorkStart.Width = 110;
            // 
            // colWorkEnd
            // 
            this.colWorkEnd.HeaderText = "퇴근시간";
            this.colWorkEnd.Name = "colWorkEnd";
            this.colWorkEnd.Width = 110;
            // 
            // colBreakTime
            // 
            this.colBreakTime.HeaderText = "휴게시간(분)";
            this.colBreakTime.Name = "colBreakTime";
            this.colBreakTime.Width = 110;
            // 
            // btnSave
            // 
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(622, 476);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(732, 476);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(104, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormShiftCodeMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbSchedule);
            this.Controls.Add(this.gbShiftDetail);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tbShiftName);
            this.Controls.Add(this.lbShiftName);
            this.Controls.Add(this.tbShiftCode);
            this.Controls.Add(this.lbShiftCode);
            this.Controls.Add(this.dgvShift);
            this.Name = "FormShiftCodeMgmt";
            this.Text = "근무편성";
            this.Load += new System.EventHandler(this.FormShiftCodeMgmt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShift)).EndInit();
            this.gbShiftDetail.ResumeLayout(false);
            this.gbShiftDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLateMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEarlyLeaveMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExtraBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDayOffMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValidExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinExtra)).EndInit();
            this.gbSchedule.ResumeLayout(false);
            this.gbSchedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.DataGridView dgvShift;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShiftCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShiftName;
        private System.Windows.Forms.Label lbShiftCode;
        private System.Windows.Forms.TextBox tbShiftCode;
        private System.Windows.Forms.Label lbShiftName;
        private System.Windows.Forms.TextBox tbShiftName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox gbShiftDetail;
        private System.Windows.Forms.Label lbPeriod;
        private System.Windows.Forms.NumericUpDown nudPeriod;
        private System.Windows.Forms.Label lbShiftStart;
        private System.Windows.Forms.DateTimePicker dtpShiftStart;
        private System.Windows.Forms.CheckBox cbAllowLate;
        private System.Windows.Forms.NumericUpDown nudLateMargin;
        private System.Windows.Forms.CheckBox cbAllowEarlyLeave;
        private System.Windows.Forms.NumericUpDown nudEarlyLeaveMargin;
        private System.Windows.Forms.CheckBox cbAllowExtraBefore;
        private System.Windows.Forms.NumericUpDown nudExtraBefore;
        private System.Windows.Forms.CheckBox cbAllowDayOff;
        private System.Windows.Forms.NumericUpDown nudDayOffMax;
        private System.Windows.Forms.CheckBox cbAllowExtraAfter;
        private System.Windows.Forms.NumericUpDown nudValidExtra;
        private System.Windows.Forms.Label lbMaxExtra;
        private System.Windows.Forms.NumericUpDown nudMaxExtra;
        private System.Windows.Forms.Label lbMinExtra;
        private System.Windows.Forms.NumericUpDown nudMinExtra;
        private System.Windows.Forms.CheckBox cbAutoClockIn;
        private System.Windows.Forms.DateTimePicker dtpAutoClockIn;
        private System.Windows.Forms.CheckBox cbAutoClockOut;
        private System.Windows.Forms.DateTimePicker dtpAutoClockOut;
        private System.Windows.Forms.CheckBox cbOvertimeRule;
        private System.Windows.Forms.GroupBox gbSchedule;
        private System.Windows.Forms.DataGridView dgvSchedule;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShiftDate;
        private System.Windows.Forms.DataGridViewComboBoxColumn colScheduleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBreakTime;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

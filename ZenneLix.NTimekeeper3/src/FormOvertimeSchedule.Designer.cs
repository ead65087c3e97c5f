namespace ZenneLix.NTimekeeper3
{
    partial class FormOvertimeSchedule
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
            this.gbUsers = new System.Windows.Forms.GroupBox();
            this.clbUsers = new System.Windows.Forms.CheckedListBox();
            this.cbAllUsers = new System.Windows.Forms.CheckBox();
            this.gbSchedule = new System.Windows.Forms.GroupBox();
            this.dgvSchedule = new System.Windows.Forms.DataGridView();
            this.colOvertimeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContractType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPermitted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClockIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClockOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEntry = new System.Windows.Forms.Panel();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblTilde = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblPermitted = new System.Windows.Forms.Label();
            this.nudPermitted = new System.Windows.Forms.NumericUpDown();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDeletePeriod = new System.Windows.Forms.Button();
            this.gbUsers.SuspendLayout();
            this.gbSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).BeginInit();
            this.pnlEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPermitted)).BeginInit();
            this.SuspendLayout();
            // 
            // gbUsers
            // 
            this.gbUsers.Controls.Add(this.clbUsers);
            this.gbUsers.Controls.Add(this.cbAllUsers);
            this.gbUsers.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbUsers.Location = new System.Drawing.Point(3, 3);
            this.gbUsers.Name = "gbUsers";
            this.gbUsers.Size = new System.Drawing.Size(220, 569);
            this.gbUsers.TabIndex = 0;
            this.gbUsers.TabStop = false;
            this.gbUsers.Text = "사원";
            // 
            // clbUsers
            // 
            this.clbUsers.CheckOnClick = true;
            this.clbUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbUsers.Location = new System.Drawing.Point(3, 41);
            this.clbUsers.Name = "clbUsers";
            this.clbUsers.Size = new System.Drawing.Size(214, 525);
            this.clbUsers.TabIndex = 1;
            // 
            // cbAllUsers
            // 
            this.cbAllUsers.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbAllUsers.Location = new System.Drawing.Point(3, 17);
            this.cbAllUsers.Name = "cbAllUsers";
            this.cbAllUsers.Size = new System.Drawing.Size(214, 24);
            this.cbAllUsers.TabIndex = 0;
            this.cbAllUsers.Text = "전체선택";
            this.cbAllUsers.UseVisualStyleBackColor = true;
            this.cbAllUsers.CheckedChanged += new System.EventHandler(this.cbAllUsers_CheckedChanged);
            // 
            // gbSchedule
            // 
            this.gbSchedule.Controls.Add(this.dgvSchedule);
            this.gbSchedule.Controls.Add(this.pnlEntry);
            this.gbSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSchedule.Location = new System.Drawing.Point(223, 3);
            this.gbSchedule.Name = "gbSchedule";
            this.gbSchedule.Size = new System.Drawing.Size(622, 569);
            this.gbSchedule.TabIndex = 1;
            this.gbSchedule.TabStop = false;
            this.gbSchedule.Text = "연장근무";
            // 
            // dgvSchedule
            // 
            this.dgvSchedule.AllowUserToAddRows = false;
            this.dgvSchedule.AllowUserToDeleteRows = false;
            this.dgvSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOvertimeDate,
            this.colUserID,
            this.colUserName,
            this.colContractType,
            this.colStartDate,
            this.colEndDate,
            this.colPermitted,
            this.colClockIn,
            this.colClockOut});
            this.dgvSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSchedule.Location = new System.Drawing.Point(3, 85);
            this.dgvSchedule.MultiSelect = false;
            this.dgvSchedule.Name = "dgvSchedule";
            this.dgvSchedule.ReadOnly = true;
            this.dgvSchedule.RowHeadersVisible = false;
            this.dgvSchedule.RowTemplate.Height = 23;
            this.dgvSchedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSchedule.Size = new System.Drawing.Size(616, 481);
            this.dgvSchedule.TabIndex = 0;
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
            // 
            // colClockIn
            // 
            this.colClockIn.HeaderText = "기준출근";
            this.colClockIn.Name = "colClockIn";
            this.colClockIn.ReadOnly = true;
            // 
            // colClockOut
            // 
            this.colClockOut.HeaderText = "기준퇴근";
            this.colClockOut.Name = "colClockOut";
            this.colClockOut.ReadOnly = true;
            // 
            // pnlEntry
            // 
            this.pnlEntry.Controls.Add(this.lblPeriod);
            this.pnlEntry.Controls.Add(this.dtpStartDate);
            this.pnlEntry.Controls.Add(this.lblTilde);
            this.pnlEntry.Controls.Add(this.dtpEndDate);
            this.pnlEntry.Controls.Add(this.lblStartTime);
            this.pnlEntry.Controls.Add(this.dtpStartTime);
            this.pnlEntry.Controls.Add(this.lblEndTime);
            this.pnlEntry.Controls.Add(this.dtpEndTime);
            this.pnlEntry.Controls.Add(this.lblPermitted);
            this.pnlEntry.Controls.Add(this.nudPermitted);
            this.pnlEntry.Controls.Add(this.btnRegister);
            this.pnlEntry.Controls.Add(this.btnSearch);
            this.pnlEntry.Controls.Add(this.btnDeletePeriod);
            this.pnlEntry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEntry.Location = new System.Drawing.Point(3, 17);
            this.pnlEntry.Name = "pnlEntry";
            this.pnlEntry.Size = new System.Drawing.Size(616, 68);
            this.pnlEntry.TabIndex = 1;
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
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(8, 42);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.TabIndex = 4;
            this.lblStartTime.Text = "시작";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Location = new System.Drawing.Point(50, 38);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(70, 21);
            this.dtpStartTime.TabIndex = 5;
            this.dtpStartTime.CustomFormat = "HH:mm";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.ShowUpDown = true;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(130, 42);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.TabIndex = 6;
            this.lblEndTime.Text = "종료";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.Location = new System.Drawing.Point(170, 38);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(70, 21);
            this.dtpEndTime.TabIndex = 7;
            this.dtpEndTime.CustomFormat = "HH:mm";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.ShowUpDown = true;
            // 
            // lblPermitted
            // 
            this.lblPermitted.AutoSize = true;
            this.lblPermitted.Location = new System.Drawing.Point(250, 42);
            this.lblPermitted.Name = "lblPermitted";
            this.lblPermitted.TabIndex = 8;
            this.lblPermitted.Text = "인정시간(분)";
            // 
            // nudPermitted
            // 
            this.nudPermitted.Location = new System.Drawing.Point(330, 38);
            this.nudPermitted.Name = "nudPermitted";
            this.nudPermitted.Size = new System.Drawing.Size(60, 21);
            this.nudPermitted.TabIndex = 9;
            this.nudPermitted.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.nudPermitted.Value = new decimal(new int[] { 180, 0, 0, 0 });
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(400, 36);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(70, 25);
            this.btnRegister.TabIndex = 10;
            this.btnRegister.Text = "등록";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(290, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 25);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "조회";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDeletePeriod
            // 
            this.btnDeletePeriod.Location = new System.Drawing.Point(366, 6);
            this.btnDeletePeriod.Name = "btnDeletePeriod";
            this.btnDeletePeriod.Size = new System.Drawing.Size(80, 25);
            this.btnDeletePeriod.TabIndex = 12;
            this.btnDeletePeriod.Text = "기간삭제";
            this.btnDeletePeriod.UseVisualStyleBackColor = true;
            this.btnDeletePeriod.Click += new System.EventHandler(this.btnDeletePeriod_Click);
            // 
            // FormOvertimeSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 575);
            this.Controls.Add(this.gbSchedule);
            this.Controls.Add(this.gbUsers);
            this.Name = "FormOvertimeSchedule";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "연장근무";
            this.gbUsers.ResumeLayout(false);
            this.gbSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).EndInit();
            this.pnlEntry.ResumeLayout(false);
            this.pnlEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPermitted)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbUsers;
        private System.Windows.Forms.CheckedListBox clbUsers;
        private System.Windows.Forms.CheckBox cbAllUsers;
        private System.Windows.Forms.GroupBox gbSchedule;
        private System.Windows.Forms.DataGridView dgvSchedule;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOvertimeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContractType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPermitted;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClockIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClockOut;
        private System.Windows.Forms.Panel pnlEntry;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label lblTilde;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label lblPermitted;
        private System.Windows.Forms.NumericUpDown nudPermitted;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnDeletePeriod;
    }
}

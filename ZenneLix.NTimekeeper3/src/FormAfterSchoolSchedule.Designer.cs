namespace ZenneLix.NTimekeeper3
{
    partial class FormAfterSchoolSchedule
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
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrivateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeductions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEntry = new System.Windows.Forms.Panel();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblTilde = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblDeductions = new System.Windows.Forms.Label();
            this.nudDeductions = new System.Windows.Forms.NumericUpDown();
            this.lblType = new System.Windows.Forms.Label();
            this.tbType = new System.Windows.Forms.TextBox();
            this.btnRegister = new System.Windows.Forms.Button();
            this.gbUsers.SuspendLayout();
            this.gbSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).BeginInit();
            this.pnlEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeductions)).BeginInit();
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
            this.gbSchedule.Text = "방과후 공제";
            // 
            // dgvSchedule
            // 
            this.dgvSchedule.AllowUserToAddRows = false;
            this.dgvSchedule.AllowUserToDeleteRows = false;
            this.dgvSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colUserID,
            this.colUserName,
            this.colPrivateID,
            this.colCompany,
            this.colDepartment,
            this.colDeductions,
            this.colType});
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
            // colDate
            // 
            this.colDate.HeaderText = "일자";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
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
            // colPrivateID
            // 
            this.colPrivateID.HeaderText = "개인번호";
            this.colPrivateID.Name = "colPrivateID";
            this.colPrivateID.ReadOnly = true;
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
            // colDeductions
            // 
            this.colDeductions.HeaderText = "공제(분)";
            this.colDeductions.Name = "colDeductions";
            this.colDeductions.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.HeaderText = "구분";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            // 
            // pnlEntry
            // 
            this.pnlEntry.Controls.Add(this.lblPeriod);
            this.pnlEntry.Controls.Add(this.dtpStartDate);
            this.pnlEntry.Controls.Add(this.lblTilde);
            this.pnlEntry.Controls.Add(this.dtpEndDate);
            this.pnlEntry.Controls.Add(this.btnSearch);
            this.pnlEntry.Controls.Add(this.lblDeductions);
            this.pnlEntry.Controls.Add(this.nudDeductions);
            this.pnlEntry.Controls.Add(this.lblType);
            this.pnlEntry.Controls.Add(this.tbType);
            this.pnlEntry.Controls.Add(this.btnRegister);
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
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(290, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 25);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "조회";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblDeductions
            // 
            this.lblDeductions.AutoSize = true;
            this.lblDeductions.Location = new System.Drawing.Point(8, 42);
            this.lblDeductions.Name = "lblDeductions";
            this.lblDeductions.TabIndex = 5;
            this.lblDeductions.Text = "공제(분)";
            // 
            // nudDeductions
            // 
            this.nudDeductions.Location = new System.Drawing.Point(70, 38);
            this.nudDeductions.Name = "nudDeductions";
            this.nudDeductions.Size = new System.Drawing.Size(60, 21);
            this.nudDeductions.TabIndex = 6;
            this.nudDeductions.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.nudDeductions.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(140, 42);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 7;
            this.lblType.Text = "구분";
            // 
            // tbType
            // 
            this.tbType.Location = new System.Drawing.Point(176, 38);
            this.tbType.Name = "tbType";
            this.tbType.Size = new System.Drawing.Size(100, 21);
            this.tbType.TabIndex = 8;
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(290, 36);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(70, 25);
            this.btnRegister.TabIndex = 9;
            this.btnRegister.Text = "등록";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            this.tbType.Text = "방과후";
            // 
            // FormAfterSchoolSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 575);
            this.Controls.Add(this.gbSchedule);
            this.Controls.Add(this.gbUsers);
            this.Name = "FormAfterSchoolSchedule";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "방과후 일정";
            this.gbUsers.ResumeLayout(false);
            this.gbSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).EndInit();
            this.pnlEntry.ResumeLayout(false);
            this.pnlEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeductions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbUsers;
        private System.Windows.Forms.CheckedListBox clbUsers;
        private System.Windows.Forms.CheckBox cbAllUsers;
        private System.Windows.Forms.GroupBox gbSchedule;
        private System.Windows.Forms.DataGridView dgvSchedule;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrivateID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeductions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.Panel pnlEntry;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label lblTilde;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblDeductions;
        private System.Windows.Forms.NumericUpDown nudDeductions;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox tbType;
        private System.Windows.Forms.Button btnRegister;
    }
}

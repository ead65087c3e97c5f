namespace ZenneLix.NTimekeeper3
{
    partial class FormAfterSchooScheduleMgmt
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
            this.gbSchedule = new System.Windows.Forms.GroupBox();
            this.dgvSchedule = new System.Windows.Forms.DataGridView();
            this.colDeductionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrivateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeductions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblTilde = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblUser = new System.Windows.Forms.Label();
            this.cbUser = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblDeductions = new System.Windows.Forms.Label();
            this.nudDeductions = new System.Windows.Forms.NumericUpDown();
            this.lblType = new System.Windows.Forms.Label();
            this.tbType = new System.Windows.Forms.TextBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.gbSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeductions)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSchedule
            // 
            this.gbSchedule.Controls.Add(this.dgvSchedule);
            this.gbSchedule.Controls.Add(this.pnlEdit);
            this.gbSchedule.Controls.Add(this.pnlFilter);
            this.gbSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSchedule.Location = new System.Drawing.Point(3, 3);
            this.gbSchedule.Name = "gbSchedule";
            this.gbSchedule.Size = new System.Drawing.Size(842, 569);
            this.gbSchedule.TabIndex = 0;
            this.gbSchedule.TabStop = false;
            this.gbSchedule.Text = "방과후 공제";
            // 
            // dgvSchedule
            // 
            this.dgvSchedule.AllowUserToAddRows = false;
            this.dgvSchedule.AllowUserToDeleteRows = false;
            this.dgvSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDeductionID,
            this.colDate,
            this.colUserID,
            this.colUserName,
            this.colPrivateID,
            this.colCompany,
            this.colDepartment,
            this.colDeductions,
            this.colType});
            this.dgvSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSchedule.Location = new System.Drawing.Point(3, 41);
            this.dgvSchedule.MultiSelect = false;
            this.dgvSchedule.Name = "dgvSchedule";
            this.dgvSchedule.ReadOnly = true;
            this.dgvSchedule.RowHeadersVisible = false;
            this.dgvSchedule.RowTemplate.Height = 23;
            this.dgvSchedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSchedule.Size = new System.Drawing.Size(836, 490);
            this.dgvSchedule.TabIndex = 0;
            this.dgvSchedule.SelectionChanged += new System.EventHandler(this.dgvSchedule_SelectionChanged);
            // 
            // colDeductionID
            // 
            this.colDeductionID.HeaderText = "번호";
            this.colDeductionID.Name = "colDeductionID";
            this.colDeductionID.ReadOnly = true;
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
            this.colDeductionID.Visible = false;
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
            this.pnlFilter.Location = new System.Drawing.Point(3, 17);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(836, 38);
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
            this.pnlEdit.Controls.Add(this.lblDate);
            this.pnlEdit.Controls.Add(this.dtpDate);
            this.pnlEdit.Controls.Add(this.lblDeductions);
            this.pnlEdit.Controls.Add(this.nudDeductions);
            this.pnlEdit.Controls.Add(this.lblType);
            this.pnlEdit.Controls.Add(this.tbType);
            this.pnlEdit.Controls.Add(this.btnUpdate);
            this.pnlEdit.Controls.Add(this.btnDelete);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEdit.Location = new System.Drawing.Point(3, 528);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(836, 38);
            this.pnlEdit.TabIndex = 2;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(8, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "일자";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(50, 8);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(100, 21);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // lblDeductions
            // 
            this.lblDeductions.AutoSize = true;
            this.lblDeductions.Location = new System.Drawing.Point(160, 12);
            this.lblDeductions.Name = "lblDeductions";
            this.lblDeductions.TabIndex = 2;
            this.lblDeductions.Text = "공제(분)";
            // 
            // nudDeductions
            // 
            this.nudDeductions.Location = new System.Drawing.Point(220, 8);
            this.nudDeductions.Name = "nudDeductions";
            this.nudDeductions.Size = new System.Drawing.Size(60, 21);
            this.nudDeductions.TabIndex = 3;
            this.nudDeductions.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.nudDeductions.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(290, 12);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 4;
            this.lblType.Text = "구분";
            // 
            // tbType
            // 
            this.tbType.Location = new System.Drawing.Point(326, 8);
            this.tbType.Name = "tbType";
            this.tbType.Size = new System.Drawing.Size(100, 21);
            this.tbType.TabIndex = 5;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(436, 6);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(70, 25);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "수정";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(512, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 25);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FormAfterSchooScheduleMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 575);
            this.Controls.Add(this.gbSchedule);
            this.Name = "FormAfterSchooScheduleMgmt";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "방과후 일정 관리";
            this.gbSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeductions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbSchedule;
        private System.Windows.Forms.DataGridView dgvSchedule;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeductionID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrivateID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeductions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label lblTilde;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cbUser;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblDeductions;
        private System.Windows.Forms.NumericUpDown nudDeductions;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox tbType;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
    }
}

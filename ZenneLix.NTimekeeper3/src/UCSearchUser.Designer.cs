namespace ZenneLix.NTimekeeper3
{
    partial class UCSearchUser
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblPeriod = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblTilde = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.cbTimeFormat = new System.Windows.Forms.CheckBox();
            this.cbOvercheck = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblReport = new System.Windows.Forms.Label();
            this.cbReport = new System.Windows.Forms.ComboBox();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbPerson = new System.Windows.Forms.RadioButton();
            this.lblCompany = new System.Windows.Forms.Label();
            this.cbCompany = new System.Windows.Forms.ComboBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.cbDepartment = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnFindUser = new System.Windows.Forms.Button();
            this.dgvUsers = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserAuthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(12, 17);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "검색기간";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(80, 13);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(140, 21);
            this.dtpStartDate.TabIndex = 1;
            // 
            // lblTilde
            // 
            this.lblTilde.AutoSize = true;
            this.lblTilde.Location = new System.Drawing.Point(226, 17);
            this.lblTilde.Name = "lblTilde";
            this.lblTilde.TabIndex = 2;
            this.lblTilde.Text = "~";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(246, 13);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(140, 21);
            this.dtpEndDate.TabIndex = 3;
            // 
            // cbTimeFormat
            // 
            this.cbTimeFormat.Location = new System.Drawing.Point(400, 15);
            this.cbTimeFormat.Name = "cbTimeFormat";
            this.cbTimeFormat.Size = new System.Drawing.Size(84, 20);
            this.cbTimeFormat.TabIndex = 4;
            this.cbTimeFormat.Text = "시간지정";
            this.cbTimeFormat.UseVisualStyleBackColor = true;
            this.cbTimeFormat.CheckedChanged += new System.EventHandler(this.cbTimeFormat_CheckedChanged);
            // 
            // cbOvercheck
            // 
            this.cbOvercheck.Location = new System.Drawing.Point(490, 15);
            this.cbOvercheck.Name = "cbOvercheck";
            this.cbOvercheck.Size = new System.Drawing.Size(104, 20);
            this.cbOvercheck.TabIndex = 5;
            this.cbOvercheck.Text = "연장근무확인";
            this.cbOvercheck.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(600, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 28);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(700, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 28);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "인쇄";
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.Location = new System.Drawing.Point(12, 52);
            this.lblReport.Name = "lblReport";
            this.lblReport.TabIndex = 8;
            this.lblReport.Text = "파일출력";
            // 
            // cbReport
            // 
            this.cbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReport.Items.AddRange(new object[] { "Excel", "CSV" });
            this.cbReport.Location = new System.Drawing.Point(80, 48);
            this.cbReport.Name = "cbReport";
            this.cbReport.Size = new System.Drawing.Size(100, 20);
            this.cbReport.TabIndex = 9;
            this.cbReport.SelectedIndexChanged += new System.EventHandler(this.cbReport_SelectedIndexChanged);
            // 
            // rbAll
            // 
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(246, 50);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(56, 20);
            this.rbAll.TabIndex = 10;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "전체";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbPerson
            // 
            this.rbPerson.Location = new System.Drawing.Point(310, 50);
            this.rbPerson.Name = "rbPerson";
            this.rbPerson.Size = new System.Drawing.Size(56, 20);
            this.rbPerson.TabIndex = 11;
            this.rbPerson.Text = "개인";
            this.rbPerson.UseVisualStyleBackColor = true;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(12, 84);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.TabIndex = 13;
            this.lblCompany.Text = "회사";
            // 
            // cbCompany
            // 
            this.cbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompany.Location = new System.Drawing.Point(80, 80);
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.Size = new System.Drawing.Size(140, 20);
            this.cbCompany.TabIndex = 14;
            this.cbCompany.SelectionChangeCommitted += new System.EventHandler(this.cbCode_SelectionChangeCommitted);
            // 
            // lblDepartment
            // 
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Location = new System.Drawing.Point(236, 84);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.TabIndex = 15;
            this.lblDepartment.Text = "부서";
            // 
            // cbDepartment
            // 
            this.cbDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepartment.Location = new System.Drawing.Point(276, 80);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Size = new System.Drawing.Size(140, 20);
            this.cbDepartment.TabIndex = 16;
            this.cbDepartment.SelectionChangeCommitted += new System.EventHandler(this.cbCode_SelectionChangeCommitted);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(432, 84);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 17;
            this.lblName.Text = "이름";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(472, 80);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(110, 21);
            this.tbName.TabIndex = 18;
            this.tbName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // btnFindUser
            // 
            this.btnFindUser.Location = new System.Drawing.Point(600, 77);
            this.btnFindUser.Name = "btnFindUser";
            this.btnFindUser.Size = new System.Drawing.Size(90, 26);
            this.btnFindUser.TabIndex = 19;
            this.btnFindUser.Text = "사원검색";
            this.btnFindUser.UseVisualStyleBackColor = true;
            this.btnFindUser.Click += new System.EventHandler(this.btnFindUser_Click);
            // 
            // dgvUsers
            // 
            this.dgvUsers.AllowUserToAddRows = false;
            this.dgvUsers.AllowUserToDeleteRows = false;
            this.dgvUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUsers.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserAuthID,
            this.colUserName,
            this.colUserCompany,
            this.colUserDepartment,
            this.colUserPosition});
            this.dgvUsers.Location = new System.Drawing.Point(12, 116);
            this.dgvUsers.MultiSelect = false;
            this.dgvUsers.Name = "dgvUsers";
            this.dgvUsers.ReadOnly = true;
            this.dgvUsers.RowHeadersVisible = false;
            this.dgvUsers.RowTemplate.Height = 20;
            this.dgvUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUsers.Size = new System.Drawing.Size(778, 124);
            this.dgvUsers.TabIndex = 20;
            // 
            // colUserID
            // 
            this.colUserID.HeaderText = "사번";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            this.colUserID.Width = 80;
            // 
            // colUserAuthID
            // 
            this.colUserAuthID.HeaderText = "인증";
            this.colUserAuthID.Name = "colUserAuthID";
            this.colUserAuthID.ReadOnly = true;
            this.colUserAuthID.Width = 80;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "사원명";
            this.colUserName.Name = "colUserName";
            this.colUserName.ReadOnly = true;
            this.colUserName.Width = 110;
            // 
            // colUserCompany
            // 
            this.colUserCompany.HeaderText = "회사명";
            this.colUserCompany.Name = "colUserCompany";
            this.colUserCompany.ReadOnly = true;
            this.colUserCompany.Width = 130;
            // 
            // colUserDepartment
            // 
            this.colUserDepartment.HeaderText = "부서명";
            this.colUserDepartment.Name = "colUserDepartment";
            this.colUserDepartment.ReadOnly = true;
            this.colUserDepartment.Width = 130;
            // 
            // colUserPosition
            // 
            this.colUserPosition.HeaderText = "직책";
            this.colUserPosition.Name = "colUserPosition";
            this.colUserPosition.ReadOnly = true;
            this.colUserPosition.Width = 110;
            // 
            // UCSearchUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.lblTilde);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.cbTimeFormat);
            this.Controls.Add(this.cbOvercheck);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.cbReport);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.rbPerson);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.cbCompany);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.cbDepartment);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.btnFindUser);
            this.Controls.Add(this.dgvUsers);
            this.Name = "UCSearchUser";
            this.Size = new System.Drawing.Size(838, 250);
            this.Load += new System.EventHandler(this.UCSearchUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label lblTilde;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.CheckBox cbTimeFormat;
        private System.Windows.Forms.CheckBox cbOvercheck;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblReport;
        private System.Windows.Forms.ComboBox cbReport;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbPerson;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.ComboBox cbCompany;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.ComboBox cbDepartment;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Button btnFindUser;
        private System.Windows.Forms.DataGridView dgvUsers;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserAuthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserPosition;
    }
}

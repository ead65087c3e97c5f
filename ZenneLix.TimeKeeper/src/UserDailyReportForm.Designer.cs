namespace ZenneLix.TimeKeeper
{
    partial class UserDailyReportForm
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
            this.scUserDailyReport = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbUserDailyReport = new System.Windows.Forms.GroupBox();
            this.dgvUserDailyReport = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserAuthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShiftName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBreakTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtraWork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidExtraWork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEarlyWork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrdinaryWork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWholeWork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEarlyLeave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scUserDailyReport)).BeginInit();
            this.scUserDailyReport.Panel1.SuspendLayout();
            this.scUserDailyReport.Panel2.SuspendLayout();
            this.scUserDailyReport.SuspendLayout();
            this.gbUserDailyReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserDailyReport)).BeginInit();
            this.SuspendLayout();
            // 
            // scUserDailyReport
            // 
            this.scUserDailyReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scUserDailyReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scUserDailyReport.Location = new System.Drawing.Point(3, 3);
            this.scUserDailyReport.Name = "scUserDailyReport";
            this.scUserDailyReport.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scUserDailyReport.Panel1
            // 
            this.scUserDailyReport.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scUserDailyReport.Panel2
            // 
            this.scUserDailyReport.Panel2.Controls.Add(this.gbUserDailyReport);
            this.scUserDailyReport.Size = new System.Drawing.Size(842, 536);
            this.scUserDailyReport.SplitterDistance = 251;
            this.scUserDailyReport.TabIndex = 0;
            // 
            // ucSearchUser
            // 
            this.ucSearchUser.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ucSearchUser.bRetireUsers = false;
            this.ucSearchUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchUser.EnableSearchBtn = true;
            this.ucSearchUser.Location = new System.Drawing.Point(0, 0);
            this.ucSearchUser.Name = "ucSearchUser";
            this.ucSearchUser.Padding = new System.Windows.Forms.Padding(6);
            this.ucSearchUser.Size = new System.Drawing.Size(838, 247);
            this.ucSearchUser.TabIndex = 0;
            this.ucSearchUser.VisibleCbOvercheck = false;
            this.ucSearchUser.VisibleCbReport = true;
            this.ucSearchUser.VisibleClbTA = false;
            this.ucSearchUser.VisiblePrintBtn = true;
            this.ucSearchUser.VisibleTimeFormat = false;
            // 
            // gbUserDailyReport
            // 
            this.gbUserDailyReport.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserDailyReport.Controls.Add(this.dgvUserDailyReport);
            this.gbUserDailyReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbUserDailyReport.Location = new System.Drawing.Point(0, 0);
            this.gbUserDailyReport.Name = "gbUserDailyReport";
            this.gbUserDailyReport.Size = new System.Drawing.Size(838, 277);
            this.gbUserDailyReport.TabIndex = 0;
            this.gbUserDailyReport.TabStop = false;
            this.gbUserDailyReport.Text = "근태 일일보고";
            // 
            // dgvUserDailyReport
            // 
            this.dgvUserDailyReport.AllowUserToAddRows = false;
            this.dgvUserDailyReport.AllowUserToDeleteRows = false;
            this.dgvUserDailyReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserDailyReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserAuthID,
            this.colUserName,
            this.colCompany,
            this.colDepartment,
            this.colPosition,
            this.colShiftName,
            this.colWorkStart,
            this.colWorkEnd,
            this.colBreakTime,
            this.colExtraWork,
            this.colValidExtraWork,
            this.colEarlyWork,
            this.colOrdinaryWork,
            this.colWholeWork,
            this.colRemark,
            this.colLate,
            this.colEarlyLeave});
            this.dgvUserDailyReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUserDailyReport.Location = new System.Drawing.Point(3, 17);
            this.dgvUserDailyReport.MultiSelect = false;
            this.dgvUserDailyReport.Name = "dgvUserDailyReport";
            this.dgvUserDailyReport.ReadOnly = true;
            this.dgvUserDailyReport.RowHeadersVisible = false;
            this.dgvUserDailyReport.RowTemplate.Height = 23;
            this.dgvUserDailyReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserDailyReport.Size = new System.Drawing.Size(832, 257);
            this.dgvUserDailyReport.TabIndex = 0;
            // 
            // colUserID
            // 
            this.colUserID.HeaderText = "사번";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            this.colUserID.Width = 60;
            // 
            // colUserAuthID
            // 
            this.colUserAuthID.HeaderText = "인증";
            this.colUserAuthID.Name = "colUserAuthID";
            this.colUserAuthID.ReadOnly = true;
            this.colUserAuthID.Width = 50;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "이름";
            this.colUserName.Name = "colUserName";
            this.colUserName.ReadOnly = true;
            this.colUserName.Width = 70;
            // 
            // colCompany
            // 
            this.colCompany.HeaderText = "회사";
            this.colCompany.Name = "colCompany";
            this.colCompany.ReadOnly = true;
            this.colCompany.Width = 80;
            // 
            // colDepartment
            // 
            this.colDepartment.HeaderText = "부서";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.ReadOnly = true;
            this.colDepartment.Width = 80;
            // 
            // colPosition
            // 
            this.colPosition.HeaderText = "직책";
            this.colPosition.Name = "colPosition";
            this.colPosition.ReadOnly = true;
            this.colPosition.Width = 60;
            // 
            // colShiftName
            // 
            this.colShiftName.HeaderText = "근무명";
            this.colShiftName.Name = "colShiftName";
            this.colShiftName.ReadOnly = true;
            this.colShiftName.Width = 80;
            // 
            // colWorkStart
            // 
            this.colWorkStart.HeaderText = "출근";
            this.colWorkStart.Name = "colWorkStart";
            this.colWorkStart.ReadOnly = true;
            this.colWorkStart.Width = 65;
            // 
            // colWorkEnd
            // 
            this.colWorkEnd.HeaderText = "퇴근";
            this.colWorkEnd.Name = "colWorkEnd";
            this.colWorkEnd.ReadOnly = true;
            this.colWorkEnd.Width = 65;
            // 
            // colBreakTime
            // 
            this.colBreakTime.HeaderText = "식사시간";
            this.colBreakTime.Name = "colBreakTime";
            this.colBreakTime.ReadOnly = true;
            this.colBreakTime.Width = 65;
            // 
            // colExtraWork
            // 
            this.colExtraWork.HeaderText = "연장근무";
            this.colExtraWork.Name = "colExtraWork";
            this.colExtraWork.ReadOnly = true;
            this.colExtraWork.Width = 65;
            // 
            // colValidExtraWork
            // 
            this.colValidExtraWork.HeaderText = "유효연장";
            this.colValidExtraWork.Name = "colValidExtraWork";
            this.colValidExtraWork.ReadOnly = true;
            this.colValidExtraWork.Width = 65;
            // 
            // colEarlyWork
            // 
            this.colEarlyWork.HeaderText = "조기근무";
            this.colEarlyWork.Name = "colEarlyWork";
            this.colEarlyWork.ReadOnly = true;
            this.colEarlyWork.Width = 65;
            // 
            // colOrdinaryWork
            // 
            this.colOrdinaryWork.HeaderText = "일반근무";
            this.colOrdinaryWork.Name = "colOrdinaryWork";
            this.colOrdinaryWork.ReadOnly = true;
            this.colOrdinaryWork.Width = 65;
            // 
            // colWholeWork
            // 
            this.colWholeWork.HeaderText = "총근로";
            this.colWholeWork.Name = "colWholeWork";
            this.colWholeWork.ReadOnly = true;
            this.colWholeWork.Width = 65;
            // 
            // colRemark
            // 
            this.colRemark.HeaderText = "비고";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.Width = 60;
            // 
            // colLate
            // 
            this.colLate.HeaderText = "지각";
            this.colLate.Name = "colLate";
            this.colLate.ReadOnly = true;
            this.colLate.Width = 60;
            // 
            // colEarlyLeave
            // 
            this.colEarlyLeave.HeaderText = "조퇴";
            this.colEarlyLeave.Name = "colEarlyLeave";
            this.colEarlyLeave.ReadOnly = true;
            this.colEarlyLeave.Width = 60;
            // 
            // UserDailyReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.scUserDailyReport);
            this.Name = "UserDailyReportForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "근태 일일보고";
            this.scUserDailyReport.Panel1.ResumeLayout(false);
            this.scUserDailyReport.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scUserDailyReport)).EndInit();
            this.scUserDailyReport.ResumeLayout(false);
            this.gbUserDailyReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserDailyReport)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scUserDailyReport;
        private ZenneLix.NTimekeeper3.UCSearchUser ucSearchUser;
        private System.Windows.Forms.GroupBox gbUserDailyReport;
        private System.Windows.Forms.DataGridView dgvUserDailyReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserAuthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShiftName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBreakTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtraWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidExtraWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEarlyWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrdinaryWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWholeWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEarlyLeave;
    }
}

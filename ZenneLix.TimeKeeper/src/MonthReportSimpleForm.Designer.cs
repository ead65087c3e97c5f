namespace ZenneLix.TimeKeeper
{
    partial class MonthReportSimpleForm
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
            this.scMonthReport = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbMonthReport = new System.Windows.Forms.GroupBox();
            this.dgvMonthReport = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scMonthReport)).BeginInit();
            this.scMonthReport.Panel1.SuspendLayout();
            this.scMonthReport.Panel2.SuspendLayout();
            this.scMonthReport.SuspendLayout();
            this.gbMonthReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthReport)).BeginInit();
            this.SuspendLayout();
            // 
            // scMonthReport
            // 
            this.scMonthReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scMonthReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMonthReport.Location = new System.Drawing.Point(3, 3);
            this.scMonthReport.Name = "scMonthReport";
            this.scMonthReport.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMonthReport.Panel1
            // 
            this.scMonthReport.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scMonthReport.Panel2
            // 
            this.scMonthReport.Panel2.Controls.Add(this.gbMonthReport);
            this.scMonthReport.Size = new System.Drawing.Size(842, 536);
            this.scMonthReport.SplitterDistance = 251;
            this.scMonthReport.TabIndex = 0;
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
            // gbMonthReport
            // 
            this.gbMonthReport.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbMonthReport.Controls.Add(this.dgvMonthReport);
            this.gbMonthReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMonthReport.Location = new System.Drawing.Point(0, 0);
            this.gbMonthReport.Name = "gbMonthReport";
            this.gbMonthReport.Size = new System.Drawing.Size(838, 277);
            this.gbMonthReport.TabIndex = 0;
            this.gbMonthReport.TabStop = false;
            this.gbMonthReport.Text = "근태 월별보고";
            // 
            // dgvMonthReport
            // 
            this.dgvMonthReport.AllowUserToAddRows = false;
            this.dgvMonthReport.AllowUserToDeleteRows = false;
            this.dgvMonthReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonthReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserName,
            this.colDepartment,
            this.colWorkDays,
            this.colTotal});
            this.dgvMonthReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMonthReport.Location = new System.Drawing.Point(3, 17);
            this.dgvMonthReport.MultiSelect = false;
            this.dgvMonthReport.Name = "dgvMonthReport";
            this.dgvMonthReport.ReadOnly = true;
            this.dgvMonthReport.RowHeadersVisible = false;
            this.dgvMonthReport.RowTemplate.Height = 23;
            this.dgvMonthReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMonthReport.Size = new System.Drawing.Size(832, 257);
            this.dgvMonthReport.TabIndex = 0;
            // 
            // colUserID
            // 
            this.colUserID.HeaderText = "사번";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            this.colUserID.Width = 60;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "이름";
            this.colUserName.Name = "colUserName";
            this.colUserName.ReadOnly = true;
            this.colUserName.Width = 70;
            // 
            // colDepartment
            // 
            this.colDepartment.HeaderText = "부서";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.ReadOnly = true;
            this.colDepartment.Width = 80;
            // 
            // colWorkDays
            // 
            this.colWorkDays.HeaderText = "근무일";
            this.colWorkDays.Name = "colWorkDays";
            this.colWorkDays.ReadOnly = true;
            this.colWorkDays.Width = 55;
            // 
            // colTotal
            // 
            this.colTotal.HeaderText = "합계";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 60;
            // 
            // MonthReportSimpleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.scMonthReport);
            this.Name = "MonthReportSimpleForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "근태 월별보고";
            this.scMonthReport.Panel1.ResumeLayout(false);
            this.scMonthReport.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMonthReport)).EndInit();
            this.scMonthReport.ResumeLayout(false);
            this.gbMonthReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthReport)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scMonthReport;
        private ZenneLix.NTimekeeper3.UCSearchUser ucSearchUser;
        private System.Windows.Forms.GroupBox gbMonthReport;
        private System.Windows.Forms.DataGridView dgvMonthReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
    }
}

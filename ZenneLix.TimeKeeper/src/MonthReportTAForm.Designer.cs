namespace ZenneLix.TimeKeeper
{
    partial class MonthReportTAForm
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
            this.scMonthReportTA = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbMonthReportTA = new System.Windows.Forms.GroupBox();
            this.dgvMonthReportTA = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scMonthReportTA)).BeginInit();
            this.scMonthReportTA.Panel1.SuspendLayout();
            this.scMonthReportTA.Panel2.SuspendLayout();
            this.scMonthReportTA.SuspendLayout();
            this.gbMonthReportTA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthReportTA)).BeginInit();
            this.SuspendLayout();
            // 
            // scMonthReportTA
            // 
            this.scMonthReportTA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scMonthReportTA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMonthReportTA.Location = new System.Drawing.Point(3, 3);
            this.scMonthReportTA.Name = "scMonthReportTA";
            this.scMonthReportTA.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMonthReportTA.Panel1
            // 
            this.scMonthReportTA.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scMonthReportTA.Panel2
            // 
            this.scMonthReportTA.Panel2.Controls.Add(this.gbMonthReportTA);
            this.scMonthReportTA.Size = new System.Drawing.Size(842, 536);
            this.scMonthReportTA.SplitterDistance = 251;
            this.scMonthReportTA.TabIndex = 0;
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
            // gbMonthReportTA
            // 
            this.gbMonthReportTA.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbMonthReportTA.Controls.Add(this.dgvMonthReportTA);
            this.gbMonthReportTA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMonthReportTA.Location = new System.Drawing.Point(0, 0);
            this.gbMonthReportTA.Name = "gbMonthReportTA";
            this.gbMonthReportTA.Size = new System.Drawing.Size(838, 277);
            this.gbMonthReportTA.TabIndex = 0;
            this.gbMonthReportTA.TabStop = false;
            this.gbMonthReportTA.Text = "월별출퇴근";
            // 
            // dgvMonthReportTA
            // 
            this.dgvMonthReportTA.AllowUserToAddRows = false;
            this.dgvMonthReportTA.AllowUserToDeleteRows = false;
            this.dgvMonthReportTA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonthReportTA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserName,
            this.colDepartment,
            this.colKind});
            this.dgvMonthReportTA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMonthReportTA.Location = new System.Drawing.Point(3, 17);
            this.dgvMonthReportTA.MultiSelect = false;
            this.dgvMonthReportTA.Name = "dgvMonthReportTA";
            this.dgvMonthReportTA.ReadOnly = true;
            this.dgvMonthReportTA.RowHeadersVisible = false;
            this.dgvMonthReportTA.RowTemplate.Height = 23;
            this.dgvMonthReportTA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMonthReportTA.Size = new System.Drawing.Size(832, 257);
            this.dgvMonthReportTA.TabIndex = 0;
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
            // colKind
            // 
            this.colKind.HeaderText = "구분";
            this.colKind.Name = "colKind";
            this.colKind.ReadOnly = true;
            this.colKind.Width = 45;
            // 
            // MonthReportTAForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.scMonthReportTA);
            this.Name = "MonthReportTAForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "월별출퇴근";
            this.scMonthReportTA.Panel1.ResumeLayout(false);
            this.scMonthReportTA.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMonthReportTA)).EndInit();
            this.scMonthReportTA.ResumeLayout(false);
            this.gbMonthReportTA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthReportTA)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scMonthReportTA;
        private ZenneLix.NTimekeeper3.UCSearchUser ucSearchUser;
        private System.Windows.Forms.GroupBox gbMonthReportTA;
        private System.Windows.Forms.DataGridView dgvMonthReportTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKind;
    }
}

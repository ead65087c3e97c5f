namespace ZenneLix.NTimekeeper3
{
    partial class FormOverworkReport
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
            this.scOverwork = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbOverwork = new System.Windows.Forms.GroupBox();
            this.dgvOverwork = new System.Windows.Forms.DataGridView();
            this.colPrivateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartHM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndHM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClockIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClockOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPermitted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalOvertime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOvertime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scOverwork)).BeginInit();
            this.scOverwork.Panel1.SuspendLayout();
            this.scOverwork.Panel2.SuspendLayout();
            this.scOverwork.SuspendLayout();
            this.gbOverwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverwork)).BeginInit();
            this.SuspendLayout();
            // 
            // scOverwork
            // 
            this.scOverwork.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scOverwork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scOverwork.Location = new System.Drawing.Point(3, 3);
            this.scOverwork.Name = "scOverwork";
            this.scOverwork.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scOverwork.Panel1
            // 
            this.scOverwork.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scOverwork.Panel2
            // 
            this.scOverwork.Panel2.Controls.Add(this.gbOverwork);
            this.scOverwork.Size = new System.Drawing.Size(1042, 669);
            this.scOverwork.SplitterDistance = 251;
            this.scOverwork.TabIndex = 0;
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
            this.ucSearchUser.Size = new System.Drawing.Size(1038, 247);
            this.ucSearchUser.TabIndex = 0;
            this.ucSearchUser.VisibleCbOvercheck = true;
            this.ucSearchUser.VisibleCbReport = true;
            this.ucSearchUser.VisibleClbTA = false;
            this.ucSearchUser.VisiblePrintBtn = true;
            this.ucSearchUser.VisibleTimeFormat = false;
            // 
            // gbOverwork
            // 
            this.gbOverwork.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbOverwork.Controls.Add(this.dgvOverwork);
            this.gbOverwork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOverwork.Location = new System.Drawing.Point(0, 0);
            this.gbOverwork.Name = "gbOverwork";
            this.gbOverwork.Size = new System.Drawing.Size(1038, 410);
            this.gbOverwork.TabIndex = 0;
            this.gbOverwork.TabStop = false;
            this.gbOverwork.Text = "연장근무보고";
            // 
            // dgvOverwork
            // 
            this.dgvOverwork.AllowUserToAddRows = false;
            this.dgvOverwork.AllowUserToDeleteRows = false;
            this.dgvOverwork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOverwork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPrivateID,
            this.colUserName,
            this.colWorkDate,
            this.colWorkStatus,
            this.colStartHM,
            this.colEndHM,
            this.colClockIn,
            this.colClockOut,
            this.colPermitted,
            this.colTotalOvertime,
            this.colOvertime});
            this.dgvOverwork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOverwork.Location = new System.Drawing.Point(3, 17);
            this.dgvOverwork.MultiSelect = false;
            this.dgvOverwork.Name = "dgvOverwork";
            this.dgvOverwork.ReadOnly = true;
            this.dgvOverwork.RowHeadersVisible = false;
            this.dgvOverwork.RowTemplate.Height = 23;
            this.dgvOverwork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOverwork.Size = new System.Drawing.Size(1032, 390);
            this.dgvOverwork.TabIndex = 0;
            // 
            // colPrivateID
            // 
            this.colPrivateID.HeaderText = "개인번호";
            this.colPrivateID.Name = "colPrivateID";
            this.colPrivateID.ReadOnly = true;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "이름";
            this.colUserName.Name = "colUserName";
            this.colUserName.ReadOnly = true;
            // 
            // colWorkDate
            // 
            this.colWorkDate.HeaderText = "근무일";
            this.colWorkDate.Name = "colWorkDate";
            this.colWorkDate.ReadOnly = true;
            // 
            // colWorkStatus
            // 
            this.colWorkStatus.HeaderText = "근무구분";
            this.colWorkStatus.Name = "colWorkStatus";
            this.colWorkStatus.ReadOnly = true;
            // 
            // colStartHM
            // 
            this.colStartHM.HeaderText = "시작";
            this.colStartHM.Name = "colStartHM";
            this.colStartHM.ReadOnly = true;
            // 
            // colEndHM
            // 
            this.colEndHM.HeaderText = "종료";
            this.colEndHM.Name = "colEndHM";
            this.colEndHM.ReadOnly = true;
            // 
            // colClockIn
            // 
            this.colClockIn.HeaderText = "출근";
            this.colClockIn.Name = "colClockIn";
            this.colClockIn.ReadOnly = true;
            // 
            // colClockOut
            // 
            this.colClockOut.HeaderText = "퇴근";
            this.colClockOut.Name = "colClockOut";
            this.colClockOut.ReadOnly = true;
            // 
            // colPermitted
            // 
            this.colPermitted.HeaderText = "인정한도";
            this.colPermitted.Name = "colPermitted";
            this.colPermitted.ReadOnly = true;
            // 
            // colTotalOvertime
            // 
            this.colTotalOvertime.HeaderText = "총연장";
            this.colTotalOvertime.Name = "colTotalOvertime";
            this.colTotalOvertime.ReadOnly = true;
            // 
            // colOvertime
            // 
            this.colOvertime.HeaderText = "인정연장";
            this.colOvertime.Name = "colOvertime";
            this.colOvertime.ReadOnly = true;
            // 
            // FormOverworkReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(1048, 675);
            this.Controls.Add(this.scOverwork);
            this.Name = "FormOverworkReport";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "근태 연장근무보고서";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOverworkReport_FormClosing);
            this.scOverwork.Panel1.ResumeLayout(false);
            this.scOverwork.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scOverwork)).EndInit();
            this.scOverwork.ResumeLayout(false);
            this.gbOverwork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverwork)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scOverwork;
        private UCSearchUser ucSearchUser;
        private System.Windows.Forms.GroupBox gbOverwork;
        private System.Windows.Forms.DataGridView dgvOverwork;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrivateID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartHM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndHM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClockIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClockOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPermitted;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalOvertime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOvertime;
    }
}

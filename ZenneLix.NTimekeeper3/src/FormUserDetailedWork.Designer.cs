namespace ZenneLix.NTimekeeper3
{
    partial class FormUserDetailedWork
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
            this.scDetailedWork = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbDetailedWork = new System.Windows.Forms.GroupBox();
            this.dgvDetailedWork = new System.Windows.Forms.DataGridView();
            this.colWorkDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEarlyLeave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBreak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEarlyWork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrdinary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWhole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEvents = new System.Windows.Forms.DataGridView();
            this.colEvTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvUpdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scDetailedWork)).BeginInit();
            this.scDetailedWork.Panel1.SuspendLayout();
            this.scDetailedWork.Panel2.SuspendLayout();
            this.scDetailedWork.SuspendLayout();
            this.gbDetailedWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailedWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEvents)).BeginInit();
            this.SuspendLayout();
            // 
            // scDetailedWork
            // 
            this.scDetailedWork.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scDetailedWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scDetailedWork.Location = new System.Drawing.Point(3, 3);
            this.scDetailedWork.Name = "scDetailedWork";
            this.scDetailedWork.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scDetailedWork.Panel1
            // 
            this.scDetailedWork.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scDetailedWork.Panel2
            // 
            this.scDetailedWork.Panel2.Controls.Add(this.gbDetailedWork);
            this.scDetailedWork.Size = new System.Drawing.Size(1042, 669);
            this.scDetailedWork.SplitterDistance = 251;
            this.scDetailedWork.TabIndex = 0;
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
            this.ucSearchUser.VisibleCbOvercheck = false;
            this.ucSearchUser.VisibleCbReport = true;
            this.ucSearchUser.VisibleClbTA = false;
            this.ucSearchUser.VisiblePrintBtn = true;
            this.ucSearchUser.VisibleTimeFormat = false;
            // 
            // gbDetailedWork
            // 
            this.gbDetailedWork.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbDetailedWork.Controls.Add(this.dgvDetailedWork);
            this.gbDetailedWork.Controls.Add(this.dgvEvents);
            this.gbDetailedWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetailedWork.Location = new System.Drawing.Point(0, 0);
            this.gbDetailedWork.Name = "gbDetailedWork";
            this.gbDetailedWork.Size = new System.Drawing.Size(1038, 410);
            this.gbDetailedWork.TabIndex = 0;
            this.gbDetailedWork.TabStop = false;
            this.gbDetailedWork.Text = "근태 세부조회";
            // 
            // dgvDetailedWork
            // 
            this.dgvDetailedWork.AllowUserToAddRows = false;
            this.dgvDetailedWork.AllowUserToDeleteRows = false;
            this.dgvDetailedWork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetailedWork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWorkDate,
            this.colShift,
            this.colStart,
            this.colEnd,
            this.colLate,
            this.colEarlyLeave,
            this.colBreak,
            this.colExtra,
            this.colValidExtra,
            this.colEarlyWork,
            this.colOrdinary,
            this.colWhole,
            this.colRemark});
            this.dgvDetailedWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetailedWork.Location = new System.Drawing.Point(3, 17);
            this.dgvDetailedWork.MultiSelect = false;
            this.dgvDetailedWork.Name = "dgvDetailedWork";
            this.dgvDetailedWork.ReadOnly = true;
            this.dgvDetailedWork.RowHeadersVisible = false;
            this.dgvDetailedWork.RowTemplate.Height = 23;
            this.dgvDetailedWork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetailedWork.Size = new System.Drawing.Size(1032, 270);
            this.dgvDetailedWork.TabIndex = 0;
            this.dgvDetailedWork.SelectionChanged += new System.EventHandler(this.dgvDetailedWork_SelectionChanged);
            // 
            // colWorkDate
            // 
            this.colWorkDate.HeaderText = "일자";
            this.colWorkDate.Name = "colWorkDate";
            this.colWorkDate.ReadOnly = true;
            // 
            // colShift
            // 
            this.colShift.HeaderText = "근무조";
            this.colShift.Name = "colShift";
            this.colShift.ReadOnly = true;
            // 
            // colStart
            // 
            this.colStart.HeaderText = "출근";
            this.colStart.Name = "colStart";
            this.colStart.ReadOnly = true;
            // 
            // colEnd
            // 
            this.colEnd.HeaderText = "퇴근";
            this.colEnd.Name = "colEnd";
            this.colEnd.ReadOnly = true;
            // 
            // colLate
            // 
            this.colLate.HeaderText = "지각";
            this.colLate.Name = "colLate";
            this.colLate.ReadOnly = true;
            // 
            // colEarlyLeave
            // 
            this.colEarlyLeave.HeaderText = "조퇴";
            this.colEarlyLeave.Name = "colEarlyLeave";
            this.colEarlyLeave.ReadOnly = true;
            // 
            // colBreak
            // 
            this.colBreak.HeaderText = "휴게";
            this.colBreak.Name = "colBreak";
            this.colBreak.ReadOnly = true;
            // 
            // colExtra
            // 
            this.colExtra.HeaderText = "연장근무";
            this.colExtra.Name = "colExtra";
            this.colExtra.ReadOnly = true;
            // 
            // colValidExtra
            // 
            this.colValidExtra.HeaderText = "유효연장";
            this.colValidExtra.Name = "colValidExtra";
            this.colValidExtra.ReadOnly = true;
            // 
            // colEarlyWork
            // 
            this.colEarlyWork.HeaderText = "조기출근";
            this.colEarlyWork.Name = "colEarlyWork";
            this.colEarlyWork.ReadOnly = true;
            // 
            // colOrdinary
            // 
            this.colOrdinary.HeaderText = "정상근무";
            this.colOrdinary.Name = "colOrdinary";
            this.colOrdinary.ReadOnly = true;
            // 
            // colWhole
            // 
            this.colWhole.HeaderText = "총근무";
            this.colWhole.Name = "colWhole";
            this.colWhole.ReadOnly = true;
            // 
            // colRemark
            // 
            this.colRemark.HeaderText = "비고";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            // 
            // dgvEvents
            // 
            this.dgvEvents.AllowUserToAddRows = false;
            this.dgvEvents.AllowUserToDeleteRows = false;
            this.dgvEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEvTime,
            this.colEvTA,
            this.colEvType,
            this.colEvLocation,
            this.colEvUpdate});
            this.dgvEvents.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvEvents.Location = new System.Drawing.Point(3, 287);
            this.dgvEvents.Name = "dgvEvents";
            this.dgvEvents.ReadOnly = true;
            this.dgvEvents.RowHeadersVisible = false;
            this.dgvEvents.RowTemplate.Height = 23;
            this.dgvEvents.Size = new System.Drawing.Size(1032, 120);
            this.dgvEvents.TabIndex = 1;
            // 
            // colEvTime
            // 
            this.colEvTime.HeaderText = "일시";
            this.colEvTime.Name = "colEvTime";
            this.colEvTime.ReadOnly = true;
            // 
            // colEvTA
            // 
            this.colEvTA.HeaderText = "구분";
            this.colEvTA.Name = "colEvTA";
            this.colEvTA.ReadOnly = true;
            // 
            // colEvType
            // 
            this.colEvType.HeaderText = "내용";
            this.colEvType.Name = "colEvType";
            this.colEvType.ReadOnly = true;
            // 
            // colEvLocation
            // 
            this.colEvLocation.HeaderText = "장소";
            this.colEvLocation.Name = "colEvLocation";
            this.colEvLocation.ReadOnly = true;
            // 
            // colEvUpdate
            // 
            this.colEvUpdate.HeaderText = "수정내역";
            this.colEvUpdate.Name = "colEvUpdate";
            this.colEvUpdate.ReadOnly = true;
            // 
            // FormUserDetailedWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(1048, 675);
            this.Controls.Add(this.scDetailedWork);
            this.Name = "FormUserDetailedWork";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "근태 세부조회";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUserDetailedWork_FormClosing);
            this.scDetailedWork.Panel1.ResumeLayout(false);
            this.scDetailedWork.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDetailedWork)).EndInit();
            this.scDetailedWork.ResumeLayout(false);
            this.gbDetailedWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailedWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEvents)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scDetailedWork;
        private UCSearchUser ucSearchUser;
        private System.Windows.Forms.GroupBox gbDetailedWork;
        private System.Windows.Forms.DataGridView dgvDetailedWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShift;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEarlyLeave;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBreak;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEarlyWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrdinary;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWhole;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridView dgvEvents;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvUpdate;
    }
}

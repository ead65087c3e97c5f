namespace ZenneLix.NTimekeeper3
{
    partial class FormCheckSignal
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
            this.scCheckSignal = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbSignal = new System.Windows.Forms.GroupBox();
            this.dgvSignal = new System.Windows.Forms.DataGridView();
            this.colEventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSystemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhoto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.pnlOption = new System.Windows.Forms.Panel();
            this.cbEtcSignal = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.scCheckSignal)).BeginInit();
            this.scCheckSignal.Panel1.SuspendLayout();
            this.scCheckSignal.Panel2.SuspendLayout();
            this.scCheckSignal.SuspendLayout();
            this.gbSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).BeginInit();
            this.pnlOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // scCheckSignal
            // 
            this.scCheckSignal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scCheckSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scCheckSignal.Location = new System.Drawing.Point(3, 3);
            this.scCheckSignal.Name = "scCheckSignal";
            this.scCheckSignal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scCheckSignal.Panel1
            // 
            this.scCheckSignal.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scCheckSignal.Panel2
            // 
            this.scCheckSignal.Panel2.Controls.Add(this.gbSignal);
            this.scCheckSignal.Size = new System.Drawing.Size(1042, 669);
            this.scCheckSignal.SplitterDistance = 251;
            this.scCheckSignal.TabIndex = 0;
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
            // gbSignal
            // 
            this.gbSignal.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbSignal.Controls.Add(this.dgvSignal);
            this.gbSignal.Controls.Add(this.pbPhoto);
            this.gbSignal.Controls.Add(this.pnlOption);
            this.gbSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSignal.Location = new System.Drawing.Point(0, 0);
            this.gbSignal.Name = "gbSignal";
            this.gbSignal.Size = new System.Drawing.Size(1038, 410);
            this.gbSignal.TabIndex = 0;
            this.gbSignal.TabStop = false;
            this.gbSignal.Text = "신호조회";
            // 
            // dgvSignal
            // 
            this.dgvSignal.AllowUserToAddRows = false;
            this.dgvSignal.AllowUserToDeleteRows = false;
            this.dgvSignal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSignal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEventTime,
            this.colUserID,
            this.colUserName,
            this.colDepartment,
            this.colAuthID,
            this.colEventType,
            this.colStatus,
            this.colSystemID,
            this.colLocation,
            this.colPhoto});
            this.dgvSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSignal.Location = new System.Drawing.Point(3, 45);
            this.dgvSignal.MultiSelect = false;
            this.dgvSignal.Name = "dgvSignal";
            this.dgvSignal.ReadOnly = true;
            this.dgvSignal.RowHeadersVisible = false;
            this.dgvSignal.RowTemplate.Height = 23;
            this.dgvSignal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSignal.Size = new System.Drawing.Size(708, 362);
            this.dgvSignal.TabIndex = 0;
            this.dgvSignal.SelectionChanged += new System.EventHandler(this.dgvSignal_SelectionChanged);
            // 
            // colEventTime
            // 
            this.colEventTime.HeaderText = "일시";
            this.colEventTime.Name = "colEventTime";
            this.colEventTime.ReadOnly = true;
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
            // colDepartment
            // 
            this.colDepartment.HeaderText = "부서";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.ReadOnly = true;
            // 
            // colAuthID
            // 
            this.colAuthID.HeaderText = "인증ID";
            this.colAuthID.Name = "colAuthID";
            this.colAuthID.ReadOnly = true;
            // 
            // colEventType
            // 
            this.colEventType.HeaderText = "내용";
            this.colEventType.Name = "colEventType";
            this.colEventType.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.HeaderText = "결과";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // colSystemID
            // 
            this.colSystemID.HeaderText = "장비";
            this.colSystemID.Name = "colSystemID";
            this.colSystemID.ReadOnly = true;
            // 
            // colLocation
            // 
            this.colLocation.HeaderText = "장소";
            this.colLocation.Name = "colLocation";
            this.colLocation.ReadOnly = true;
            // 
            // colPhoto
            // 
            this.colPhoto.HeaderText = "사진";
            this.colPhoto.Name = "colPhoto";
            this.colPhoto.ReadOnly = true;
            // 
            // pbPhoto
            // 
            this.pbPhoto.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbPhoto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbPhoto.Location = new System.Drawing.Point(711, 45);
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.Size = new System.Drawing.Size(324, 362);
            this.pbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPhoto.TabIndex = 1;
            this.pbPhoto.TabStop = false;
            // 
            // pnlOption
            // 
            this.pnlOption.Controls.Add(this.cbEtcSignal);
            this.pnlOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOption.Location = new System.Drawing.Point(3, 17);
            this.pnlOption.Name = "pnlOption";
            this.pnlOption.Size = new System.Drawing.Size(1032, 28);
            this.pnlOption.TabIndex = 2;
            // 
            // cbEtcSignal
            // 
            this.cbEtcSignal.AutoSize = true;
            this.cbEtcSignal.Location = new System.Drawing.Point(6, 5);
            this.cbEtcSignal.Name = "cbEtcSignal";
            this.cbEtcSignal.TabIndex = 0;
            this.cbEtcSignal.Text = "기타신호 포함";
            this.cbEtcSignal.UseVisualStyleBackColor = true;
            // 
            // FormCheckSignal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(1048, 675);
            this.Controls.Add(this.scCheckSignal);
            this.Name = "FormCheckSignal";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "신호조회";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCheckSignal_FormClosing);
            this.scCheckSignal.Panel1.ResumeLayout(false);
            this.scCheckSignal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scCheckSignal)).EndInit();
            this.scCheckSignal.ResumeLayout(false);
            this.gbSignal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).EndInit();
            this.pnlOption.ResumeLayout(false);
            this.pnlOption.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scCheckSignal;
        private UCSearchUser ucSearchUser;
        private System.Windows.Forms.GroupBox gbSignal;
        private System.Windows.Forms.DataGridView dgvSignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSystemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhoto;
        private System.Windows.Forms.PictureBox pbPhoto;
        private System.Windows.Forms.Panel pnlOption;
        private System.Windows.Forms.CheckBox cbEtcSignal;
    }
}

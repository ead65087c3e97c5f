namespace ZenneLix.TimeKeeper
{
    partial class UserInoutTAForm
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
            this.scSignal = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbSignal = new System.Windows.Forms.GroupBox();
            this.dgvSignal = new System.Windows.Forms.DataGridView();
            this.colEventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFPIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scSignal)).BeginInit();
            this.scSignal.Panel1.SuspendLayout();
            this.scSignal.Panel2.SuspendLayout();
            this.scSignal.SuspendLayout();
            this.gbSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSignal)).BeginInit();
            this.SuspendLayout();
            // 
            // scSignal
            // 
            this.scSignal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSignal.Location = new System.Drawing.Point(3, 3);
            this.scSignal.Name = "scSignal";
            this.scSignal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scSignal.Panel1
            // 
            this.scSignal.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scSignal.Panel2
            // 
            this.scSignal.Panel2.Controls.Add(this.gbSignal);
            this.scSignal.Size = new System.Drawing.Size(842, 536);
            this.scSignal.SplitterDistance = 251;
            this.scSignal.TabIndex = 0;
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
            // gbSignal
            // 
            this.gbSignal.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbSignal.Controls.Add(this.dgvSignal);
            this.gbSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSignal.Location = new System.Drawing.Point(0, 0);
            this.gbSignal.Name = "gbSignal";
            this.gbSignal.Size = new System.Drawing.Size(838, 277);
            this.gbSignal.TabIndex = 0;
            this.gbSignal.TabStop = false;
            this.gbSignal.Text = "신호열람";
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
            this.colCompany,
            this.colDepartment,
            this.colAuthID,
            this.colTA,
            this.colEventType,
            this.colFPIP,
            this.colLocation});
            this.dgvSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSignal.Location = new System.Drawing.Point(3, 17);
            this.dgvSignal.MultiSelect = false;
            this.dgvSignal.Name = "dgvSignal";
            this.dgvSignal.ReadOnly = true;
            this.dgvSignal.RowHeadersVisible = false;
            this.dgvSignal.RowTemplate.Height = 23;
            this.dgvSignal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSignal.Size = new System.Drawing.Size(832, 257);
            this.dgvSignal.TabIndex = 0;
            // 
            // colEventTime
            // 
            this.colEventTime.HeaderText = "일시";
            this.colEventTime.Name = "colEventTime";
            this.colEventTime.ReadOnly = true;
            this.colEventTime.Width = 130;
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
            // colAuthID
            // 
            this.colAuthID.HeaderText = "인증ID";
            this.colAuthID.Name = "colAuthID";
            this.colAuthID.ReadOnly = true;
            this.colAuthID.Width = 60;
            // 
            // colTA
            // 
            this.colTA.HeaderText = "구분";
            this.colTA.Name = "colTA";
            this.colTA.ReadOnly = true;
            this.colTA.Width = 60;
            // 
            // colEventType
            // 
            this.colEventType.HeaderText = "내용";
            this.colEventType.Name = "colEventType";
            this.colEventType.ReadOnly = true;
            this.colEventType.Width = 150;
            // 
            // colFPIP
            // 
            this.colFPIP.HeaderText = "장비IP";
            this.colFPIP.Name = "colFPIP";
            this.colFPIP.ReadOnly = true;
            this.colFPIP.Width = 90;
            // 
            // colLocation
            // 
            this.colLocation.HeaderText = "장소";
            this.colLocation.Name = "colLocation";
            this.colLocation.ReadOnly = true;
            this.colLocation.Width = 80;
            // 
            // UserInoutTAForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.scSignal);
            this.Name = "UserInoutTAForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "신호열람";
            this.scSignal.Panel1.ResumeLayout(false);
            this.scSignal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSignal)).EndInit();
            this.scSignal.ResumeLayout(false);
            this.gbSignal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSignal)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scSignal;
        private ZenneLix.NTimekeeper3.UCSearchUser ucSearchUser;
        private System.Windows.Forms.GroupBox gbSignal;
        private System.Windows.Forms.DataGridView dgvSignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFPIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
    }
}

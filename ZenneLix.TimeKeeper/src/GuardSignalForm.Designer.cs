namespace ZenneLix.TimeKeeper
{
    partial class GuardSignalForm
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
            this.scGuardSignal = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbGuardSignal = new System.Windows.Forms.GroupBox();
            this.dgvGuardSignal = new System.Windows.Forms.DataGridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.scGuardSignal)).BeginInit();
            this.scGuardSignal.Panel1.SuspendLayout();
            this.scGuardSignal.Panel2.SuspendLayout();
            this.scGuardSignal.SuspendLayout();
            this.gbGuardSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuardSignal)).BeginInit();
            this.SuspendLayout();
            // 
            // scGuardSignal
            // 
            this.scGuardSignal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scGuardSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scGuardSignal.Location = new System.Drawing.Point(3, 3);
            this.scGuardSignal.Name = "scGuardSignal";
            this.scGuardSignal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scGuardSignal.Panel1
            // 
            this.scGuardSignal.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scGuardSignal.Panel2
            // 
            this.scGuardSignal.Panel2.Controls.Add(this.gbGuardSignal);
            this.scGuardSignal.Size = new System.Drawing.Size(842, 536);
            this.scGuardSignal.SplitterDistance = 251;
            this.scGuardSignal.TabIndex = 0;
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
            // gbGuardSignal
            // 
            this.gbGuardSignal.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbGuardSignal.Controls.Add(this.dgvGuardSignal);
            this.gbGuardSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGuardSignal.Location = new System.Drawing.Point(0, 0);
            this.gbGuardSignal.Name = "gbGuardSignal";
            this.gbGuardSignal.Size = new System.Drawing.Size(838, 277);
            this.gbGuardSignal.TabIndex = 0;
            this.gbGuardSignal.TabStop = false;
            this.gbGuardSignal.Text = "방범신호";
            // 
            // dgvGuardSignal
            // 
            this.dgvGuardSignal.AllowUserToAddRows = false;
            this.dgvGuardSignal.AllowUserToDeleteRows = false;
            this.dgvGuardSignal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGuardSignal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.dgvGuardSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGuardSignal.Location = new System.Drawing.Point(3, 17);
            this.dgvGuardSignal.MultiSelect = false;
            this.dgvGuardSignal.Name = "dgvGuardSignal";
            this.dgvGuardSignal.ReadOnly = true;
            this.dgvGuardSignal.RowHeadersVisible = false;
            this.dgvGuardSignal.RowTemplate.Height = 23;
            this.dgvGuardSignal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGuardSignal.Size = new System.Drawing.Size(832, 257);
            this.dgvGuardSignal.TabIndex = 0;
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
            this.colTA.Width = 70;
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
            // GuardSignalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.scGuardSignal);
            this.Name = "GuardSignalForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "방범신호";
            this.scGuardSignal.Panel1.ResumeLayout(false);
            this.scGuardSignal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scGuardSignal)).EndInit();
            this.scGuardSignal.ResumeLayout(false);
            this.gbGuardSignal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuardSignal)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scGuardSignal;
        private ZenneLix.NTimekeeper3.UCSearchUser ucSearchUser;
        private System.Windows.Forms.GroupBox gbGuardSignal;
        private System.Windows.Forms.DataGridView dgvGuardSignal;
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

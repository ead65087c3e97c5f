namespace ZenneLix.NTimekeeper3
{
    partial class FormUserAccessLog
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
            this.scAccessLog = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbAccessLog = new System.Windows.Forms.GroupBox();
            this.dgvAccessLog = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFPIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUpdateInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblEventTime = new System.Windows.Forms.Label();
            this.dtpEventTime = new System.Windows.Forms.DateTimePicker();
            this.lblTA = new System.Windows.Forms.Label();
            this.cbTA = new System.Windows.Forms.ComboBox();
            this.lblAuthID = new System.Windows.Forms.Label();
            this.tbAuthID = new System.Windows.Forms.TextBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.cbDevice = new System.Windows.Forms.ComboBox();
            this.lblUpdateInfo = new System.Windows.Forms.Label();
            this.tbUpdateInfo = new System.Windows.Forms.TextBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDeleteUser = new System.Windows.Forms.Button();
            this.btnPhoto = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scAccessLog)).BeginInit();
            this.scAccessLog.Panel1.SuspendLayout();
            this.scAccessLog.Panel2.SuspendLayout();
            this.scAccessLog.SuspendLayout();
            this.gbAccessLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessLog)).BeginInit();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // scAccessLog
            // 
            this.scAccessLog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scAccessLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scAccessLog.Location = new System.Drawing.Point(3, 3);
            this.scAccessLog.Name = "scAccessLog";
            this.scAccessLog.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scAccessLog.Panel1
            // 
            this.scAccessLog.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scAccessLog.Panel2
            // 
            this.scAccessLog.Panel2.Controls.Add(this.gbAccessLog);
            this.scAccessLog.Size = new System.Drawing.Size(842, 669);
            this.scAccessLog.SplitterDistance = 251;
            this.scAccessLog.TabIndex = 0;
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
            // gbAccessLog
            // 
            this.gbAccessLog.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbAccessLog.Controls.Add(this.dgvAccessLog);
            this.gbAccessLog.Controls.Add(this.pnlEdit);
            this.gbAccessLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAccessLog.Location = new System.Drawing.Point(0, 0);
            this.gbAccessLog.Name = "gbAccessLog";
            this.gbAccessLog.Size = new System.Drawing.Size(838, 410);
            this.gbAccessLog.TabIndex = 0;
            this.gbAccessLog.TabStop = false;
            this.gbAccessLog.Text = "출입기록";
            // 
            // dgvAccessLog
            // 
            this.dgvAccessLog.AllowUserToAddRows = false;
            this.dgvAccessLog.AllowUserToDeleteRows = false;
            this.dgvAccessLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccessLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colEventTime,
            this.colUserID,
            this.colUserName,
            this.colTA,
            this.colCompany,
            this.colDepartment,
            this.colAuthID,
            this.colFPIP,
            this.colLocation,
            this.colEventType,
            this.colUpdateInfo});
            this.dgvAccessLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAccessLog.Location = new System.Drawing.Point(3, 17);
            this.dgvAccessLog.MultiSelect = false;
            this.dgvAccessLog.Name = "dgvAccessLog";
            this.dgvAccessLog.ReadOnly = true;
            this.dgvAccessLog.RowHeadersVisible = false;
            this.dgvAccessLog.RowTemplate.Height = 23;
            this.dgvAccessLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccessLog.Size = new System.Drawing.Size(832, 326);
            this.dgvAccessLog.TabIndex = 0;
            this.dgvAccessLog.SelectionChanged += new System.EventHandler(this.dgvAccessLog_SelectionChanged);
            this.dgvAccessLog.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccessLog_CellDoubleClick);
            // 
            // colID
            // 
            this.colID.HeaderText = "번호";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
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
            // colTA
            // 
            this.colTA.HeaderText = "구분";
            this.colTA.Name = "colTA";
            this.colTA.ReadOnly = true;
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
            // colAuthID
            // 
            this.colAuthID.HeaderText = "인증ID";
            this.colAuthID.Name = "colAuthID";
            this.colAuthID.ReadOnly = true;
            // 
            // colFPIP
            // 
            this.colFPIP.HeaderText = "장비IP";
            this.colFPIP.Name = "colFPIP";
            this.colFPIP.ReadOnly = true;
            // 
            // colLocation
            // 
            this.colLocation.HeaderText = "장소";
            this.colLocation.Name = "colLocation";
            this.colLocation.ReadOnly = true;
            // 
            // colEventType
            // 
            this.colEventType.HeaderText = "내용";
            this.colEventType.Name = "colEventType";
            this.colEventType.ReadOnly = true;
            // 
            // colUpdateInfo
            // 
            this.colUpdateInfo.HeaderText = "수정내역";
            this.colUpdateInfo.Name = "colUpdateInfo";
            this.colUpdateInfo.ReadOnly = true;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lblEventTime);
            this.pnlEdit.Controls.Add(this.dtpEventTime);
            this.pnlEdit.Controls.Add(this.lblTA);
            this.pnlEdit.Controls.Add(this.cbTA);
            this.pnlEdit.Controls.Add(this.lblAuthID);
            this.pnlEdit.Controls.Add(this.tbAuthID);
            this.pnlEdit.Controls.Add(this.lblDevice);
            this.pnlEdit.Controls.Add(this.cbDevice);
            this.pnlEdit.Controls.Add(this.lblUpdateInfo);
            this.pnlEdit.Controls.Add(this.tbUpdateInfo);
            this.pnlEdit.Controls.Add(this.btnUpdate);
            this.pnlEdit.Controls.Add(this.btnInsert);
            this.pnlEdit.Controls.Add(this.btnDelete);
            this.pnlEdit.Controls.Add(this.btnDeleteUser);
            this.pnlEdit.Controls.Add(this.btnPhoto);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEdit.Location = new System.Drawing.Point(3, 343);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(832, 64);
            this.pnlEdit.TabIndex = 1;
            // 
            // lblEventTime
            // 
            this.lblEventTime.AutoSize = true;
            this.lblEventTime.Location = new System.Drawing.Point(6, 10);
            this.lblEventTime.Name = "lblEventTime";
            this.lblEventTime.TabIndex = 0;
            this.lblEventTime.Text = "일시";
            // 
            // dtpEventTime
            // 
            this.dtpEventTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEventTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEventTime.Location = new System.Drawing.Point(44, 6);
            this.dtpEventTime.Name = "dtpEventTime";
            this.dtpEventTime.ShowUpDown = true;
            this.dtpEventTime.Size = new System.Drawing.Size(160, 21);
            this.dtpEventTime.TabIndex = 1;
            // 
            // lblTA
            // 
            this.lblTA.AutoSize = true;
            this.lblTA.Location = new System.Drawing.Point(214, 10);
            this.lblTA.Name = "lblTA";
            this.lblTA.TabIndex = 2;
            this.lblTA.Text = "구분";
            // 
            // cbTA
            // 
            this.cbTA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTA.Location = new System.Drawing.Point(252, 6);
            this.cbTA.Name = "cbTA";
            this.cbTA.Size = new System.Drawing.Size(70, 20);
            this.cbTA.TabIndex = 3;
            // 
            // lblAuthID
            // 
            this.lblAuthID.AutoSize = true;
            this.lblAuthID.Location = new System.Drawing.Point(332, 10);
            this.lblAuthID.Name = "lblAuthID";
            this.lblAuthID.TabIndex = 4;
            this.lblAuthID.Text = "인증ID";
            // 
            // tbAuthID
            // 
            this.tbAuthID.Location = new System.Drawing.Point(382, 6);
            this.tbAuthID.Name = "tbAuthID";
            this.tbAuthID.Size = new System.Drawing.Size(70, 21);
            this.tbAuthID.TabIndex = 5;
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(462, 10);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.TabIndex = 6;
            this.lblDevice.Text = "장비";
            // 
            // cbDevice
            // 
            this.cbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDevice.Location = new System.Drawing.Point(500, 6);
            this.cbDevice.Name = "cbDevice";
            this.cbDevice.Size = new System.Drawing.Size(130, 20);
            this.cbDevice.TabIndex = 7;
            // 
            // lblUpdateInfo
            // 
            this.lblUpdateInfo.AutoSize = true;
            this.lblUpdateInfo.Location = new System.Drawing.Point(6, 40);
            this.lblUpdateInfo.Name = "lblUpdateInfo";
            this.lblUpdateInfo.TabIndex = 8;
            this.lblUpdateInfo.Text = "사유";
            // 
            // tbUpdateInfo
            // 
            this.tbUpdateInfo.Location = new System.Drawing.Point(44, 36);
            this.tbUpdateInfo.Name = "tbUpdateInfo";
            this.tbUpdateInfo.Size = new System.Drawing.Size(278, 21);
            this.tbUpdateInfo.TabIndex = 9;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(332, 34);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(70, 25);
            this.btnUpdate.TabIndex = 10;
            this.btnUpdate.Text = "수정";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(408, 34);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(70, 25);
            this.btnInsert.TabIndex = 11;
            this.btnInsert.Text = "추가";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(484, 34);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 25);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Location = new System.Drawing.Point(560, 34);
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new System.Drawing.Size(100, 25);
            this.btnDeleteUser.TabIndex = 13;
            this.btnDeleteUser.Text = "인증ID기록삭제";
            this.btnDeleteUser.UseVisualStyleBackColor = true;
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // btnPhoto
            // 
            this.btnPhoto.Location = new System.Drawing.Point(666, 34);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new System.Drawing.Size(70, 25);
            this.btnPhoto.TabIndex = 14;
            this.btnPhoto.Text = "사진";
            this.btnPhoto.UseVisualStyleBackColor = true;
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // FormUserAccessLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 675);
            this.Controls.Add(this.scAccessLog);
            this.Name = "FormUserAccessLog";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "근태 조회수정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUserAccessLog_FormClosing);
            this.scAccessLog.Panel1.ResumeLayout(false);
            this.scAccessLog.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scAccessLog)).EndInit();
            this.scAccessLog.ResumeLayout(false);
            this.gbAccessLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessLog)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scAccessLog;
        private UCSearchUser ucSearchUser;
        private System.Windows.Forms.GroupBox gbAccessLog;
        private System.Windows.Forms.DataGridView dgvAccessLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFPIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUpdateInfo;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Label lblEventTime;
        private System.Windows.Forms.DateTimePicker dtpEventTime;
        private System.Windows.Forms.Label lblTA;
        private System.Windows.Forms.ComboBox cbTA;
        private System.Windows.Forms.Label lblAuthID;
        private System.Windows.Forms.TextBox tbAuthID;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.ComboBox cbDevice;
        private System.Windows.Forms.Label lblUpdateInfo;
        private System.Windows.Forms.TextBox tbUpdateInfo;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnDeleteUser;
        private System.Windows.Forms.Button btnPhoto;
    }
}

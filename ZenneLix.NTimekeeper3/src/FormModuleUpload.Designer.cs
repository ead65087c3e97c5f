namespace ZenneLix.NTimekeeper3
{
    partial class FormModuleUpload
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSearchDevice = new System.Windows.Forms.GroupBox();
            this.tbSystemID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGetFPList = new System.Windows.Forms.Button();
            this.dgvFPList = new System.Windows.Forms.DataGridView();
            this.FPCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPSystemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FTSystemIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FTSystemPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPConnectionStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbDevicePort = new System.Windows.Forms.TextBox();
            this.lbDevicePort = new System.Windows.Forms.Label();
            this.btnUploadFirmware = new System.Windows.Forms.Button();
            this.tbDeivceIP = new System.Windows.Forms.TextBox();
            this.lbDeviceIP = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbSearchDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFPList)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSearchDevice
            // 
            this.gbSearchDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearchDevice.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbSearchDevice.Controls.Add(this.tbSystemID);
            this.gbSearchDevice.Controls.Add(this.label1);
            this.gbSearchDevice.Controls.Add(this.btnGetFPList);
            this.gbSearchDevice.Controls.Add(this.dgvFPList);
            this.gbSearchDevice.Controls.Add(this.tbDevicePort);
            this.gbSearchDevice.Controls.Add(this.lbDevicePort);
            this.gbSearchDevice.Controls.Add(this.btnUploadFirmware);
            this.gbSearchDevice.Controls.Add(this.tbDeivceIP);
            this.gbSearchDevice.Controls.Add(this.lbDeviceIP);
            this.gbSearchDevice.Location = new System.Drawing.Point(2, 1);
            this.gbSearchDevice.Name = "gbSearchDevice";
            this.gbSearchDevice.Size = new System.Drawing.Size(681, 277);
            this.gbSearchDevice.TabIndex = 2;
            this.gbSearchDevice.TabStop = false;
            // 
            // tbSystemID
            // 
            this.tbSystemID.Location = new System.Drawing.Point(36, 18);
            this.tbSystemID.Name = "tbSystemID";
            this.tbSystemID.Size = new System.Drawing.Size(100, 21);
            this.tbSystemID.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "ID";
            // 
            // btnGetFPList
            // 
            this.btnGetFPList.Location = new System.Drawing.Point(546, 15);
            this.btnGetFPList.Name = "btnGetFPList";
            this.btnGetFPList.Size = new System.Drawing.Size(125, 25);
            this.btnGetFPList.TabIndex = 0;
            this.btnGetFPList.Text = "장비 정보 검색";
            this.btnGetFPList.UseVisualStyleBackColor = true;
            this.btnGetFPList.Click += new System.EventHandler(this.btnGetFPList_Click);
            // 
            // dgvFPList
            // 
            this.dgvFPList.AllowUserToAddRows = false;
            this.dgvFPList.AllowUserToDeleteRows = false;
            this.dgvFPList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFPList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvFPList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFPList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FPCompany,
            this.FPSystemID,
            this.FTSystemIP,
            this.FTSystemPort,
            this.FPLocation,
            this.FPConnectionStatus});
            this.dgvFPList.Location = new System.Drawing.Point(9, 51);
            this.dgvFPList.MultiSelect = false;
            this.dgvFPList.Name = "dgvFPList";
            this.dgvFPList.ReadOnly = true;
            this.dgvFPList.RowHeadersVisible = false;
            this.dgvFPList.RowTemplate.Height = 23;
            this.dgvFPList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFPList.Size = new System.Drawing.Size(662, 214);
            this.dgvFPList.TabIndex = 5;
            // 
            // FPCompany
            // 
            this.FPCompany.HeaderText = "회사명";
            this.FPCompany.Name = "FPCompany";
            this.FPCompany.ReadOnly = true;
            // 
            // FPSystemID
            // 
            this.FPSystemID.HeaderText = "시스템ID";
            this.FPSystemID.Name = "FPSystemID";
            this.FPSystemID.ReadOnly = true;
            // 
            // FTSystemIP
            // 
            this.FTSystemIP.HeaderText = "IP";
            this.FTSystemIP.Name = "FTSystemIP";
            this.FTSystemIP.ReadOnly = true;
            // 
            // FTSystemPort
            // 
            this.FTSystemPort.HeaderText = "Port";
            this.FTSystemPort.Name = "FTSystemPort";
            this.FTSystemPort.ReadOnly = true;
            // 
            // FPLocation
            // 
            this.FPLocation.HeaderText = "위치";
            this.FPLocation.Name = "FPLocation";
            this.FPLocation.ReadOnly = true;
            // 
            // FPConnectionStatus
            // 
            this.FPConnectionStatus.HeaderText = "접속상태";
            this.FPConnectionStatus.Name = "FPConnectionStatus";
            this.FPConnectionStatus.ReadOnly = true;
            this.FPConnectionStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // tbDevicePort
            // 
            this.tbDevicePort.Location = new System.Drawing.Point(305, 17);
            this.tbDevicePort.MaxLength = 5;
            this.tbDevicePort.Name = "tbDevicePort";
            this.tbDevicePort.Size = new System.Drawing.Size(48, 21);
            this.tbDevicePort.TabIndex = 3;
            // 
            // lbDevicePort
            // 
            this.lbDevicePort.AutoSize = true;
            this.lbDevicePort.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbDevicePort.Location = new System.Drawing.Point(275, 21);
            this.lbDevicePort.Name = "lbDevicePort";
            this.lbDevicePort.Size = new System.Drawing.Size(27, 12);
            this.lbDevicePort.TabIndex = 14;
            this.lbDevicePort.Text = "Port";
            // 
            // btnUploadFirmware
            // 
            this.btnUploadFirmware.Location = new System.Drawing.Point(361, 16);
            this.btnUploadFirmware.Name = "btnUploadFirmware";
            this.btnUploadFirmware.Size = new System.Drawing.Size(106, 23);
            this.btnUploadFirmware.TabIndex = 4;
            this.btnUploadFirmware.Text = "파일 업로드";
            this.btnUploadFirmware.UseVisualStyleBackColor = true;
            this.btnUploadFirmware.Click += new System.EventHandler(this.btnUploadFirmware_Click);
            // 
            // tbDeivceIP
            // 
            this.tbDeivceIP.Location = new System.Drawing.Point(169, 18);
            this.tbDeivceIP.Name = "tbDeivceIP";
            this.tbDeivceIP.Size = new System.Drawing.Size(100, 21);
            this.tbDeivceIP.TabIndex = 2;
            // 
            // lbDeviceIP
            // 
            this.lbDeviceIP.AutoSize = true;
            this.lbDeviceIP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbDeviceIP.Location = new System.Drawing.Point(147, 22);
            this.lbDeviceIP.Name = "lbDeviceIP";
            this.lbDeviceIP.Size = new System.Drawing.Size(16, 12);
            this.lbDeviceIP.TabIndex = 8;
            this.lbDeviceIP.Text = "IP";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Subnet Mast";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "gateway";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "IP";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Port";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "최대연결수";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Mac Address";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "버전";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // FormModuleUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(684, 279);
            this.Controls.Add(this.gbSearchDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormModuleUpload";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "파일 업로드 매니저";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormModuleUpload_FormClosing);
            this.gbSearchDevice.ResumeLayout(false);
            this.gbSearchDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFPList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSearchDevice;
        private System.Windows.Forms.TextBox tbSystemID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnGetFPList;
        private System.Windows.Forms.DataGridView dgvFPList;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPSystemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FTSystemIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn FTSystemPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPConnectionStatus;
        private System.Windows.Forms.TextBox tbDevicePort;
        private System.Windows.Forms.Label lbDevicePort;
        private System.Windows.Forms.Button btnUploadFirmware;
        private System.Windows.Forms.TextBox tbDeivceIP;
        private System.Windows.Forms.Label lbDeviceIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

    }
}

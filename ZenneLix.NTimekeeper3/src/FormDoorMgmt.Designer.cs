namespace ZenneLix.NTimekeeper3
{
    partial class FormDoorMgmt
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
            this.gbDoorList = new System.Windows.Forms.GroupBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.dgvDoorList = new System.Windows.Forms.DataGridView();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSystemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDoorState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbDoorControl = new System.Windows.Forms.GroupBox();
            this.lbOpenTime = new System.Windows.Forms.Label();
            this.nudOpenTime = new System.Windows.Forms.NumericUpDown();
            this.lbSeconds = new System.Windows.Forms.Label();
            this.btnDoorOpen = new System.Windows.Forms.Button();
            this.btnDoorClose = new System.Windows.Forms.Button();
            this.btnDoorStatus = new System.Windows.Forms.Button();
            this.gbDevice = new System.Windows.Forms.GroupBox();
            this.btnSystemConfig = new System.Windows.Forms.Button();
            this.btnLogHistory = new System.Windows.Forms.Button();
            this.gbDoorList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoorList)).BeginInit();
            this.gbDoorControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpenTime)).BeginInit();
            this.gbDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDoorList
            // 
            this.gbDoorList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDoorList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbDoorList.Controls.Add(this.btnRefresh);
            this.gbDoorList.Controls.Add(this.dgvDoorList);
            this.gbDoorList.Location = new System.Drawing.Point(6, 4);
            this.gbDoorList.Name = "gbDoorList";
            this.gbDoorList.Size = new System.Drawing.Size(836, 440);
            this.gbDoorList.TabIndex = 0;
            this.gbDoorList.TabStop = false;
            this.gbDoorList.Text = "출입문 목록";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(705, 16);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(120, 25);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "장비 정보 검색";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgvDoorList
            // 
            this.dgvDoorList.AllowUserToAddRows = false;
            this.dgvDoorList.AllowUserToDeleteRows = false;
            this.dgvDoorList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDoorList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDoorList.BackgroundColor = System.Drawing.Color.White;
            this.dgvDoorList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDoorList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCompany,
            this.colSystemID,
            this.colIP,
            this.colPort,
            this.colLocation,
            this.colDoorState});
            this.dgvDoorList.Location = new System.Drawing.Point(9, 48);
            this.dgvDoorList.MultiSelect = false;
            this.dgvDoorList.Name = "dgvDoorList";
            this.dgvDoorList.ReadOnly = true;
            this.dgvDoorList.RowHeadersVisible = false;
            this.dgvDoorList.RowTemplate.Height = 23;
            this.dgvDoorList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDoorList.Size = new System.Drawing.Size(816, 382);
            this.dgvDoorList.TabIndex = 1;
            // 
            // colCompany
            // 
            this.colCompany.HeaderText = "회사명";
            this.colCompany.Name = "colCompany";
            this.colCompany.ReadOnly = true;
            // 
            // colSystemID
            // 
            this.colSystemID.HeaderText = "시스템ID";
            this.colSystemID.Name = "colSystemID";
            this.colSystemID.ReadOnly = true;
            // 
            // colIP
            // 
            this.colIP.HeaderText = "IP";
            this.colIP.Name = "colIP";
            this.colIP.ReadOnly = true;
            // 
            // colPort
            // 
            this.colPort.HeaderText = "Port";
            this.colPort.Name = "colPort";
            this.colPort.ReadOnly = true;
            // 
            // colLocation
            // 
            this.colLocation.HeaderText = "위치";
            this.colLocation.Name = "colLocation";
            this.colLocation.ReadOnly = true;
            // 
            // colDoorState
            // 
            this.colDoorState.HeaderText = "문상태";
            this.colDoorState.Name = "colDoorState";
            this.colDoorState.ReadOnly = true;
            // 
            // gbDoorControl
            // 
            this.gbDoorControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbDoorControl.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbDoorControl.Controls.Add(this.lbOpenTime);
            this.gbDoorControl.Controls.Add(this.nudOpenTime);
            this.gbDoorControl.Controls.Add(this.lbSeconds);
            this.gbDoorControl.Controls.Add(this.btnDoorOpen);
            this.gbDoorControl.Controls.Add(this.btnDoorClose);
            this.gbDoorControl.Controls.Add(this.btnDoorStatus);
            this.gbDoorControl.Location = new System.Drawing.Point(6, 450);
            this.gbDoorControl.Name = "gbDoorControl";
            this.gbDoorControl.Size = new System.Drawing.Size(540, 84);
            this.gbDoorControl.TabIndex = 1;
            this.gbDoorControl.TabStop = false;
            this.gbDoorControl.Text = "출입문 제어";
            // 
            // lbOpenTime
            // 
            this.lbOpenTime.AutoSize = true;
            this.lbOpenTime.Location = new System.Drawing.Point(14, 22);
            this.lbOpenTime.Name = "lbOpenTime";
            this.lbOpenTime.Size = new System.Drawing.Size(53, 12);
            this.lbOpenTime.TabIndex = 0;
            this.lbOpenTime.Text = "열림시간";
            // 
            // nudOpenTime
            // 
            this.nudOpenTime.Location = new System.Drawing.Point(14, 44);
            this.nudOpenTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudOpenTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOpenTime.Name = "nudOpenTime";
            this.nudOpenTime.Size = new System.Drawing.Size(70, 21);
            this.nudOpenTime.TabIndex = 1;
            this.nudOpenTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lbSeconds
            // 
            this.lbSeconds.AutoSize = true;
            this.lbSeconds.Location = new System.Drawing.Point(90, 48);
            this.lbSeconds.Name = "lbSeconds";
            this.lbSeconds.Size = new System.Drawing.Size(77, 12);
            this.lbSeconds.TabIndex = 2;
            this.lbSeconds.Text = "초 후 잠김";
            // 
            // btnDoorOpen
            // 
            this.btnDoorOpen.Location = new System.Drawing.Point(190, 30);
            this.btnDoorOpen.Name = "btnDoorOpen";
            this.btnDoorOpen.Size = new System.Drawing.Size(105, 40);
            this.btnDoorOpen.TabIndex = 3;
            this.btnDoorOpen.Text = "문열기";
            this.btnDoorOpen.UseVisualStyleBackColor = true;
            this.btnDoorOpen.Click += new System.EventHandler(this.btnDoorOpen_Click);
            // 
            // btnDoorClose
            // 
            this.btnDoorClose.Location = new System.Drawing.Point(305, 30);
            this.btnDoorClose.Name = "btnDoorClose";
            this.btnDoorClose.Size = new System.Drawing.Size(105, 40);
            this.btnDoorClose.TabIndex = 4;
            this.btnDoorClose.Text = "문닫기";
            this.btnDoorClose.UseVisualStyleBackColor = true;
            this.btnDoorClose.Click += new System.EventHandler(this.btnDoorClose_Click);
            // 
            // btnDoorStatus
            // 
            this.btnDoorStatus.Location = new System.Drawing.Point(420, 30);
            this.btnDoorStatus.Name = "btnDoorStatus";
            this.btnDoorStatus.Size = new System.Drawing.Size(105, 40);
            this.btnDoorStatus.TabIndex = 5;
            this.btnDoorStatus.Text = "상태확인";
            this.btnDoorStatus.UseVisualStyleBackColor = true;
            this.btnDoorStatus.Click += new System.EventHandler(this.btnDoorStatus_Click);
            // 
            // gbDevice
            // 
            this.gbDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbDevice.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbDevice.Controls.Add(this.btnSystemConfig);
            this.gbDevice.Controls.Add(this.btnLogHistory);
            this.gbDevice.Location = new System.Drawing.Point(552, 450);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Size = new System.Drawing.Size(290, 84);
            this.gbDevice.TabIndex = 2;
            this.gbDevice.TabStop = false;
            this.gbDevice.Text = "장비 관리";
            // 
            // btnSystemConfig
            // 
            this.btnSystemConfig.Location = new System.Drawing.Point(14, 30);
            this.btnSystemConfig.Name = "btnSystemConfig";
            this.btnSystemConfig.Size = new System.Drawing.Size(125, 40);
            this.btnSystemConfig.TabIndex = 0;
            this.btnSystemConfig.Text = "장비설정";
            this.btnSystemConfig.UseVisualStyleBackColor = true;
            this.btnSystemConfig.Click += new System.EventHandler(this.btnSystemConfig_Click);
            // 
            // btnLogHistory
            // 
            this.btnLogHistory.Location = new System.Drawing.Point(150, 30);
            this.btnLogHistory.Name = "btnLogHistory";
            this.btnLogHistory.Size = new System.Drawing.Size(125, 40);
            this.btnLogHistory.TabIndex = 1;
            this.btnLogHistory.Text = "과거데이터 재전송";
            this.btnLogHistory.UseVisualStyleBackColor = true;
            this.btnLogHistory.Click += new System.EventHandler(this.btnLogHistory_Click);
            // 
            // FormDoorMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.gbDoorList);
            this.Controls.Add(this.gbDoorControl);
            this.Controls.Add(this.gbDevice);
            this.Name = "FormDoorMgmt";
            this.Text = "출입통제";
            this.Load += new System.EventHandler(this.FormDoorMgmt_Load);
            this.gbDoorList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoorList)).EndInit();
            this.gbDoorControl.ResumeLayout(false);
            this.gbDoorControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpenTime)).EndInit();
            this.gbDevice.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbDoorList;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DataGridView dgvDoorList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSystemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDoorState;
        private System.Windows.Forms.GroupBox gbDoorControl;
        private System.Windows.Forms.Label lbOpenTime;
        private System.Windows.Forms.NumericUpDown nudOpenTime;
        private System.Windows.Forms.Label lbSeconds;
        private System.Windows.Forms.Button btnDoorOpen;
        private System.Windows.Forms.Button btnDoorClose;
        private System.Windows.Forms.Button btnDoorStatus;
        private System.Windows.Forms.GroupBox gbDevice;
        private System.Windows.Forms.Button btnSystemConfig;
        private System.Windows.Forms.Button btnLogHistory;
    }
}

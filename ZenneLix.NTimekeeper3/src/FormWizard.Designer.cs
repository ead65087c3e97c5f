namespace ZenneLix.NTimekeeper3
{
    partial class FormWizard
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
            this.lbIntro = new System.Windows.Forms.Label();
            this.gbDevices = new System.Windows.Forms.GroupBox();
            this.btnFindDevice = new System.Windows.Forms.Button();
            this.dgvDevices = new System.Windows.Forms.DataGridView();
            this.colActivation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSystemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbCompany = new System.Windows.Forms.Label();
            this.cbCompany = new System.Windows.Forms.ComboBox();
            this.lbLocation = new System.Windows.Forms.Label();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.lbUseType = new System.Windows.Forms.Label();
            this.cbUseType = new System.Windows.Forms.ComboBox();
            this.cbActivation = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.gbProgram = new System.Windows.Forms.GroupBox();
            this.cbModuleInitConnection = new System.Windows.Forms.CheckBox();
            this.cbDUZONSupported = new System.Windows.Forms.CheckBox();
            this.lbMaxDate = new System.Windows.Forms.Label();
            this.nudMaxDate = new System.Windows.Forms.NumericUpDown();
            this.btnFinish = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevices)).BeginInit();
            this.gbProgram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDate)).BeginInit();
            this.SuspendLayout();
            // 
            // lbIntro
            // 
            this.lbIntro.Location = new System.Drawing.Point(12, 9);
            this.lbIntro.Name = "lbIntro";
            this.lbIntro.Size = new System.Drawing.Size(616, 30);
            this.lbIntro.TabIndex = 0;
            this.lbIntro.Text = "처음 사용을 위한 설정입니다. 장비를 등록하고, 장비마다 회사, 위치, 운영구분과 사용 여부를 정한 뒤 완료를 누르십시오.";
            // 
            // gbDevices
            // 
            this.gbDevices.Controls.Add(this.btnFindDevice);
            this.gbDevices.Controls.Add(this.dgvDevices);
            this.gbDevices.Controls.Add(this.lbCompany);
            this.gbDevices.Controls.Add(this.cbCompany);
            this.gbDevices.Controls.Add(this.lbLocation);
            this.gbDevices.Controls.Add(this.tbLocation);
            this.gbDevices.Controls.Add(this.lbUseType);
            this.gbDevices.Controls.Add(this.cbUseType);
            this.gbDevices.Controls.Add(this.cbActivation);
            this.gbDevices.Controls.Add(this.btnApply);
            this.gbDevices.Location = new System.Drawing.Point(6, 42);
            this.gbDevices.Name = "gbDevices";
            this.gbDevices.Size = new System.Drawing.Size(628, 290);
            this.gbDevices.TabIndex = 1;
            this.gbDevices.TabStop = false;
            this.gbDevices.Text = "1. 장비 등록 및 사용 설정";
            // 
            // btnFindDevice
            // 
            this.btnFindDevice.Location = new System.Drawing.Point(508, 14);
            this.btnFindDevice.Name = "btnFindDevice";
            this.btnFindDevice.Size = new System.Drawing.Size(110, 25);
            this.btnFindDevice.TabIndex = 0;
            this.btnFindDevice.Text = "장비검색";
            this.btnFindDevice.UseVisualStyleBackColor = true;
            this.btnFindDevice.Click += new System.EventHandler(this.btnFindDevice_Click);
            // 
            // dgvDevices
            // 
            this.dgvDevices.AllowUserToAddRows = false;
            this.dgvDevices.AllowUserToDeleteRows = false;
            this.dgvDevices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDevices.BackgroundColor = System.Drawing.Color.White;
            this.dgvDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colActivation,
            this.colSystemID,
            this.colIP,
            this.colPort,
            this.colCompany,
            this.colLocation,
            this.colUseType});
            this.dgvDevices.Location = new System.Drawing.Point(10, 45);
            this.dgvDevices.MultiSelect = false;
            this.dgvDevices.Name = "dgvDevices";
            this.dgvDevices.ReadOnly = true;
            this.dgvDevices.RowHeadersVisible = false;
            this.dgvDevices.RowTemplate.Height = 23;
            this.dgvDevices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDevices.Size = new System.Drawing.Size(608, 190);
            this.dgvDevices.TabIndex = 1;
            this.dgvDevices.SelectionChanged += new System.EventHandler(this.dgvDevices_SelectionChanged);
            // 
            // colActivation
            // 
            this.colActivation.HeaderText = "사용";
            this.colActivation.Name = "colActivation";
            this.colActivation.ReadOnly = true;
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
            // colCompany
            // 
            this.colCompany.HeaderText = "회사명";
            this.colCompany.Name = "colCompany";
            this.colCompany.ReadOnly = true;
            // 
            // colLocation
            // 
            this.colLocation.HeaderText = "위치";
            this.colLocation.Name = "colLocation";
            this.colLocation.ReadOnly = true;
            // 
            // colUseType
            // 
            this.colUseType.HeaderText = "운영구분";
            this.colUseType.Name = "colUseType";
            this.colUseType.ReadOnly = true;
            // 
            // lbCompany
            // 
            this.lbCompany.AutoSize = true;
            this.lbCompany.Location = new System.Drawing.Point(10, 250);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Size = new System.Drawing.Size(29, 12);
            this.lbCompany.TabIndex = 2;
            this.lbCompany.Text = "회사";
            // 
            // cbCompany
            // 
            this.cbCompany.Location = new System.Drawing.Point(44, 246);
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.Size = new System.Drawing.Size(110, 20);
            this.cbCompany.TabIndex = 3;
            // 
            // lbLocation
            // 
            this.lbLocation.AutoSize = true;
            this.lbLocation.Location = new System.Drawing.Point(164, 250);
            this.lbLocation.Name = "lbLocation";
            this.lbLocation.Size = new System.Drawing.Size(29, 12);
            this.lbLocation.TabIndex = 4;
            this.lbLocation.Text = "위치";
            // 
            // tbLocation
            // 
            this.tbLocation.Location = new System.Drawing.Point(198, 246);
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.Size = new System.Drawing.Size(100, 21);
            this.tbLocation.TabIndex = 5;
            // 
            // lbUseType
            // 
            this.lbUseType.AutoSize = true;
            this.lbUseType.Location = new System.Drawing.Point(308, 250);
            this.lbUseType.Name = "lbUseType";
            this.lbUseType.Size = new System.Drawing.Size(53, 12);
            this.lbUseType.TabIndex = 6;
            this.lbUseType.Text = "운영구분";
            // 
            // cbUseType
            // 
            this.cbUseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUseType.Items.AddRange(new object[] {
            "근태",
            "식수"});
            this.cbUseType.Location = new System.Drawing.Point(366, 246);
            this.cbUseType.Name = "cbUseType";
            this.cbUseType.Size = new System.Drawing.Size(60, 20);
            this.cbUseType.TabIndex = 7;
            // 
            // cbActivation
            // 
            this.cbActivation.AutoSize = true;
            this.cbActivation.Location = new System.Drawing.Point(436, 248);
            this.cbActivation.Name = "cbActivation";
            this.cbActivation.Size = new System.Drawing.Size(60, 16);
            this.cbActivation.TabIndex = 8;
            this.cbActivation.Text = "사용";
            this.cbActivation.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(538, 243);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(80, 25);
            this.btnApply.TabIndex = 9;
            this.btnApply.Text = "적용";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // gbProgram
            // 
            this.gbProgram.Controls.Add(this.cbModuleInitConnection);
            this.gbProgram.Controls.Add(this.cbDUZONSupported);
            this.gbProgram.Controls.Add(this.lbMaxDate);
            this.gbProgram.Controls.Add(this.nudMaxDate);
            this.gbProgram.Location = new System.Drawing.Point(6, 338);
            this.gbProgram.Name = "gbProgram";
            this.gbProgram.Size = new System.Drawing.Size(628, 90);
            this.gbProgram.TabIndex = 2;
            this.gbProgram.TabStop = false;
            this.gbProgram.Text = "2. 프로그램 설정";
            // 
            // cbModuleInitConnection
            // 
            this.cbModuleInitConnection.AutoSize = true;
            this.cbModuleInitConnection.Location = new System.Drawing.Point(14, 24);
            this.cbModuleInitConnection.Name = "cbModuleInitConnection";
            this.cbModuleInitConnection.Size = new System.Drawing.Size(300, 16);
            this.cbModuleInitConnection.TabIndex = 0;
            this.cbModuleInitConnection.Text = "프로그램 시작 시 등록된 모든 장비에 접속";
            this.cbModuleInitConnection.UseVisualStyleBackColor = true;
            // 
            // cbDUZONSupported
            // 
            this.cbDUZONSupported.AutoSize = true;
            this.cbDUZONSupported.Location = new System.Drawing.Point(14, 54);
            this.cbDUZONSupported.Name = "cbDUZONSupported";
            this.cbDUZONSupported.Size = new System.Drawing.Size(200, 16);
            this.cbDUZONSupported.TabIndex = 1;
            this.cbDUZONSupported.Text = "DUZON 연동 파일 생성";
            this.cbDUZONSupported.UseVisualStyleBackColor = true;
            // 
            // lbMaxDate
            // 
            this.lbMaxDate.AutoSize = true;
            this.lbMaxDate.Location = new System.Drawing.Point(330, 55);
            this.lbMaxDate.Name = "lbMaxDate";
            this.lbMaxDate.Size = new System.Drawing.Size(100, 12);
            this.lbMaxDate.TabIndex = 2;
            this.lbMaxDate.Text = "파일 보관 일수";
            // 
            // nudMaxDate
            // 
            this.nudMaxDate.Location = new System.Drawing.Point(436, 51);
            this.nudMaxDate.Maximum = new decimal(new int[] {
            3650,
            0,
            0,
            0});
            this.nudMaxDate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMaxDate.Name = "nudMaxDate";
            this.nudMaxDate.Size = new System.Drawing.Size(70, 21);
            this.nudMaxDate.TabIndex = 3;
            this.nudMaxDate.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(448, 438);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(90, 30);
            this.btnFinish.TabIndex = 3;
            this.btnFinish.Text = "완료";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(544, 438);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 478);
            this.Controls.Add(this.lbIntro);
            this.Controls.Add(this.gbDevices);
            this.Controls.Add(this.gbProgram);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "초기 설정 마법사";
            this.Load += new System.EventHandler(this.FormWizard_Load);
            this.gbDevices.ResumeLayout(false);
            this.gbDevices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevices)).EndInit();
            this.gbProgram.ResumeLayout(false);
            this.gbProgram.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbIntro;
        private System.Windows.Forms.GroupBox gbDevices;
        private System.Windows.Forms.Button btnFindDevice;
        private System.Windows.Forms.DataGridView dgvDevices;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActivation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSystemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUseType;
        private System.Windows.Forms.Label lbCompany;
        private System.Windows.Forms.ComboBox cbCompany;
        private System.Windows.Forms.Label lbLocation;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Label lbUseType;
        private System.Windows.Forms.ComboBox cbUseType;
        private System.Windows.Forms.CheckBox cbActivation;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.GroupBox gbProgram;
        private System.Windows.Forms.CheckBox cbModuleInitConnection;
        private System.Windows.Forms.CheckBox cbDUZONSupported;
        private System.Windows.Forms.Label lbMaxDate;
        private System.Windows.Forms.NumericUpDown nudMaxDate;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Button btnCancel;
    }
}

namespace ZenneLix.NTimekeeper3
{
    partial class FormLogHistory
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbGetHistoryData = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbDBRestore = new System.Windows.Forms.GroupBox();
            this.rbRestoreWorkData = new System.Windows.Forms.RadioButton();
            this.btnSaveToDB = new System.Windows.Forms.Button();
            this.rbRestoreMealData = new System.Windows.Forms.RadioButton();
            this.dgvDataList = new System.Windows.Forms.DataGridView();
            this.dgvEventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEventMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEventStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUserAuthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEventUpdateInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFPLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFPIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.tbIP = new System.Windows.Forms.TextBox();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpSearchEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpSearchStartDate = new System.Windows.Forms.DateTimePicker();
            this.gbGetHistoryData.SuspendLayout();
            this.gbDBRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataList)).BeginInit();
            this.SuspendLayout();
            // 
            // gbGetHistoryData
            // 
            this.gbGetHistoryData.Controls.Add(this.label3);
            this.gbGetHistoryData.Controls.Add(this.label2);
            this.gbGetHistoryData.Controls.Add(this.gbDBRestore);
            this.gbGetHistoryData.Controls.Add(this.dgvDataList);
            this.gbGetHistoryData.Controls.Add(this.tbPort);
            this.gbGetHistoryData.Controls.Add(this.tbIP);
            this.gbGetHistoryData.Controls.Add(this.pbProgress);
            this.gbGetHistoryData.Controls.Add(this.btnSearch);
            this.gbGetHistoryData.Controls.Add(this.label1);
            this.gbGetHistoryData.Controls.Add(this.dtpSearchEndDate);
            this.gbGetHistoryData.Controls.Add(this.dtpSearchStartDate);
            this.gbGetHistoryData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGetHistoryData.Location = new System.Drawing.Point(3, 3);
            this.gbGetHistoryData.Name = "gbGetHistoryData";
            this.gbGetHistoryData.Size = new System.Drawing.Size(678, 436);
            this.gbGetHistoryData.TabIndex = 0;
            this.gbGetHistoryData.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(169, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 86;
            this.label3.Text = "포트";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 12);
            this.label2.TabIndex = 85;
            this.label2.Text = "장비IP";
            // 
            // gbDBRestore
            // 
            this.gbDBRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDBRestore.Controls.Add(this.rbRestoreWorkData);
            this.gbDBRestore.Controls.Add(this.btnSaveToDB);
            this.gbDBRestore.Controls.Add(this.rbRestoreMealData);
            this.gbDBRestore.Location = new System.Drawing.Point(446, 12);
            this.gbDBRestore.Name = "gbDBRestore";
            this.gbDBRestore.Size = new System.Drawing.Size(223, 51);
            this.gbDBRestore.TabIndex = 6;
            this.gbDBRestore.TabStop = false;
            this.gbDBRestore.Text = "DB";
            // 
            // rbRestoreWorkData
            // 
            this.rbRestoreWorkData.AutoSize = true;
            this.rbRestoreWorkData.Checked = true;
            this.rbRestoreWorkData.Location = new System.Drawing.Point(14, 22);
            this.rbRestoreWorkData.Name = "rbRestoreWorkData";
            this.rbRestoreWorkData.Size = new System.Drawing.Size(47, 16);
            this.rbRestoreWorkData.TabIndex = 0;
            this.rbRestoreWorkData.TabStop = true;
            this.rbRestoreWorkData.Text = "근태";
            this.rbRestoreWorkData.UseVisualStyleBackColor = true;
            // 
            // btnSaveToDB
            // 
            this.btnSaveToDB.Location = new System.Drawing.Point(130, 13);
            this.btnSaveToDB.Name = "btnSaveToDB";
            this.btnSaveToDB.Size = new System.Drawing.Size(87, 33);
            this.btnSaveToDB.TabIndex = 2;
            this.btnSaveToDB.Text = "DB복원";
            this.btnSaveToDB.UseVisualStyleBackColor = true;
            this.btnSaveToDB.Click += new System.EventHandler(this.btnSaveToDB_Click);
            // 
            // rbRestoreMealData
            // 
            this.rbRestoreMealData.AutoSize = true;
            this.rbRestoreMealData.Location = new System.Drawing.Point(72, 22);
            this.rbRestoreMealData.Name = "rbRestoreMealData";
            this.rbRestoreMealData.Size = new System.Drawing.Size(47, 16);
            this.rbRestoreMealData.TabIndex = 1;
            this.rbRestoreMealData.TabStop = true;
            this.rbRestoreMealData.Text = "식수";
            this.rbRestoreMealData.UseVisualStyleBackColor = true;
            // 
            // dgvDataList
            // 
            this.dgvDataList.AllowUserToAddRows = false;
            this.dgvDataList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDataList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvEventTime,
            this.dgvEventType,
            this.dgvEventMode,
            this.dgvEventStatus,
            this.dgvTA,
            this.dgvUserAuthID,
            this.dgvEventUpdateInfo,
            this.dgvFPLocation,
            this.dgvFPIP});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDataList.Location = new System.Drawing.Point(8, 90);
            this.dgvDataList.Name = "dgvDataList";
            this.dgvDataList.RowHeadersVisible = false;
            this.dgvDataList.RowTemplate.Height = 23;
            this.dgvDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataList.Size = new System.Drawing.Size(661, 340);
            this.dgvDataList.TabIndex = 5;
            // 
            // dgvEventTime
            // 
            this.dgvEventTime.HeaderText = "시간";
            this.dgvEventTime.Name = "dgvEventTime";
            // 
            // dgvEventType
            // 
            this.dgvEventType.HeaderText = "이벤트종류";
            this.dgvEventType.Name = "dgvEventType";
            // 
            // dgvEventMode
            // 
            this.dgvEventMode.HeaderText = "모드";
            this.dgvEventMode.Name = "dgvEventMode";
            // 
            // dgvEventStatus
            // 
            this.dgvEventStatus.HeaderText = "상태";
            this.dgvEventStatus.Name = "dgvEventStatus";
            // 
            // dgvTA
            // 
            this.dgvTA.HeaderText = "TA";
            this.dgvTA.Name = "dgvTA";
            // 
            // dgvUserAuthID
            // 
            this.dgvUserAuthID.HeaderText = "인증ID";
            this.dgvUserAuthID.Name = "dgvUserAuthID";
            // 
            // dgvEventUpdateInfo
            // 
            this.dgvEventUpdateInfo.HeaderText = "수정내역";
            this.dgvEventUpdateInfo.Name = "dgvEventUpdateInfo";
            // 
            // dgvFPLocation
            // 
            this.dgvFPLocation.HeaderText = "위치";
            this.dgvFPLocation.Name = "dgvFPLocation";
            // 
            // dgvFPIP
            // 
            this.dgvFPIP.HeaderText = "IP";
            this.dgvFPIP.Name = "dgvFPIP";
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(204, 17);
            this.tbPort.Name = "tbPort";
            this.tbPort.ReadOnly = true;
            this.tbPort.Size = new System.Drawing.Size(66, 21);
            this.tbPort.TabIndex = 1;
            // 
            // tbIP
            // 
            this.tbIP.Location = new System.Drawing.Point(54, 17);
            this.tbIP.Name = "tbIP";
            this.tbIP.ReadOnly = true;
            this.tbIP.Size = new System.Drawing.Size(105, 21);
            this.tbIP.TabIndex = 0;
            // 
            // pbProgress
            // 
            this.pbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProgress.Location = new System.Drawing.Point(9, 70);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(661, 13);
            this.pbProgress.Step = 1;
            this.pbProgress.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(276, 17);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(59, 21);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "전송";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(165, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "~";
            // 
            // dtpSearchEndDate
            // 
            this.dtpSearchEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSearchEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchEndDate.Location = new System.Drawing.Point(185, 43);
            this.dtpSearchEndDate.Name = "dtpSearchEndDate";
            this.dtpSearchEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpSearchEndDate.TabIndex = 3;
            // 
            // dtpSearchStartDate
            // 
            this.dtpSearchStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSearchStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchStartDate.Location = new System.Drawing.Point(9, 42);
            this.dtpSearchStartDate.Name = "dtpSearchStartDate";
            this.dtpSearchStartDate.Size = new System.Drawing.Size(150, 21);
            this.dtpSearchStartDate.TabIndex = 2;
            // 
            // FormLogHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(684, 442);
            this.Controls.Add(this.gbGetHistoryData);
            this.Name = "FormLogHistory";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "과거데이터 재전송";
            this.gbGetHistoryData.ResumeLayout(false);
            this.gbGetHistoryData.PerformLayout();
            this.gbDBRestore.ResumeLayout(false);
            this.gbDBRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbGetHistoryData;
        private System.Windows.Forms.GroupBox gbDBRestore;
        private System.Windows.Forms.RadioButton rbRestoreWorkData;
        private System.Windows.Forms.Button btnSaveToDB;
        private System.Windows.Forms.RadioButton rbRestoreMealData;
        private System.Windows.Forms.DataGridView dgvDataList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvEventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvEventMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvEventStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUserAuthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvEventUpdateInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvFPLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvFPIP;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.TextBox tbIP;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpSearchEndDate;
        private System.Windows.Forms.DateTimePicker dtpSearchStartDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}

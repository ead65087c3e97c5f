namespace ZenneLix.TimeKeeper
{
    partial class DataBackupForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataBackupForm));
            this.gbBackup = new System.Windows.Forms.GroupBox();
            this.rbMealData = new System.Windows.Forms.RadioButton();
            this.rbWorkData = new System.Windows.Forms.RadioButton();
            this.btnBackup = new System.Windows.Forms.Button();
            this.lbSearchPeriod = new System.Windows.Forms.Label();
            this.dtpSearchEndDay = new System.Windows.Forms.DateTimePicker();
            this.dtpSearchStartDay = new System.Windows.Forms.DateTimePicker();
            this.gbUserInfoList = new System.Windows.Forms.GroupBox();
            this.rbRestoreMealData = new System.Windows.Forms.RadioButton();
            this.rbRestoreWorkData = new System.Windows.Forms.RadioButton();
            this.dgvDataList = new System.Windows.Forms.DataGridView();
            this.btnSaveToDB = new System.Windows.Forms.Button();
            this.btnImportData = new System.Windows.Forms.Button();
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.btnFileSelect = new System.Windows.Forms.Button();
            this.ofkExcelUpload = new System.Windows.Forms.OpenFileDialog();
            this.gbBackup.SuspendLayout();
            this.gbUserInfoList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataList)).BeginInit();
            this.SuspendLayout();
            // 
            // gbBackup
            // 
            this.gbBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBackup.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbBackup.Controls.Add(this.rbMealData);
            this.gbBackup.Controls.Add(this.rbWorkData);
            this.gbBackup.Controls.Add(this.btnBackup);
            this.gbBackup.Controls.Add(this.lbSearchPeriod);
            this.gbBackup.Controls.Add(this.dtpSearchEndDay);
            this.gbBackup.Controls.Add(this.dtpSearchStartDay);
            this.gbBackup.Location = new System.Drawing.Point(3, 1);
            this.gbBackup.Name = "gbBackup";
            this.gbBackup.Size = new System.Drawing.Size(684, 66);
            this.gbBackup.TabIndex = 0;
            this.gbBackup.TabStop = false;
            this.gbBackup.Text = "백업";
            // 
            // rbMealData
            // 
            this.rbMealData.AutoSize = true;
            this.rbMealData.Location = new System.Drawing.Point(90, 37);
            this.rbMealData.Name = "rbMealData";
            this.rbMealData.Size = new System.Drawing.Size(47, 16);
            this.rbMealData.TabIndex = 78;
            this.rbMealData.TabStop = true;
            this.rbMealData.Text = "식수";
            this.rbMealData.UseVisualStyleBackColor = true;
            // 
            // rbWorkData
            // 
            this.rbWorkData.AutoSize = true;
            this.rbWorkData.Checked = true;
            this.rbWorkData.Location = new System.Drawing.Point(26, 37);
            this.rbWorkData.Name = "rbWorkData";
            this.rbWorkData.Size = new System.Drawing.Size(47, 16);
            this.rbWorkData.TabIndex = 77;
            this.rbWorkData.TabStop = true;
            this.rbWorkData.Text = "근태";
            this.rbWorkData.UseVisualStyleBackColor = true;
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(369, 37);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(87, 23);
            this.btnBackup.TabIndex = 76;
            this.btnBackup.Text = "백업";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // lbSearchPeriod
            // 
            this.lbSearchPeriod.AutoSize = true;
            this.lbSearchPeriod.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSearchPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSearchPeriod.Location = new System.Drawing.Point(22, 15);
            this.lbSearchPeriod.Name = "lbSearchPeriod";
            this.lbSearchPeriod.Size = new System.Drawing.Size(42, 16);
            this.lbSearchPeriod.TabIndex = 75;
            this.lbSearchPeriod.Text = "기    간";
            // 
            // dtpSearchEndDay
            // 
            this.dtpSearchEndDay.Location = new System.Drawing.Point(283, 13);
            this.dtpSearchEndDay.Name = "dtpSearchEndDay";
            this.dtpSearchEndDay.Size = new System.Drawing.Size(172, 21);
            this.dtpSearchEndDay.TabIndex = 74;
            // 
            // dtpSearchStartDay
            // 
            this.dtpSearchStartDay.Location = new System.Drawing.Point(87, 13);
            this.dtpSearchStartDay.Name = "dtpSearchStartDay";
            this.dtpSearchStartDay.Size = new System.Drawing.Size(175, 21);
            this.dtpSearchStartDay.TabIndex = 73;
            // 
            // gbUserInfoList
            // 
            this.gbUserInfoList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbUserInfoList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserInfoList.Controls.Add(this.rbRestoreMealData);
            this.gbUserInfoList.Controls.Add(this.rbRestoreWorkData);
            this.gbUserInfoList.Controls.Add(this.dgvDataList);
            this.gbUserInfoList.Controls.Add(this.btnSaveToDB);
            this.gbUserInfoList.Controls.Add(this.btnImportData);
            this.gbUserInfoList.Controls.Add(this.tbFileName);
            this.gbUserInfoList.Controls.Add(this.btnFileSelect);
            this.gbUserInfoList.Location = new System.Drawing.Point(3, 72);
            this.gbUserInfoList.Name = "gbUserInfoList";
            this.gbUserInfoList.Size = new System.Drawing.Size(684, 392);
            this.gbUserInfoList.TabIndex = 2;
            this.gbUserInfoList.TabStop = false;
            this.gbUserInfoList.Text = "복구";
            // 
            // rbRestoreMealData
            // 
            this.rbRestoreMealData.AutoSize = true;
            this.rbRestoreMealData.Location = new System.Drawing.Point(526, 20);
            this.rbRestoreMealData.Name = "rbRestoreMealData";
            this.rbRestoreMealData.Size = new System.Drawing.Size(47, 16);
            this.rbRestoreMealData.TabIndex = 80;
            this.rbRestoreMealData.TabStop = true;
            this.rbRestoreMealData.Text = "식수";
            this.rbRestoreMealData.UseVisualStyleBackColor = true;
            // 
            // rbRestoreWorkData
            // 
            this.rbRestoreWorkData.AutoSize = true;
            this.rbRestoreWorkData.Checked = true;
            this.rbRestoreWorkData.Location = new System.Drawing.Point(462, 20);
            this.rbRestoreWorkData.Name = "rbRestoreWorkData";
            this.rbRestoreWorkData.Size = new System.Drawing.Size(47, 16);
            this.rbRestoreWorkData.TabIndex = 79;
            this.rbRestoreWorkData.TabStop = true;
            this.rbRestoreWorkData.Text = "근태";
            this.rbRestoreWorkData.UseVisualStyleBackColor = true;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDataList.Location = new System.Drawing.Point(14, 45);
            this.dgvDataList.Name = "dgvDataList";
            this.dgvDataList.RowHeadersVisible = false;
            this.dgvDataList.RowTemplate.Height = 23;
            this.dgvDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataList.Size = new System.Drawing.Size(657, 342);
            this.dgvDataList.TabIndex = 59;
            this.dgvDataList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDataList_CellContentClick);
            // 
            // btnSaveToDB
            // 
            this.btnSaveToDB.Location = new System.Drawing.Point(590, 18);
            this.btnSaveToDB.Name = "btnSaveToDB";
            this.btnSaveToDB.Size = new System.Drawing.Size(87, 23);
            this.btnSaveToDB.TabIndex = 5;
            this.btnSaveToDB.Text = "DB복원";
            this.btnSaveToDB.UseVisualStyleBackColor = true;
            this.btnSaveToDB.Click += new System.EventHandler(this.btnSaveToDB_Click);
            // 
            // btnImportData
            // 
            this.btnImportData.Location = new System.Drawing.Point(359, 18);
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(87, 23);
            this.btnImportData.TabIndex = 4;
            this.btnImportData.Text = "가져오기";
            this.btnImportData.UseVisualStyleBackColor = true;
            this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new System.Drawing.Point(94, 20);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(257, 21);
            this.tbFileName.TabIndex = 3;
            // 
            // btnFileSelect
            // 
            this.btnFileSelect.Location = new System.Drawing.Point(13, 18);
            this.btnFileSelect.Name = "btnFileSelect";
            this.btnFileSelect.Size = new System.Drawing.Size(75, 23);
            this.btnFileSelect.TabIndex = 2;
            this.btnFileSelect.Text = "파일선택";
            this.btnFileSelect.UseVisualStyleBackColor = true;
            this.btnFileSelect.Click += new System.EventHandler(this.btnFileSelect_Click);
            // 
            // DataBackupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(689, 463);
            this.Controls.Add(this.gbUserInfoList);
            this.Controls.Add(this.gbBackup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataBackupForm";
            this.Text = "근태기록백업";
            this.gbBackup.ResumeLayout(false);
            this.gbBackup.PerformLayout();
            this.gbUserInfoList.ResumeLayout(false);
            this.gbUserInfoList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbBackup;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Label lbSearchPeriod;
        private System.Windows.Forms.DateTimePicker dtpSearchEndDay;
        private System.Windows.Forms.DateTimePicker dtpSearchStartDay;
        private System.Windows.Forms.RadioButton rbMealData;
        private System.Windows.Forms.RadioButton rbWorkData;
        private System.Windows.Forms.GroupBox gbUserInfoList;
        private System.Windows.Forms.DataGridView dgvDataList;
        private System.Windows.Forms.Button btnSaveToDB;
        private System.Windows.Forms.Button btnImportData;
        private System.Windows.Forms.TextBox tbFileName;
        private System.Windows.Forms.Button btnFileSelect;
        private System.Windows.Forms.RadioButton rbRestoreMealData;
        private System.Windows.Forms.RadioButton rbRestoreWorkData;
        private System.Windows.Forms.OpenFileDialog ofkExcelUpload;
    }
}

namespace ZenneLix.NTimekeeper3
{
    partial class FormExcelImportUser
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
            this.gbUserInfoList = new System.Windows.Forms.GroupBox();
            this.btnSaveToDB = new System.Windows.Forms.Button();
            this.btnImportData = new System.Windows.Forms.Button();
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.btnFileSelect = new System.Windows.Forms.Button();
            this.gbUserList = new System.Windows.Forms.GroupBox();
            this.dgvUserList = new System.Windows.Forms.DataGridView();
            this.ofkExcelUpload = new System.Windows.Forms.OpenFileDialog();
            this.gbUserInfoList.SuspendLayout();
            this.gbUserList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserList)).BeginInit();
            this.SuspendLayout();
            // 
            // gbUserInfoList
            // 
            this.gbUserInfoList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbUserInfoList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserInfoList.Controls.Add(this.btnSaveToDB);
            this.gbUserInfoList.Controls.Add(this.btnImportData);
            this.gbUserInfoList.Controls.Add(this.tbFileName);
            this.gbUserInfoList.Controls.Add(this.btnFileSelect);
            this.gbUserInfoList.Location = new System.Drawing.Point(1, 3);
            this.gbUserInfoList.Name = "gbUserInfoList";
            this.gbUserInfoList.Size = new System.Drawing.Size(727, 54);
            this.gbUserInfoList.TabIndex = 2;
            this.gbUserInfoList.TabStop = false;
            // 
            // btnSaveToDB
            // 
            this.btnSaveToDB.Location = new System.Drawing.Point(625, 18);
            this.btnSaveToDB.Name = "btnSaveToDB";
            this.btnSaveToDB.Size = new System.Drawing.Size(87, 21);
            this.btnSaveToDB.TabIndex = 5;
            this.btnSaveToDB.Text = "DB저장";
            this.btnSaveToDB.UseVisualStyleBackColor = true;
            this.btnSaveToDB.Click += new System.EventHandler(this.btnSaveToDB_Click);
            // 
            // btnImportData
            // 
            this.btnImportData.Location = new System.Drawing.Point(357, 20);
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(87, 21);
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
            // gbUserList
            // 
            this.gbUserList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbUserList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserList.Controls.Add(this.dgvUserList);
            this.gbUserList.Location = new System.Drawing.Point(1, 61);
            this.gbUserList.Name = "gbUserList";
            this.gbUserList.Size = new System.Drawing.Size(727, 282);
            this.gbUserList.TabIndex = 3;
            this.gbUserList.TabStop = false;
            this.gbUserList.Text = "사용자정보";
            // 
            // dgvUserList
            // 
            this.dgvUserList.AllowUserToAddRows = false;
            this.dgvUserList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUserList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUserList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUserList.Location = new System.Drawing.Point(13, 18);
            this.dgvUserList.Name = "dgvUserList";
            this.dgvUserList.RowHeadersVisible = false;
            this.dgvUserList.RowTemplate.Height = 23;
            this.dgvUserList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserList.Size = new System.Drawing.Size(700, 258);
            this.dgvUserList.TabIndex = 58;
            // 
            // FormExcelImportUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(728, 346);
            this.Controls.Add(this.gbUserInfoList);
            this.Controls.Add(this.gbUserList);
            this.Name = "FormExcelImportUser";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "사용자정보 엑셀일괄등록";
            this.gbUserInfoList.ResumeLayout(false);
            this.gbUserInfoList.PerformLayout();
            this.gbUserList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbUserInfoList;
        private System.Windows.Forms.Button btnSaveToDB;
        private System.Windows.Forms.Button btnImportData;
        private System.Windows.Forms.TextBox tbFileName;
        private System.Windows.Forms.Button btnFileSelect;
        private System.Windows.Forms.GroupBox gbUserList;
        private System.Windows.Forms.DataGridView dgvUserList;
        private System.Windows.Forms.OpenFileDialog ofkExcelUpload;
    }
}

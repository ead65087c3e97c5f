namespace ZenneLix.NTimekeeper3
{
    partial class FormCodeMgmt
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
            this.lbKind = new System.Windows.Forms.Label();
            this.cbKind = new System.Windows.Forms.ComboBox();
            this.dgvCode = new System.Windows.Forms.DataGridView();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbCode = new System.Windows.Forms.GroupBox();
            this.lbCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbType = new System.Windows.Forms.Label();
            this.tbType = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCode)).BeginInit();
            this.gbCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbKind
            // 
            this.lbKind.AutoSize = true;
            this.lbKind.Location = new System.Drawing.Point(12, 16);
            this.lbKind.Name = "lbKind";
            this.lbKind.TabIndex = 0;
            this.lbKind.Text = "코드구분";
            // 
            // cbKind
            // 
            this.cbKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKind.FormattingEnabled = true;
            this.cbKind.Items.AddRange(new object[] {
            "회사",
            "부서",
            "직급",
            "고용형태",
            "근태조정사유"});
            this.cbKind.Location = new System.Drawing.Point(80, 12);
            this.cbKind.Name = "cbKind";
            this.cbKind.Size = new System.Drawing.Size(160, 20);
            this.cbKind.TabIndex = 1;
            this.cbKind.SelectedIndexChanged += new System.EventHandler(this.cbKind_SelectedIndexChanged);
            // 
            // dgvCode
            // 
            this.dgvCode.AllowUserToAddRows = false;
            this.dgvCode.AllowUserToDeleteRows = false;
            this.dgvCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colName,
            this.colType});
            this.dgvCode.ReadOnly = true;
            this.dgvCode.RowHeadersVisible = false;
            this.dgvCode.RowTemplate.Height = 23;
            this.dgvCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCode.MultiSelect = false;
            this.dgvCode.Location = new System.Drawing.Point(12, 42);
            this.dgvCode.Name = "dgvCode";
            this.dgvCode.Size = new System.Drawing.Size(370, 396);
            this.dgvCode.TabIndex = 2;
            this.dgvCode.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCode_CellClick);
            // 
            // colCode
            // 
            this.colCode.HeaderText = "코드";
            this.colCode.Name = "colCode";
            this.colCode.Width = 100;
            // 
            // colName
            // 
            this.colName.HeaderText = "명칭";
            this.colName.Name = "colName";
            this.colName.Width = 180;
            // 
            // colType
            // 
            this.colType.HeaderText = "구분";
            this.colType.Name = "colType";
            this.colType.Width = 70;
            // 
            // gbCode
            // 
            this.gbCode.Controls.Add(this.lbCode);
            this.gbCode.Controls.Add(this.tbCode);
            this.gbCode.Controls.Add(this.lbName);
            this.gbCode.Controls.Add(this.tbName);
            this.gbCode.Controls.Add(this.lbType);
            this.gbCode.Controls.Add(this.tbType);
            this.gbCode.Location = new System.Drawing.Point(392, 42);
            this.gbCode.Name = "gbCode";
            this.gbCode.Size = new System.Drawing.Size(196, 130);
            this.gbCode.TabIndex = 3;
            this.gbCode.Text = "코드정보";
            // 
            // lbCode
            // 
            this.lbCode.AutoSize = true;
            this.lbCode.Location = new System.Drawing.Point(10, 26);
            this.lbCode.Name = "lbCode";
            this.lbCode.Text = "코드";
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(60, 22);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(124, 21);
            this.tbCode.TabIndex = 0;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(10, 60);
            this.lbName.Name = "lbName";
            this.lbName.Text = "명칭";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(60, 56);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(124, 21);
            this.tbName.TabIndex = 1;
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(10, 94);
            this.lbType.Name = "lbType";
            this.lbType.Text = "구분";
            // 
            // tbType
            // 
            this.tbType.Location = new System.Drawing.Point(60, 90);
            this.tbType.Name = "tbType";
            this.tbType.Size = new System.Drawing.Size(124, 21);
            this.tbType.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Location = new System.Drawing.Point(392, 184);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(94, 28);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "추가";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Location = new System.Drawing.Point(494, 184);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(94, 28);
            this.btnModify.TabIndex = 5;
            this.btnModify.Text = "수정";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(392, 218);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(94, 28);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(494, 218);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormCodeMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gbCode);
            this.Controls.Add(this.dgvCode);
            this.Controls.Add(this.cbKind);
            this.Controls.Add(this.lbKind);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormCodeMgmt";
            this.Text = "코드관리";
            this.Load += new System.EventHandler(this.FormCodeMgmt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCode)).EndInit();
            this.gbCode.ResumeLayout(false);
            this.gbCode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lbKind;
        private System.Windows.Forms.ComboBox cbKind;
        private System.Windows.Forms.DataGridView dgvCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.GroupBox gbCode;
        private System.Windows.Forms.Label lbCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.TextBox tbType;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

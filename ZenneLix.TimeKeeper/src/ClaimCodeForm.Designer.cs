namespace ZenneLix.TimeKeeper
{
    partial class ClaimCodeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClaimCodeForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvClaimCode = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbProvince = new System.Windows.Forms.ComboBox();
            this.btnSaveClaimCode = new System.Windows.Forms.Button();
            this.tbValueMax = new System.Windows.Forms.TextBox();
            this.tbValueMin = new System.Windows.Forms.TextBox();
            this.tbClaimCode = new System.Windows.Forms.TextBox();
            this.lbProvincialCode = new System.Windows.Forms.Label();
            this.btnClaimCodeUpdate = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClaimCode)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.groupBox1.Controls.Add(this.dgvClaimCode);
            this.groupBox1.Controls.Add(this.cbProvince);
            this.groupBox1.Controls.Add(this.btnSaveClaimCode);
            this.groupBox1.Controls.Add(this.tbValueMax);
            this.groupBox1.Controls.Add(this.tbValueMin);
            this.groupBox1.Controls.Add(this.tbClaimCode);
            this.groupBox1.Controls.Add(this.lbProvincialCode);
            this.groupBox1.Controls.Add(this.btnClaimCodeUpdate);
            this.groupBox1.Location = new System.Drawing.Point(-1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(395, 401);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Claim Codes";
            // 
            // dgvClaimCode
            // 
            this.dgvClaimCode.AllowUserToAddRows = false;
            this.dgvClaimCode.AllowUserToDeleteRows = false;
            this.dgvClaimCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvClaimCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClaimCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.dgvClaimCode.Location = new System.Drawing.Point(8, 69);
            this.dgvClaimCode.MultiSelect = false;
            this.dgvClaimCode.Name = "dgvClaimCode";
            this.dgvClaimCode.ReadOnly = true;
            this.dgvClaimCode.RowHeadersVisible = false;
            this.dgvClaimCode.RowTemplate.Height = 23;
            this.dgvClaimCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClaimCode.Size = new System.Drawing.Size(380, 328);
            this.dgvClaimCode.TabIndex = 23;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.HeaderText = "Code";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Min";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Max";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // cbProvince
            // 
            this.cbProvince.FormattingEnabled = true;
            this.cbProvince.Items.AddRange(new object[] {
            "federal",
            "Alberta",
            "British Colombia",
            "Manitoba",
            "New Brunswick",
            "Nfl & Labador",
            "Northwest Territories",
            "Nova Scotia",
            "Nunavut",
            "Ontario",
            "Prince Edward Island",
            "Saskatchewan",
            "Quebec",
            "Yukon"});
            this.cbProvince.Location = new System.Drawing.Point(19, 19);
            this.cbProvince.Name = "cbProvince";
            this.cbProvince.Size = new System.Drawing.Size(105, 20);
            this.cbProvince.TabIndex = 22;
            this.cbProvince.SelectedIndexChanged += new System.EventHandler(this.cbProvince_SelectedIndexChanged);
            // 
            // btnSaveClaimCode
            // 
            this.btnSaveClaimCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveClaimCode.Location = new System.Drawing.Point(296, 18);
            this.btnSaveClaimCode.Name = "btnSaveClaimCode";
            this.btnSaveClaimCode.Size = new System.Drawing.Size(87, 23);
            this.btnSaveClaimCode.TabIndex = 21;
            this.btnSaveClaimCode.Text = "Save All";
            this.btnSaveClaimCode.UseVisualStyleBackColor = true;
            this.btnSaveClaimCode.Click += new System.EventHandler(this.btnSaveClaimCode_Click);
            // 
            // tbValueMax
            // 
            this.tbValueMax.Location = new System.Drawing.Point(217, 45);
            this.tbValueMax.Name = "tbValueMax";
            this.tbValueMax.Size = new System.Drawing.Size(69, 21);
            this.tbValueMax.TabIndex = 20;
            // 
            // tbValueMin
            // 
            this.tbValueMin.Location = new System.Drawing.Point(141, 45);
            this.tbValueMin.Name = "tbValueMin";
            this.tbValueMin.Size = new System.Drawing.Size(69, 21);
            this.tbValueMin.TabIndex = 19;
            // 
            // tbClaimCode
            // 
            this.tbClaimCode.Location = new System.Drawing.Point(65, 45);
            this.tbClaimCode.MaxLength = 3;
            this.tbClaimCode.Name = "tbClaimCode";
            this.tbClaimCode.ReadOnly = true;
            this.tbClaimCode.Size = new System.Drawing.Size(67, 21);
            this.tbClaimCode.TabIndex = 13;
            // 
            // lbProvincialCode
            // 
            this.lbProvincialCode.AutoSize = true;
            this.lbProvincialCode.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbProvincialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProvincialCode.Location = new System.Drawing.Point(14, 47);
            this.lbProvincialCode.Name = "lbProvincialCode";
            this.lbProvincialCode.Size = new System.Drawing.Size(41, 16);
            this.lbProvincialCode.TabIndex = 12;
            this.lbProvincialCode.Text = "Code";
            // 
            // btnClaimCodeUpdate
            // 
            this.btnClaimCodeUpdate.Location = new System.Drawing.Point(132, 18);
            this.btnClaimCodeUpdate.Name = "btnClaimCodeUpdate";
            this.btnClaimCodeUpdate.Size = new System.Drawing.Size(87, 23);
            this.btnClaimCodeUpdate.TabIndex = 1;
            this.btnClaimCodeUpdate.Text = "Update";
            this.btnClaimCodeUpdate.UseVisualStyleBackColor = true;
            this.btnClaimCodeUpdate.Click += new System.EventHandler(this.btnClaimCodeUpdate_Click);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Min";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Max";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // ClaimCodeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(394, 401);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ClaimCodeForm";
            this.Text = "Claim Code";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClaimCode)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvClaimCode;
        private System.Windows.Forms.ComboBox cbProvince;
        private System.Windows.Forms.Button btnSaveClaimCode;
        private System.Windows.Forms.TextBox tbValueMax;
        private System.Windows.Forms.TextBox tbValueMin;
        private System.Windows.Forms.TextBox tbClaimCode;
        private System.Windows.Forms.Label lbProvincialCode;
        private System.Windows.Forms.Button btnClaimCodeUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    }
}

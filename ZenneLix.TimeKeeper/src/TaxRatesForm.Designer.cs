namespace ZenneLix.TimeKeeper
{
    partial class TaxRatesForm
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
            this.gbFederal = new System.Windows.Forms.GroupBox();
            this.dgvFederalTaxRate = new System.Windows.Forms.DataGridView();
            this.colFederalRateCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFederalTaxRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConstant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFederalMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFederalMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSaveFederal = new System.Windows.Forms.Button();
            this.btnClaimCode = new System.Windows.Forms.Button();
            this.gbProvincial = new System.Windows.Forms.GroupBox();
            this.cbProvince = new System.Windows.Forms.ComboBox();
            this.dgvProvincialTaxRate = new System.Windows.Forms.DataGridView();
            this.colProvincialRateCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvincialTaxRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvincialMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvincialMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSaveProvincial = new System.Windows.Forms.Button();
            this.gbFederal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFederalTaxRate)).BeginInit();
            this.gbProvincial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProvincialTaxRate)).BeginInit();
            this.SuspendLayout();
            // 
            // gbFederal
            // 
            this.gbFederal.Controls.Add(this.dgvFederalTaxRate);
            this.gbFederal.Controls.Add(this.btnSaveFederal);
            this.gbFederal.Controls.Add(this.btnClaimCode);
            this.gbFederal.Location = new System.Drawing.Point(5, 5);
            this.gbFederal.Name = "gbFederal";
            this.gbFederal.Size = new System.Drawing.Size(440, 230);
            this.gbFederal.TabIndex = 0;
            this.gbFederal.TabStop = false;
            this.gbFederal.Text = "Federal Tax Rates";
            // 
            // dgvFederalTaxRate
            // 
            this.dgvFederalTaxRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFederalTaxRate.AllowUserToAddRows = false;
            this.dgvFederalTaxRate.AllowUserToDeleteRows = false;
            this.dgvFederalTaxRate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFederalTaxRate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFederalRateCode,
            this.colFederalTaxRate,
            this.colConstant,
            this.colFederalMin,
            this.colFederalMax});
            this.dgvFederalTaxRate.Location = new System.Drawing.Point(10, 20);
            this.dgvFederalTaxRate.MultiSelect = false;
            this.dgvFederalTaxRate.Name = "dgvFederalTaxRate";
            this.dgvFederalTaxRate.RowHeadersVisible = false;
            this.dgvFederalTaxRate.RowTemplate.Height = 23;
            this.dgvFederalTaxRate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFederalTaxRate.Size = new System.Drawing.Size(420, 170);
            this.dgvFederalTaxRate.TabIndex = 1;
            // 
            // colFederalRateCode
            // 
            this.colFederalRateCode.HeaderText = "Code";
            this.colFederalRateCode.Name = "colFederalRateCode";
            this.colFederalRateCode.ReadOnly = true;
            this.colFederalRateCode.Width = 60;
            // 
            // colFederalTaxRate
            // 
            this.colFederalTaxRate.HeaderText = "Rate";
            this.colFederalTaxRate.Name = "colFederalTaxRate";
            this.colFederalTaxRate.Width = 80;
            // 
            // colConstant
            // 
            this.colConstant.HeaderText = "Constant";
            this.colConstant.Name = "colConstant";
            this.colConstant.Width = 80;
            // 
            // colFederalMin
            // 
            this.colFederalMin.HeaderText = "Min";
            this.colFederalMin.Name = "colFederalMin";
            this.colFederalMin.Width = 90;
            // 
            // colFederalMax
            // 
            this.colFederalMax.HeaderText = "Max";
            this.colFederalMax.Name = "colFederalMax";
            this.colFederalMax.Width = 90;
            // 
            // btnSaveFederal
            // 
            this.btnSaveFederal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveFederal.Location = new System.Drawing.Point(343, 197);
            this.btnSaveFederal.Name = "btnSaveFederal";
            this.btnSaveFederal.Size = new System.Drawing.Size(87, 23);
            this.btnSaveFederal.TabIndex = 2;
            this.btnSaveFederal.Text = "Save";
            this.btnSaveFederal.UseVisualStyleBackColor = true;
            this.btnSaveFederal.Click += new System.EventHandler(this.btnSaveFederal_Click);
            // 
            // btnClaimCode
            // 
            this.btnClaimCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClaimCode.Location = new System.Drawing.Point(10, 197);
            this.btnClaimCode.Name = "btnClaimCode";
            this.btnClaimCode.Size = new System.Drawing.Size(100, 23);
            this.btnClaimCode.TabIndex = 3;
            this.btnClaimCode.Text = "Claim Codes";
            this.btnClaimCode.UseVisualStyleBackColor = true;
            this.btnClaimCode.Click += new System.EventHandler(this.btnClaimCode_Click);
            // 
            // gbProvincial
            // 
            this.gbProvincial.Controls.Add(this.cbProvince);
            this.gbProvincial.Controls.Add(this.dgvProvincialTaxRate);
            this.gbProvincial.Controls.Add(this.btnSaveProvincial);
            this.gbProvincial.Location = new System.Drawing.Point(450, 5);
            this.gbProvincial.Name = "gbProvincial";
            this.gbProvincial.Size = new System.Drawing.Size(440, 230);
            this.gbProvincial.TabIndex = 4;
            this.gbProvincial.TabStop = false;
            this.gbProvincial.Text = "Provincial Tax Rates";
            // 
            // cbProvince
            // 
            this.cbProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvince.FormattingEnabled = true;
            this.cbProvince.Items.AddRange(new object[] {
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
            this.cbProvince.Location = new System.Drawing.Point(10, 20);
            this.cbProvince.Name = "cbProvince";
            this.cbProvince.Size = new System.Drawing.Size(160, 20);
            this.cbProvince.TabIndex = 5;
            this.cbProvince.SelectedIndexChanged += new System.EventHandler(this.cbProvince_SelectedIndexChanged);
            // 
            // dgvProvincialTaxRate
            // 
            this.dgvProvincialTaxRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProvincialTaxRate.AllowUserToAddRows = false;
            this.dgvProvincialTaxRate.AllowUserToDeleteRows = false;
            this.dgvProvincialTaxRate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProvincialTaxRate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProvincialRateCode,
            this.colProvincialTaxRate,
            this.colKP,
            this.colProvincialMin,
            this.colProvincialMax});
            this.dgvProvincialTaxRate.Location = new System.Drawing.Point(10, 47);
            this.dgvProvincialTaxRate.MultiSelect = false;
            this.dgvProvincialTaxRate.Name = "dgvProvincialTaxRate";
            this.dgvProvincialTaxRate.RowHeadersVisible = false;
            this.dgvProvincialTaxRate.RowTemplate.Height = 23;
            this.dgvProvincialTaxRate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvProvincialTaxRate.Size = new System.Drawing.Size(420, 143);
            this.dgvProvincialTaxRate.TabIndex = 6;
            // 
            // colProvincialRateCode
            // 
            this.colProvincialRateCode.HeaderText = "Code";
            this.colProvincialRateCode.Name = "colProvincialRateCode";
            this.colProvincialRateCode.ReadOnly = true;
            this.colProvincialRateCode.Width = 60;
            // 
            // colProvincialTaxRate
            // 
            this.colProvincialTaxRate.HeaderText = "Rate";
            this.colProvincialTaxRate.Name = "colProvincialTaxRate";
            this.colProvincialTaxRate.Width = 80;
            // 
            // colKP
            // 
            this.colKP.HeaderText = "KP";
            this.colKP.Name = "colKP";
            this.colKP.Width = 80;
            // 
            // colProvincialMin
            // 
            this.colProvincialMin.HeaderText = "Min";
            this.colProvincialMin.Name = "colProvincialMin";
            this.colProvincialMin.Width = 90;
            // 
            // colProvincialMax
            // 
            this.colProvincialMax.HeaderText = "Max";
            this.colProvincialMax.Name = "colProvincialMax";
            this.colProvincialMax.Width = 90;
            // 
            // btnSaveProvincial
            // 
            this.btnSaveProvincial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveProvincial.Location = new System.Drawing.Point(343, 197);
            this.btnSaveProvincial.Name = "btnSaveProvincial";
            this.btnSaveProvincial.Size = new System.Drawing.Size(87, 23);
            this.btnSaveProvincial.TabIndex = 7;
            this.btnSaveProvincial.Text = "Save";
            this.btnSaveProvincial.UseVisualStyleBackColor = true;
            this.btnSaveProvincial.Click += new System.EventHandler(this.btnSaveProvincial_Click);
            // 
            // TaxRatesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 240);
            this.Controls.Add(this.gbProvincial);
            this.Controls.Add(this.gbFederal);
            this.Name = "TaxRatesForm";
            this.Text = "Tax Rates";
            this.gbFederal.ResumeLayout(false);
            this.gbFederal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFederalTaxRate)).EndInit();
            this.gbProvincial.ResumeLayout(false);
            this.gbProvincial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProvincialTaxRate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbFederal;
        private System.Windows.Forms.DataGridView dgvFederalTaxRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFederalRateCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFederalTaxRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConstant;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFederalMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFederalMax;
        private System.Windows.Forms.Button btnSaveFederal;
        private System.Windows.Forms.Button btnClaimCode;
        private System.Windows.Forms.GroupBox gbProvincial;
        private System.Windows.Forms.ComboBox cbProvince;
        private System.Windows.Forms.DataGridView dgvProvincialTaxRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProvincialRateCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProvincialTaxRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProvincialMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProvincialMax;
        private System.Windows.Forms.Button btnSaveProvincial;
    }
}

namespace ZenneLix.TimeKeeper
{
    partial class PayrollT4ReportForm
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
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.lbCompany = new System.Windows.Forms.Label();
            this.cbCompany = new System.Windows.Forms.ComboBox();
            this.lbDepartment = new System.Windows.Forms.Label();
            this.tbDepartment = new System.Windows.Forms.TextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbYear = new System.Windows.Forms.Label();
            this.nudYear = new System.Windows.Forms.NumericUpDown();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvT4Report = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvince = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIncome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIncomeTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnionDue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvT4Report)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSearch
            // 
            this.gbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearch.Controls.Add(this.lbCompany);
            this.gbSearch.Controls.Add(this.cbCompany);
            this.gbSearch.Controls.Add(this.lbDepartment);
            this.gbSearch.Controls.Add(this.tbDepartment);
            this.gbSearch.Controls.Add(this.lbName);
            this.gbSearch.Controls.Add(this.tbName);
            this.gbSearch.Controls.Add(this.lbYear);
            this.gbSearch.Controls.Add(this.nudYear);
            this.gbSearch.Controls.Add(this.btnSearch);
            this.gbSearch.Controls.Add(this.btnPrint);
            this.gbSearch.Location = new System.Drawing.Point(5, 3);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(990, 52);
            this.gbSearch.TabIndex = 0;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Search";
            // 
            // lbCompany
            // 
            this.lbCompany.AutoSize = true;
            this.lbCompany.Location = new System.Drawing.Point(10, 24);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.TabIndex = 1;
            this.lbCompany.Text = "Company";
            // 
            // cbCompany
            // 
            this.cbCompany.FormattingEnabled = true;
            this.cbCompany.Location = new System.Drawing.Point(75, 20);
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.Size = new System.Drawing.Size(120, 20);
            this.cbCompany.TabIndex = 2;
            // 
            // lbDepartment
            // 
            this.lbDepartment.AutoSize = true;
            this.lbDepartment.Location = new System.Drawing.Point(205, 24);
            this.lbDepartment.Name = "lbDepartment";
            this.lbDepartment.TabIndex = 3;
            this.lbDepartment.Text = "Department";
            // 
            // tbDepartment
            // 
            this.tbDepartment.Location = new System.Drawing.Point(280, 20);
            this.tbDepartment.Name = "tbDepartment";
            this.tbDepartment.Size = new System.Drawing.Size(100, 21);
            this.tbDepartment.TabIndex = 4;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(390, 24);
            this.lbName.Name = "lbName";
            this.lbName.TabIndex = 5;
            this.lbName.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(430, 20);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(100, 21);
            this.tbName.TabIndex = 6;
            // 
            // lbYear
            // 
            this.lbYear.AutoSize = true;
            this.lbYear.Location = new System.Drawing.Point(545, 24);
            this.lbYear.Name = "lbYear";
            this.lbYear.TabIndex = 7;
            this.lbYear.Text = "Year";
            // 
            // nudYear
            // 
            this.nudYear.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.nudYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudYear.Location = new System.Drawing.Point(590, 20);
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new System.Drawing.Size(70, 21);
            this.nudYear.TabIndex = 8;
            this.nudYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(800, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(87, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(893, 19);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 23);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dgvT4Report
            // 
            this.dgvT4Report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvT4Report.AllowUserToAddRows = false;
            this.dgvT4Report.AllowUserToDeleteRows = false;
            this.dgvT4Report.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvT4Report.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserName,
            this.colSIN,
            this.colAddress,
            this.colProvince,
            this.colIncome,
            this.colCPP,
            this.colEI,
            this.colRPP,
            this.colIncomeTax,
            this.colUnionDue});
            this.dgvT4Report.Location = new System.Drawing.Point(5, 60);
            this.dgvT4Report.MultiSelect = false;
            this.dgvT4Report.Name = "dgvT4Report";
            this.dgvT4Report.ReadOnly = true;
            this.dgvT4Report.RowHeadersVisible = false;
            this.dgvT4Report.RowTemplate.Height = 23;
            this.dgvT4Report.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvT4Report.Size = new System.Drawing.Size(990, 535);
            this.dgvT4Report.TabIndex = 11;
            // 
            // colUserID
            // 
            this.colUserID.HeaderText = "User ID";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            this.colUserID.Width = 70;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "Name";
            this.colUserName.Name = "colUserName";
            this.colUserName.ReadOnly = true;
            this.colUserName.Width = 90;
            // 
            // colSIN
            // 
            this.colSIN.HeaderText = "SIN (12)";
            this.colSIN.Name = "colSIN";
            this.colSIN.ReadOnly = true;
            this.colSIN.Width = 90;
            // 
            // colAddress
            // 
            this.colAddress.HeaderText = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            this.colAddress.Width = 150;
            // 
            // colProvince
            // 
            this.colProvince.HeaderText = "Province (10)";
            this.colProvince.Name = "colProvince";
            this.colProvince.ReadOnly = true;
            this.colProvince.Width = 100;
            // 
            // colIncome
            // 
            this.colIncome.HeaderText = "Income (14)";
            this.colIncome.Name = "colIncome";
            this.colIncome.ReadOnly = true;
            this.colIncome.Width = 90;
            // 
            // colCPP
            // 
            this.colCPP.HeaderText = "CPP (16)";
            this.colCPP.Name = "colCPP";
            this.colCPP.ReadOnly = true;
            this.colCPP.Width = 75;
            // 
            // colEI
            // 
            this.colEI.HeaderText = "EI (18)";
            this.colEI.Name = "colEI";
            this.colEI.ReadOnly = true;
            this.colEI.Width = 70;
            // 
            // colRPP
            // 
            this.colRPP.HeaderText = "RPP (20)";
            this.colRPP.Name = "colRPP";
            this.colRPP.ReadOnly = true;
            this.colRPP.Width = 70;
            // 
            // colIncomeTax
            // 
            this.colIncomeTax.HeaderText = "Income Tax (22)";
            this.colIncomeTax.Name = "colIncomeTax";
            this.colIncomeTax.ReadOnly = true;
            this.colIncomeTax.Width = 95;
            // 
            // colUnionDue
            // 
            this.colUnionDue.HeaderText = "Union Dues (44)";
            this.colUnionDue.Name = "colUnionDue";
            this.colUnionDue.ReadOnly = true;
            this.colUnionDue.Width = 95;
            // 
            // PayrollT4ReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvT4Report);
            this.Controls.Add(this.gbSearch);
            this.Name = "PayrollT4ReportForm";
            this.Text = "T4 Report";
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvT4Report)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.Label lbCompany;
        private System.Windows.Forms.ComboBox cbCompany;
        private System.Windows.Forms.Label lbDepartment;
        private System.Windows.Forms.TextBox tbDepartment;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbYear;
        private System.Windows.Forms.NumericUpDown nudYear;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridView dgvT4Report;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProvince;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIncome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIncomeTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnionDue;
    }
}

namespace ZenneLix.TimeKeeper
{
    partial class PayrollAnnualReportForm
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
            this.dgvAnnualReport = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOTPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFedTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnionDue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRRSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherAmounts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOverall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnnualReport)).BeginInit();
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
            // dgvAnnualReport
            // 
            this.dgvAnnualReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAnnualReport.AllowUserToAddRows = false;
            this.dgvAnnualReport.AllowUserToDeleteRows = false;
            this.dgvAnnualReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnnualReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserName,
            this.colDepartment,
            this.colRegPayment,
            this.colOTPayment,
            this.colGross,
            this.colCPP,
            this.colEI,
            this.colFedTax,
            this.colProvTax,
            this.colRPP,
            this.colUnionDue,
            this.colRRSP,
            this.colOtherAmounts,
            this.colOverall});
            this.dgvAnnualReport.Location = new System.Drawing.Point(5, 60);
            this.dgvAnnualReport.MultiSelect = false;
            this.dgvAnnualReport.Name = "dgvAnnualReport";
            this.dgvAnnualReport.ReadOnly = true;
            this.dgvAnnualReport.RowHeadersVisible = false;
            this.dgvAnnualReport.RowTemplate.Height = 23;
            this.dgvAnnualReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnnualReport.Size = new System.Drawing.Size(990, 535);
            this.dgvAnnualReport.TabIndex = 11;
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
            // colDepartment
            // 
            this.colDepartment.HeaderText = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.ReadOnly = true;
            this.colDepartment.Width = 90;
            // 
            // colRegPayment
            // 
            this.colRegPayment.HeaderText = "Regular";
            this.colRegPayment.Name = "colRegPayment";
            this.colRegPayment.ReadOnly = true;
            this.colRegPayment.Width = 65;
            // 
            // colOTPayment
            // 
            this.colOTPayment.HeaderText = "Overtime";
            this.colOTPayment.Name = "colOTPayment";
            this.colOTPayment.ReadOnly = true;
            this.colOTPayment.Width = 60;
            // 
            // colGross
            // 
            this.colGross.HeaderText = "Gross";
            this.colGross.Name = "colGross";
            this.colGross.ReadOnly = true;
            this.colGross.Width = 70;
            // 
            // colCPP
            // 
            this.colCPP.HeaderText = "CPP";
            this.colCPP.Name = "colCPP";
            this.colCPP.ReadOnly = true;
            this.colCPP.Width = 55;
            // 
            // colEI
            // 
            this.colEI.HeaderText = "EI";
            this.colEI.Name = "colEI";
            this.colEI.ReadOnly = true;
            this.colEI.Width = 55;
            // 
            // colFedTax
            // 
            this.colFedTax.HeaderText = "Fed Tax";
            this.colFedTax.Name = "colFedTax";
            this.colFedTax.ReadOnly = true;
            this.colFedTax.Width = 60;
            // 
            // colProvTax
            // 
            this.colProvTax.HeaderText = "Prov Tax";
            this.colProvTax.Name = "colProvTax";
            this.colProvTax.ReadOnly = true;
            this.colProvTax.Width = 60;
            // 
            // colRPP
            // 
            this.colRPP.HeaderText = "RPP";
            this.colRPP.Name = "colRPP";
            this.colRPP.ReadOnly = true;
            this.colRPP.Width = 50;
            // 
            // colUnionDue
            // 
            this.colUnionDue.HeaderText = "Union Due";
            this.colUnionDue.Name = "colUnionDue";
            this.colUnionDue.ReadOnly = true;
            this.colUnionDue.Width = 60;
            // 
            // colRRSP
            // 
            this.colRRSP.HeaderText = "RRSP";
            this.colRRSP.Name = "colRRSP";
            this.colRRSP.ReadOnly = true;
            this.colRRSP.Width = 50;
            // 
            // colOtherAmounts
            // 
            this.colOtherAmounts.HeaderText = "Other";
            this.colOtherAmounts.Name = "colOtherAmounts";
            this.colOtherAmounts.ReadOnly = true;
            this.colOtherAmounts.Width = 50;
            // 
            // colOverall
            // 
            this.colOverall.HeaderText = "Net";
            this.colOverall.Name = "colOverall";
            this.colOverall.ReadOnly = true;
            this.colOverall.Width = 70;
            // 
            // PayrollAnnualReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvAnnualReport);
            this.Controls.Add(this.gbSearch);
            this.Name = "PayrollAnnualReportForm";
            this.Text = "Annual Report";
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnnualReport)).EndInit();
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
        private System.Windows.Forms.DataGridView dgvAnnualReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegPayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOTPayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFedTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProvTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnionDue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRRSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherAmounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOverall;
    }
}

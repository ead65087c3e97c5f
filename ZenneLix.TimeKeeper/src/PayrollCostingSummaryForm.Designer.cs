namespace ZenneLix.TimeKeeper
{
    partial class PayrollCostingSummaryForm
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
            this.lbPeriod = new System.Windows.Forms.Label();
            this.dtpSearchStartDay = new System.Windows.Forms.DateTimePicker();
            this.lbTilde = new System.Windows.Forms.Label();
            this.dtpSearchEndDay = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvCostingSummary = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOTHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvCostingSummary)).BeginInit();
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
            this.gbSearch.Controls.Add(this.lbPeriod);
            this.gbSearch.Controls.Add(this.dtpSearchStartDay);
            this.gbSearch.Controls.Add(this.lbTilde);
            this.gbSearch.Controls.Add(this.dtpSearchEndDay);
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
            // lbPeriod
            // 
            this.lbPeriod.AutoSize = true;
            this.lbPeriod.Location = new System.Drawing.Point(545, 24);
            this.lbPeriod.Name = "lbPeriod";
            this.lbPeriod.TabIndex = 7;
            this.lbPeriod.Text = "Period";
            // 
            // dtpSearchStartDay
            // 
            this.dtpSearchStartDay.CustomFormat = "yyyy-MM-dd";
            this.dtpSearchStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchStartDay.Location = new System.Drawing.Point(590, 20);
            this.dtpSearchStartDay.Name = "dtpSearchStartDay";
            this.dtpSearchStartDay.Size = new System.Drawing.Size(95, 21);
            this.dtpSearchStartDay.TabIndex = 8;
            // 
            // lbTilde
            // 
            this.lbTilde.AutoSize = true;
            this.lbTilde.Location = new System.Drawing.Point(688, 24);
            this.lbTilde.Name = "lbTilde";
            this.lbTilde.TabIndex = 9;
            this.lbTilde.Text = "~";
            // 
            // dtpSearchEndDay
            // 
            this.dtpSearchEndDay.CustomFormat = "yyyy-MM-dd";
            this.dtpSearchEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchEndDay.Location = new System.Drawing.Point(702, 20);
            this.dtpSearchEndDay.Name = "dtpSearchEndDay";
            this.dtpSearchEndDay.Size = new System.Drawing.Size(95, 21);
            this.dtpSearchEndDay.TabIndex = 10;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(800, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(87, 23);
            this.btnSearch.TabIndex = 11;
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
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dgvCostingSummary
            // 
            this.dgvCostingSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCostingSummary.AllowUserToAddRows = false;
            this.dgvCostingSummary.AllowUserToDeleteRows = false;
            this.dgvCostingSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCostingSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserName,
            this.colDepartment,
            this.colCount,
            this.colRegHour,
            this.colOTHour,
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
            this.dgvCostingSummary.Location = new System.Drawing.Point(5, 60);
            this.dgvCostingSummary.MultiSelect = false;
            this.dgvCostingSummary.Name = "dgvCostingSummary";
            this.dgvCostingSummary.ReadOnly = true;
            this.dgvCostingSummary.RowHeadersVisible = false;
            this.dgvCostingSummary.RowTemplate.Height = 23;
            this.dgvCostingSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCostingSummary.Size = new System.Drawing.Size(990, 535);
            this.dgvCostingSummary.TabIndex = 13;
            // 
            // colUserID
            // 
            this.colUserID.HeaderText = "User ID";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            this.colUserID.Width = 55;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "Name";
            this.colUserName.Name = "colUserName";
            this.colUserName.ReadOnly = true;
            this.colUserName.Width = 75;
            // 
            // colDepartment
            // 
            this.colDepartment.HeaderText = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.ReadOnly = true;
            this.colDepartment.Width = 75;
            // 
            // colCount
            // 
            this.colCount.HeaderText = "Stubs";
            this.colCount.Name = "colCount";
            this.colCount.ReadOnly = true;
            this.colCount.Width = 40;
            // 
            // colRegHour
            // 
            this.colRegHour.HeaderText = "Reg. Hour";
            this.colRegHour.Name = "colRegHour";
            this.colRegHour.ReadOnly = true;
            this.colRegHour.Width = 60;
            // 
            // colOTHour
            // 
            this.colOTHour.HeaderText = "OT Hour";
            this.colOTHour.Name = "colOTHour";
            this.colOTHour.ReadOnly = true;
            this.colOTHour.Width = 55;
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
            // PayrollCostingSummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvCostingSummary);
            this.Controls.Add(this.gbSearch);
            this.Name = "PayrollCostingSummaryForm";
            this.Text = "Salary Summary";
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCostingSummary)).EndInit();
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
        private System.Windows.Forms.Label lbPeriod;
        private System.Windows.Forms.DateTimePicker dtpSearchStartDay;
        private System.Windows.Forms.Label lbTilde;
        private System.Windows.Forms.DateTimePicker dtpSearchEndDay;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridView dgvCostingSummary;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOTHour;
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

namespace ZenneLix.TimeKeeper
{
    partial class PayrollMontlyCRAReportForm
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
            this.lbMonth = new System.Windows.Forms.Label();
            this.dtpMonth = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvCRAReport = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFedTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemittance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCRAReport)).BeginInit();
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
            this.gbSearch.Controls.Add(this.lbMonth);
            this.gbSearch.Controls.Add(this.dtpMonth);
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
            // lbMonth
            // 
            this.lbMonth.AutoSize = true;
            this.lbMonth.Location = new System.Drawing.Point(545, 24);
            this.lbMonth.Name = "lbMonth";
            this.lbMonth.TabIndex = 7;
            this.lbMonth.Text = "Month";
            // 
            // dtpMonth
            // 
            this.dtpMonth.CustomFormat = "yyyy-MM";
            this.dtpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth.Location = new System.Drawing.Point(590, 20);
            this.dtpMonth.Name = "dtpMonth";
            this.dtpMonth.Size = new System.Drawing.Size(80, 21);
            this.dtpMonth.TabIndex = 8;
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
            // dgvCRAReport
            // 
            this.dgvCRAReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCRAReport.AllowUserToAddRows = false;
            this.dgvCRAReport.AllowUserToDeleteRows = false;
            this.dgvCRAReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCRAReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserName,
            this.colSIN,
            this.colGross,
            this.colCPP,
            this.colEI,
            this.colFedTax,
            this.colProvTax,
            this.colRemittance});
            this.dgvCRAReport.Location = new System.Drawing.Point(5, 60);
            this.dgvCRAReport.MultiSelect = false;
            this.dgvCRAReport.Name = "dgvCRAReport";
            this.dgvCRAReport.ReadOnly = true;
            this.dgvCRAReport.RowHeadersVisible = false;
            this.dgvCRAReport.RowTemplate.Height = 23;
            this.dgvCRAReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCRAReport.Size = new System.Drawing.Size(990, 535);
            this.dgvCRAReport.TabIndex = 11;
            // 
            // colUserID
            // 
            this.colUserID.HeaderText = "User ID";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            this.colUserID.Width = 80;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "Name";
            this.colUserName.Name = "colUserName";
            this.colUserName.ReadOnly = true;
            this.colUserName.Width = 100;
            // 
            // colSIN
            // 
            this.colSIN.HeaderText = "SIN";
            this.colSIN.Name = "colSIN";
            this.colSIN.ReadOnly = true;
            this.colSIN.Width = 100;
            // 
            // colGross
            // 
            this.colGross.HeaderText = "Gross";
            this.colGross.Name = "colGross";
            this.colGross.ReadOnly = true;
            this.colGross.Width = 100;
            // 
            // colCPP
            // 
            this.colCPP.HeaderText = "CPP";
            this.colCPP.Name = "colCPP";
            this.colCPP.ReadOnly = true;
            this.colCPP.Width = 90;
            // 
            // colEI
            // 
            this.colEI.HeaderText = "EI";
            this.colEI.Name = "colEI";
            this.colEI.ReadOnly = true;
            this.colEI.Width = 90;
            // 
            // colFedTax
            // 
            this.colFedTax.HeaderText = "Fed Tax";
            this.colFedTax.Name = "colFedTax";
            this.colFedTax.ReadOnly = true;
            this.colFedTax.Width = 90;
            // 
            // colProvTax
            // 
            this.colProvTax.HeaderText = "Prov Tax";
            this.colProvTax.Name = "colProvTax";
            this.colProvTax.ReadOnly = true;
            this.colProvTax.Width = 90;
            // 
            // colRemittance
            // 
            this.colRemittance.HeaderText = "Remittance";
            this.colRemittance.Name = "colRemittance";
            this.colRemittance.ReadOnly = true;
            this.colRemittance.Width = 100;
            // 
            // PayrollMontlyCRAReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvCRAReport);
            this.Controls.Add(this.gbSearch);
            this.Name = "PayrollMontlyCRAReportForm";
            this.Text = "CRA Monthly Report";
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCRAReport)).EndInit();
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
        private System.Windows.Forms.Label lbMonth;
        private System.Windows.Forms.DateTimePicker dtpMonth;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridView dgvCRAReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFedTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProvTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemittance;
    }
}

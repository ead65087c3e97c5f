namespace ZenneLix.TimeKeeper
{
    partial class companyPayrollBasicForm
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
            this.dgvCompanyPayroll = new System.Windows.Forms.DataGridView();
            this.colCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeeklyPayDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBiweeklyPayStartDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMonthlyPayDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSemiMonthlyPayDay1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSemiMonthlyPayDay2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbCompanyPayroll = new System.Windows.Forms.GroupBox();
            this.lbCompanyName = new System.Windows.Forms.Label();
            this.cbCompanyName = new System.Windows.Forms.ComboBox();
            this.lbWeeklyPayDay = new System.Windows.Forms.Label();
            this.cbWeeklyPayDay = new System.Windows.Forms.ComboBox();
            this.lbBiweeklyPayStartDay = new System.Windows.Forms.Label();
            this.dtpBiweeklyPayStartDay = new System.Windows.Forms.DateTimePicker();
            this.lbMonthlyPayDay = new System.Windows.Forms.Label();
            this.cbMonthlyPayDay = new System.Windows.Forms.ComboBox();
            this.lbSemiMonthlyPayDay = new System.Windows.Forms.Label();
            this.cbSemiMonthlyPayDay1 = new System.Windows.Forms.ComboBox();
            this.cbSemiMonthlyPayDay2 = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanyPayroll)).BeginInit();
            this.gbCompanyPayroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCompanyPayroll
            // 
            this.dgvCompanyPayroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCompanyPayroll.AllowUserToAddRows = false;
            this.dgvCompanyPayroll.AllowUserToDeleteRows = false;
            this.dgvCompanyPayroll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompanyPayroll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCompanyName,
            this.colWeeklyPayDay,
            this.colBiweeklyPayStartDay,
            this.colMonthlyPayDay,
            this.colSemiMonthlyPayDay1,
            this.colSemiMonthlyPayDay2});
            this.dgvCompanyPayroll.Location = new System.Drawing.Point(5, 5);
            this.dgvCompanyPayroll.MultiSelect = false;
            this.dgvCompanyPayroll.Name = "dgvCompanyPayroll";
            this.dgvCompanyPayroll.ReadOnly = true;
            this.dgvCompanyPayroll.RowHeadersVisible = false;
            this.dgvCompanyPayroll.RowTemplate.Height = 23;
            this.dgvCompanyPayroll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCompanyPayroll.Size = new System.Drawing.Size(690, 300);
            this.dgvCompanyPayroll.TabIndex = 0;
            this.dgvCompanyPayroll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCompanyPayroll_CellClick);
            // 
            // colCompanyName
            // 
            this.colCompanyName.HeaderText = "Company";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.ReadOnly = true;
            this.colCompanyName.Width = 150;
            // 
            // colWeeklyPayDay
            // 
            this.colWeeklyPayDay.HeaderText = "Weekly Pay Day";
            this.colWeeklyPayDay.Name = "colWeeklyPayDay";
            this.colWeeklyPayDay.ReadOnly = true;
            this.colWeeklyPayDay.Width = 100;
            // 
            // colBiweeklyPayStartDay
            // 
            this.colBiweeklyPayStartDay.HeaderText = "Bi-Weekly Start";
            this.colBiweeklyPayStartDay.Name = "colBiweeklyPayStartDay";
            this.colBiweeklyPayStartDay.ReadOnly = true;
            this.colBiweeklyPayStartDay.Width = 100;
            // 
            // colMonthlyPayDay
            // 
            this.colMonthlyPayDay.HeaderText = "Monthly Pay Day";
            this.colMonthlyPayDay.Name = "colMonthlyPayDay";
            this.colMonthlyPayDay.ReadOnly = true;
            this.colMonthlyPayDay.Width = 100;
            // 
            // colSemiMonthlyPayDay1
            // 
            this.colSemiMonthlyPayDay1.HeaderText = "Semi-Monthly Day 1";
            this.colSemiMonthlyPayDay1.Name = "colSemiMonthlyPayDay1";
            this.colSemiMonthlyPayDay1.ReadOnly = true;
            this.colSemiMonthlyPayDay1.Width = 110;
            // 
            // colSemiMonthlyPayDay2
            // 
            this.colSemiMonthlyPayDay2.HeaderText = "Semi-Monthly Day 2";
            this.colSemiMonthlyPayDay2.Name = "colSemiMonthlyPayDay2";
            this.colSemiMonthlyPayDay2.ReadOnly = true;
            this.colSemiMonthlyPayDay2.Width = 110;
            // 
            // gbCompanyPayroll
            // 
            this.gbCompanyPayroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCompanyPayroll.Controls.Add(this.lbCompanyName);
            this.gbCompanyPayroll.Controls.Add(this.cbCompanyName);
            this.gbCompanyPayroll.Controls.Add(this.lbWeeklyPayDay);
            this.gbCompanyPayroll.Controls.Add(this.cbWeeklyPayDay);
            this.gbCompanyPayroll.Controls.Add(this.lbBiweeklyPayStartDay);
            this.gbCompanyPayroll.Controls.Add(this.dtpBiweeklyPayStartDay);
            this.gbCompanyPayroll.Controls.Add(this.lbMonthlyPayDay);
            this.gbCompanyPayroll.Controls.Add(this.cbMonthlyPayDay);
            this.gbCompanyPayroll.Controls.Add(this.lbSemiMonthlyPayDay);
            this.gbCompanyPayroll.Controls.Add(this.cbSemiMonthlyPayDay1);
            this.gbCompanyPayroll.Controls.Add(this.cbSemiMonthlyPayDay2);
            this.gbCompanyPayroll.Controls.Add(this.btnSave);
            this.gbCompanyPayroll.Location = new System.Drawing.Point(5, 310);
            this.gbCompanyPayroll.Name = "gbCompanyPayroll";
            this.gbCompanyPayroll.Size = new System.Drawing.Size(690, 110);
            this.gbCompanyPayroll.TabIndex = 1;
            this.gbCompanyPayroll.TabStop = false;
            this.gbCompanyPayroll.Text = "Pay Days";
            // 
            // lbCompanyName
            // 
            this.lbCompanyName.AutoSize = true;
            this.lbCompanyName.Location = new System.Drawing.Point(10, 24);
            this.lbCompanyName.Name = "lbCompanyName";
            this.lbCompanyName.TabIndex = 2;
            this.lbCompanyName.Text = "Company";
            // 
            // cbCompanyName
            // 
            this.cbCompanyName.FormattingEnabled = true;
            this.cbCompanyName.Location = new System.Drawing.Point(110, 20);
            this.cbCompanyName.Name = "cbCompanyName";
            this.cbCompanyName.Size = new System.Drawing.Size(150, 20);
            this.cbCompanyName.TabIndex = 3;
            // 
            // lbWeeklyPayDay
            // 
            this.lbWeeklyPayDay.AutoSize = true;
            this.lbWeeklyPayDay.Location = new System.Drawing.Point(290, 24);
            this.lbWeeklyPayDay.Name = "lbWeeklyPayDay";
            this.lbWeeklyPayDay.TabIndex = 4;
            this.lbWeeklyPayDay.Text = "Weekly Pay Day";
            // 
            // cbWeeklyPayDay
            // 
            this.cbWeeklyPayDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWeeklyPayDay.FormattingEnabled = true;
            this.cbWeeklyPayDay.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.cbWeeklyPayDay.Location = new System.Drawing.Point(410, 20);
            this.cbWeeklyPayDay.Name = "cbWeeklyPayDay";
            this.cbWeeklyPayDay.Size = new System.Drawing.Size(100, 20);
            this.cbWeeklyPayDay.TabIndex = 5;
            // 
            // lbBiweeklyPayStartDay
            // 
            this.lbBiweeklyPayStartDay.AutoSize = true;
            this.lbBiweeklyPayStartDay.Location = new System.Drawing.Point(10, 54);
            this.lbBiweeklyPayStartDay.Name = "lbBiweeklyPayStartDay";
            this.lbBiweeklyPayStartDay.TabIndex = 6;
            this.lbBiweeklyPayStartDay.Text = "Bi-Weekly Start";
            // 
            // dtpBiweeklyPayStartDay
            // 
            this.dtpBiweeklyPayStartDay.CustomFormat = "yyyy-MM-dd";
            this.dtpBiweeklyPayStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBiweeklyPayStartDay.Location = new System.Drawing.Point(110, 50);
            this.dtpBiweeklyPayStartDay.Name = "dtpBiweeklyPayStartDay";
            this.dtpBiweeklyPayStartDay.Size = new System.Drawing.Size(110, 21);
            this.dtpBiweeklyPayStartDay.TabIndex = 7;
            // 
            // lbMonthlyPayDay
            // 
            this.lbMonthlyPayDay.AutoSize = true;
            this.lbMonthlyPayDay.Location = new System.Drawing.Point(290, 54);
            this.lbMonthlyPayDay.Name = "lbMonthlyPayDay";
            this.lbMonthlyPayDay.TabIndex = 8;
            this.lbMonthlyPayDay.Text = "Monthly Pay Day";
            // 
            // cbMonthlyPayDay
            // 
            this.cbMonthlyPayDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonthlyPayDay.FormattingEnabled = true;
            this.cbMonthlyPayDay.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.cbMonthlyPayDay.Location = new System.Drawing.Point(410, 50);
            this.cbMonthlyPayDay.Name = "cbMonthlyPayDay";
            this.cbMonthlyPayDay.Size = new System.Drawing.Size(60, 20);
            this.cbMonthlyPayDay.TabIndex = 9;
            // 
            // lbSemiMonthlyPayDay
            // 
            this.lbSemiMonthlyPayDay.AutoSize = true;
            this.lbSemiMonthlyPayDay.Location = new System.Drawing.Point(10, 84);
            this.lbSemiMonthlyPayDay.Name = "lbSemiMonthlyPayDay";
            this.lbSemiMonthlyPayDay.TabIndex = 10;
            this.lbSemiMonthlyPayDay.Text = "Semi-Monthly Days";
            // 
            // cbSemiMonthlyPayDay1
            // 
            this.cbSemiMonthlyPayDay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSemiMonthlyPayDay1.FormattingEnabled = true;
            this.cbSemiMonthlyPayDay1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.cbSemiMonthlyPayDay1.Location = new System.Drawing.Point(130, 80);
            this.cbSemiMonthlyPayDay1.Name = "cbSemiMonthlyPayDay1";
            this.cbSemiMonthlyPayDay1.Size = new System.Drawing.Size(60, 20);
            this.cbSemiMonthlyPayDay1.TabIndex = 11;
            // 
            // cbSemiMonthlyPayDay2
            // 
            this.cbSemiMonthlyPayDay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSemiMonthlyPayDay2.FormattingEnabled = true;
            this.cbSemiMonthlyPayDay2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.cbSemiMonthlyPayDay2.Location = new System.Drawing.Point(200, 80);
            this.cbSemiMonthlyPayDay2.Name = "cbSemiMonthlyPayDay2";
            this.cbSemiMonthlyPayDay2.Size = new System.Drawing.Size(60, 20);
            this.cbSemiMonthlyPayDay2.TabIndex = 12;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(590, 78);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // companyPayrollBasicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 425);
            this.Controls.Add(this.gbCompanyPayroll);
            this.Controls.Add(this.dgvCompanyPayroll);
            this.Name = "companyPayrollBasicForm";
            this.Text = "Payroll Settings";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanyPayroll)).EndInit();
            this.gbCompanyPayroll.ResumeLayout(false);
            this.gbCompanyPayroll.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvCompanyPayroll;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeeklyPayDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBiweeklyPayStartDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMonthlyPayDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSemiMonthlyPayDay1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSemiMonthlyPayDay2;
        private System.Windows.Forms.GroupBox gbCompanyPayroll;
        private System.Windows.Forms.Label lbCompanyName;
        private System.Windows.Forms.ComboBox cbCompanyName;
        private System.Windows.Forms.Label lbWeeklyPayDay;
        private System.Windows.Forms.ComboBox cbWeeklyPayDay;
        private System.Windows.Forms.Label lbBiweeklyPayStartDay;
        private System.Windows.Forms.DateTimePicker dtpBiweeklyPayStartDay;
        private System.Windows.Forms.Label lbMonthlyPayDay;
        private System.Windows.Forms.ComboBox cbMonthlyPayDay;
        private System.Windows.Forms.Label lbSemiMonthlyPayDay;
        private System.Windows.Forms.ComboBox cbSemiMonthlyPayDay1;
        private System.Windows.Forms.ComboBox cbSemiMonthlyPayDay2;
        private System.Windows.Forms.Button btnSave;
    }
}

namespace ZenneLix.NTimekeeper3
{
    partial class FormShiftAdjustment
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
            this.tcAdjustment = new System.Windows.Forms.TabControl();
            this.tpHoliday = new System.Windows.Forms.TabPage();
            this.tpUserAdjustment = new System.Windows.Forms.TabPage();
            this.dgvHoliday = new System.Windows.Forms.DataGridView();
            this.colHolidayCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHolidayDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHolidayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbHoliday = new System.Windows.Forms.GroupBox();
            this.lbHolidayCode = new System.Windows.Forms.Label();
            this.tbHolidayCode = new System.Windows.Forms.TextBox();
            this.lbHolidayDate = new System.Windows.Forms.Label();
            this.dtpHolidayDate = new System.Windows.Forms.DateTimePicker();
            this.lbHolidayName = new System.Windows.Forms.Label();
            this.tbHolidayName = new System.Windows.Forms.TextBox();
            this.btnHolidayAdd = new System.Windows.Forms.Button();
            this.btnHolidayModify = new System.Windows.Forms.Button();
            this.btnHolidayDelete = new System.Windows.Forms.Button();
            this.lbSearchName = new System.Windows.Forms.Label();
            this.tbSearchName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbSelectedUser = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.btnAdjustSearch = new System.Windows.Forms.Button();
            this.dgvAdjustment = new System.Windows.Forms.DataGridView();
            this.colAdjustDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdjustCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdjustReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbAdjustment = new System.Windows.Forms.GroupBox();
            this.lbAdjustDay = new System.Windows.Forms.Label();
            this.dtpAdjustDay = new System.Windows.Forms.DateTimePicker();
            this.lbAdjustReason = new System.Windows.Forms.Label();
            this.cbAdjustReason = new System.Windows.Forms.ComboBox();
            this.btnAdjustAdd = new System.Windows.Forms.Button();
            this.btnAdjustModify = new System.Windows.Forms.Button();
            this.btnAdjustDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tcAdjustment.SuspendLayout();
            this.tpHoliday.SuspendLayout();
            this.tpUserAdjustment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).BeginInit();
            this.gbHoliday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdjustment)).BeginInit();
            this.gbAdjustment.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcAdjustment
            // 
            this.tcAdjustment.Controls.Add(this.tpHoliday);
            this.tcAdjustment.Controls.Add(this.tpUserAdjustment);
            this.tcAdjustment.Location = new System.Drawing.Point(12, 12);
            this.tcAdjustment.Name = "tcAdjustment";
            this.tcAdjustment.Size = new System.Drawing.Size(824, 484);
            this.tcAdjustment.TabIndex = 0;
            // 
            // tpHoliday
            // 
            this.tpHoliday.Controls.Add(this.dgvHoliday);
            this.tpHoliday.Controls.Add(this.gbHoliday);
            this.tpHoliday.Controls.Add(this.btnHolidayAdd);
            this.tpHoliday.Controls.Add(this.btnHolidayModify);
            this.tpHoliday.Controls.Add(this.btnHolidayDelete);
            this.tpHoliday.UseVisualStyleBackColor = true;
            this.tpHoliday.Name = "tpHoliday";
            this.tpHoliday.Padding = new System.Windows.Forms.Padding(3);
            this.tpHoliday.Text = "휴일";
            // 
            // tpUserAdjustment
            // 
            this.tpUserAdjustment.Controls.Add(this.lbSearchName);
            this.tpUserAdjustment.Controls.Add(this.tbSearchName);
            this.tpUserAdjustment.Controls.Add(this.btnSearch);
            this.tpUserAdjustment.Controls.Add(this.dgvUser);
            this.tpUserAdjustment.Controls.Add(this.lbSelectedUser);
            this.tpUserAdjustment.Controls.Add(this.dtpFrom);
            this.tpUserAdjustment.Controls.Add(this.dtpTo);
            this.tpUserAdjustment.Controls.Add(this.btnAdjustSearch);
            this.tpUserAdjustment.Controls.Add(this.dgvAdjustment);
            this.tpUserAdjustment.Controls.Add(this.gbAdjustment);
            this.tpUserAdjustment.Controls.Add(this.btnAdjustAdd);
            this.tpUserAdjustment.Controls.Add(this.btnAdjustModify);
            this.tpUserAdjustment.Controls.Add(this.btnAdjustDelete);
            this.tpUserAdjustment.UseVisualStyleBackColor = true;
            this.tpUserAdjustment.Name = "tpUserAdjustment";
            this.tpUserAdjustment.Padding = new System.Windows.Forms.Padding(3);
            this.tpUserAdjustment.Text = "개인별 근태조정";
            // 
            // dgvHoliday
            // 
            this.dgvHoliday.AllowUserToAddRows = false;
            this.dgvHoliday.AllowUserToDeleteRows = false;
            this.dgvHoliday.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHoliday.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colHolidayCode,
            this.colHolidayDate,
            this.colHolidayName});
            this.dgvHoliday.ReadOnly = true;
            this.dgvHoliday.RowHeadersVisible = false;
            this.dgvHoliday.RowTemplate.Height = 23;
            this.dgvHoliday.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHoliday.MultiSelect = false;
            this.dgvHoliday.Location = new System.Drawing.Point(8, 8);
            this.dgvHoliday.Name = "dgvHoliday";
            this.dgvHoliday.Size = new System.Drawing.Size(440, 440);
            this.dgvHoliday.TabIndex = 0;
            this.dgvHoliday.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHoliday_CellClick);
            // 
            // colHolidayCode
            // 
            this.colHolidayCode.HeaderText = "코드";
            this.colHolidayCode.Name = "colHolidayCode";
            this.colHolidayCode.Width = 80;
            // 
            // colHolidayDate
            // 
            this.colHolidayDate.HeaderText = "날짜";
            this.colHolidayDate.Name = "colHolidayDate";
            this.colHolidayDate.Width = 110;
            // 
            // colHolidayName
            // 
            this.colHolidayName.HeaderText = "휴일명";
            this.colHolidayName.Name = "colHolidayName";
            this.colHolidayName.Width = 220;
            // 
            // gbHoliday
            // 
            this.gbHoliday.Controls.Add(this.lbHolidayCode);
            this.gbHoliday.Controls.Add(this.tbHolidayCode);
            this.gbHoliday.Controls.Add(this.lbHolidayDate);
            this.gbHoliday.Controls.Add(this.dtpHolidayDate);
            this.gbHoliday.Controls.Add(this.lbHolidayName);
            this.gbHoliday.Controls.Add(this.tbHolidayName);
            this.gbHoliday.Location = new System.Drawing.Point(460, 8);
            this.gbHoliday.Name = "gbHoliday";
            this.gbHoliday.Size = new System.Drawing.Size(340, 130);
            this.gbHoliday.TabIndex = 1;
            this.gbHoliday.Text = "휴일정보";
            // 
            // lbHolidayCode
            // 
            this.lbHolidayCode.AutoSize = true;
            this.lbHolidayCode.Location = new System.Drawing.Point(12, 26);
            this.lbHolidayCode.Name = "lbHolidayCode";
            this.lbHolidayCode.Text = "코드";
            // 
            // tbHolidayCode
            // 
            this.tbHolidayCode.Location = new System.Drawing.Point(80, 22);
            this.tbHolidayCode.Name = "tbHolidayCode";
            this.tbHolidayCode.Size = new System.Drawing.Size(120, 21);
            this.tbHolidayCode.TabIndex = 0;
            // 
            // lbHolidayDate
            // 
            this.lbHolidayDate.AutoSize = true;
            this.lbHolidayDate.Location = new System.Drawing.Point(12, 58);
            this.lbHolidayDate.Name = "lbHolidayDate";
            this.lbHolidayDate.Text = "날짜";
            // 
            // dtpHolidayDate
            // 
            this.dtpHolidayDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHolidayDate.Location = new System.Drawing.Point(80, 54);
            this.dtpHolidayDate.Name = "dtpHolidayDate";
            this.dtpHolidayDate.Size = new System.Drawing.Size(120, 21);
            this.dtpHolidayDate.TabIndex = 1;
            // 
            // lbHolidayName
            // 
            this.lbHolidayName.AutoSize = true;
            this.lbHolidayName.Location = new System.Drawing.Point(12, 90);
            this.lbHolidayName.Name = "lbHolidayName";
            this.lbHolidayName.Text = "휴일명";
            // 
            // tbHolidayName
            // 
            this.tbHolidayName.Location = new System.Drawing.Point(80, 86);
            this.tbHolidayName.Name = "tbHolidayName";
            this.tbHolidayName.Size = new System.Drawing.Size(240, 21);
            this.tbHolidayName.TabIndex = 2;
            // 
            // btnHolidayAdd
            // 
            this.btnHolidayAdd.UseVisualStyleBackColor = true;
            this.btnHolidayAdd.Location = new System.Drawing.Point(460, 146);
            this.btnHolidayAdd.Name = "btnHolidayAdd";
            this.btnHolidayAdd.Size = new System.Drawing.Size(106, 28);
            this.btnHolidayAdd.TabIndex = 2;
            this.btnHolidayAdd.Text = "추가";
            this.btnHolidayAdd.Click += new System.EventHandler(this.btnHolidayAdd_Click);
            // 
            // btnHolidayModify
            // 
            this.btnHolidayModify.UseVisualStyleBackColor = true;
            this.btnHolidayModify.Location = new System.Drawing.Point(577, 146);
            this.btnHolidayModify.Name = "btnHolidayModify";
            this.btnHolidayModify.Size = new System.Drawing.Size(106, 28);
            this.btnHolidayModify.TabIndex = 3;
            this.btnHolidayModify.Text = "수정";
            this.btnHolidayModify.Click += new System.EventHandler(this.btnHolidayModify_Click);
            // 
            // btnHolidayDelete
            // 
            this.btnHolidayDelete.UseVisualStyleBackColor = true;
            this.btnHolidayDelete.Location = new System.Drawing.Point(694, 146);
            this.btnHolidayDelete.Name = "btnHolidayDelete";
            this.btnHolidayDelete.Size = new System.Drawing.Size(106, 28);
            this.btnHolidayDelete.TabIndex = 4;
            this.btnHolidayDelete.Text = "삭제";
            this.btnHolidayDelete.Click += new System.EventHandler(this.btnHolidayDelete_Click);
            // 
            // lbSearchName
            // 
            this.lbSearchName.AutoSize = true;
            this.lbSearchName.Location = new System.Drawing.Point(8, 12);
            this.lbSearchName.Name = "lbSearchName";
            this.lbSearchName.Text = "이름";
            // 
            // tbSearchName
            // 
            this.tbSearchName.Location = new System.Drawing.Point(46, 8);
            this.tbSearchName.Name = "tbSearchName";
            this.tbSearchName.Size = new System.Drawing.Size(130, 21);
            this.tbSearchName.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Location = new System.Drawing.Point(182, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 25);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserName,
            this.colCompany});
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 23;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Location = new System.Drawing.Point(8, 36);
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.Size = new System.Drawing.Size(300, 412);
            this.dgvUser.TabIndex = 2;
            this.dgvUser.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellClick);
            // 
            // colUserID
            // 
            this.colUserID.HeaderText = "사번";
            this.colUserID.Name = "colUserID";
            this.colUserID.Width = 70;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "이름";
            this.colUserName.Name = "colUserName";
            this.colUserName.Width = 90;
            // 
            // colCompany
            // 
            this.colCompany.HeaderText = "회사";
            this.colCompany.Name = "colCompany";
            this.colCompany.Width = 120;
            // 
            // lbSelectedUser
            // 
            this.lbSelectedUser.AutoSize = true;
            this.lbSelectedUser.Location = new System.Drawing.Point(320, 12);
            this.lbSelectedUser.Name = "lbSelectedUser";
            this.lbSelectedUser.Text = "사용자를 선택해주세요.";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(520, 8);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(110, 21);
            this.dtpFrom.TabIndex = 3;
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(636, 8);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(110, 21);
            this.dtpTo.TabIndex = 4;
            // 
            // btnAdjustSearch
            // 
            this.btnAdjustSearch.UseVisualStyleBackColor = true;
            this.btnAdjustSearch.Location = new System.Drawing.Point(752, 6);
            this.btnAdjustSearch.Name = "btnAdjustSearch";
            this.btnAdjustSearch.Size = new System.Drawing.Size(56, 25);
            this.btnAdjustSearch.TabIndex = 5;
            this.btnAdjustSearch.Text = "조회";
            this.btnAdjustSearch.Click += new System.EventHandler(this.btnAdjustSearch_Click);
            // 
            // dgvAdjustment
            // 
            this.dgvAdjustment.AllowUserToAddRows = false;
            this.dgvAdjustment.AllowUserToDeleteRows = false;
            this.dgvAdjustment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdjustment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAdjustDay,
            this.colAdjustCode,
            this.colAdjustReason});
            this.dgvAdjustment.ReadOnly = true;
            this.dgvAdjustment.RowHeadersVisible = false;
            this.dgvAdjustment.RowTemplate.Height = 23;
            this.dgvAdjustment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdjustment.MultiSelect = false;
            this.dgvAdjustment.Location = new System.Drawing.Point(320, 36);
            this.dgvAdjustment.Name = "dgvAdjustment";
            this.dgvAdjustment.Size = new System.Drawing.Size(488, 290);
            this.dgvAdjustment.TabIndex = 6;
            this.dgvAdjustment.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAdjustment_CellClick);
            // 
            // colAdjustDay
            // 
            this.colAdjustDay.HeaderText = "날짜";
            this.colAdjustDay.Name = "colAdjustDay";
            this.colAdjustDay.Width = 110;
            // 
            // colAdjustCode
            // 
            this.colAdjustCode.HeaderText = "코드";
            this.colAdjustCode.Name = "colAdjustCode";
            this.colAdjustCode.Width = 80;
            // 
            // colAdjustReason
            // 
            this.colAdjustReason.HeaderText = "사유";
            this.colAdjustReason.Name = "colAdjustReason";
            this.colAdjustReason.Width = 200;
            // 
            // gbAdjustment
            // 
            this.gbAdjustment.Controls.Add(this.lbAdjustDay);
            this.gbAdjustment.Controls.Add(this.dtpAdjustDay);
            this.gbAdjustment.Controls.Add(this.lbAdjustReason);
            this.gbAdjustment.Controls.Add(this.cbAdjustReason);
            this.gbAdjustment.Location = new System.Drawing.Point(320, 332);
            this.gbAdjustment.Name = "gbAdjustment";
            this.gbAdjustment.Size = new System.Drawing.Size(488, 80);
            this.gbAdjustment.TabIndex = 7;
            this.gbAdjustment.Text = "근태조정";
            // 
            // lbAdjustDay
            // 
            this.lbAdjustDay.AutoSize = true;
            this.lbAdjustDay.Location = new System.Drawing.Point(12, 30);
            this.lbAdjustDay.Name = "lbAdjustDay";
            this.lbAdjustDay.Text = "날짜";
            // 
            // dtpAdjustDay
            // 
            this.dtpAdjustDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAdjustDay.Location = new System.Drawing.Point(60, 26);
            this.dtpAdjustDay.Name = "dtpAdjustDay";
            this.dtpAdjustDay.Size = new System.Drawing.Size(120, 21);
            this.dtpAdjustDay.TabIndex = 0;
            // 
            // lbAdjustReason
            // 
            this.lbAdjustReason.AutoSize = true;
            this.lbAdjustReason.Location = new System.Drawing.Point(200, 30);
            this.lbAdjustReason.Name = "lbAdjustReason";
            this.lbAdjustReason.Text = "사유";
            // 
            // cbAdjustReason
            // 
            this.cbAdjustReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdjustReason.FormattingEnabled = true;
            this.cbAdjustReason.Location = new System.Drawing.Point(240, 26);
            this.cbAdjustReason.Name = "cbAdjustReason";
            this.cbAdjustReason.Size = new System.Drawing.Size(230, 20);
            this.cbAdjustReason.TabIndex = 1;
            // 
            // btnAdjustAdd
            // 
            this.btnAdjustAdd.UseVisualStyleBackColor = true;
            this.btnAdjustAdd.Location = new System.Drawing.Point(320, 418);
            this.btnAdjustAdd.Name = "btnAdjustAdd";
            this.btnAdjustAdd.Size = new System.Drawing.Size(100, 28);
            this.btnAdjustAdd.TabIndex = 8;
            this.btnAdjustAdd.Text = "추가";
            this.btnAdjustAdd.Click += new System.EventHandler(this.btnAdjustAdd_Click);
            // 
            // btnAdjustModify
            // 
            this.btnAdjustModify.UseVisualStyleBackColor = true;
            this.btnAdjustModify.Location = new System.Drawing.Point(426, 418);
            this.btnAdjustModify.Name = "btnAdjustModify";
            this.btnAdjustModify.Size = new System.Drawing.Size(100, 28);
            this.btnAdjustModify.TabIndex = 9;
            this.btnAdjustModify.Text = "수정";
            this.btnAdjustModify.Click += new System.EventHandler(this.btnAdjustModify_Click);
            // 
            // btnAdjustDelete
            // 
            this.btnAdjustDelete.UseVisualStyleBackColor = true;
            this.btnAdjustDelete.Location = new System.Drawing.Point(532, 418);
            this.btnAdjustDelete.Name = "btnAdjustDelete";
            this.btnAdjustDelete.Size = new System.Drawing.Size(100, 28);
            this.btnAdjustDelete.TabIndex = 10;
            this.btnAdjustDelete.Text = "삭제";
            this.btnAdjustDelete.Click += new System.EventHandler(this.btnAdjustDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(730, 504);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormShiftAdjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tcAdjustment);
            this.Name = "FormShiftAdjustment";
            this.Text = "휴일설정";
            this.Load += new System.EventHandler(this.FormShiftAdjustment_Load);
            this.tcAdjustment.ResumeLayout(false);
            this.tpHoliday.ResumeLayout(false);
            this.tpHoliday.PerformLayout();
            this.tpUserAdjustment.ResumeLayout(false);
            this.tpUserAdjustment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).EndInit();
            this.gbHoliday.ResumeLayout(false);
            this.gbHoliday.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdjustment)).EndInit();
            this.gbAdjustment.ResumeLayout(false);
            this.gbAdjustment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TabControl tcAdjustment;
        private System.Windows.Forms.TabPage tpHoliday;
        private System.Windows.Forms.TabPage tpUserAdjustment;
        private System.Windows.Forms.DataGridView dgvHoliday;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHolidayCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHolidayDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHolidayName;
        private System.Windows.Forms.GroupBox gbHoliday;
        private System.Windows.Forms.Label lbHolidayCode;
        private System.Windows.Forms.TextBox tbHolidayCode;
        private System.Windows.Forms.Label lbHolidayDate;
        private System.Windows.Forms.DateTimePicker dtpHolidayDate;
        private System.Windows.Forms.Label lbHolidayName;
        private System.Windows.Forms.TextBox tbHolidayName;
        private System.Windows.Forms.Button btnHolidayAdd;
        private System.Windows.Forms.Button btnHolidayModify;
        private System.Windows.Forms.Button btnHolidayDelete;
        private System.Windows.Forms.Label lbSearchName;
        private System.Windows.Forms.TextBox tbSearchName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.Label lbSelectedUser;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Button btnAdjustSearch;
        private System.Windows.Forms.DataGridView dgvAdjustment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdjustDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdjustCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdjustReason;
        private System.Windows.Forms.GroupBox gbAdjustment;
        private System.Windows.Forms.Label lbAdjustDay;
        private System.Windows.Forms.DateTimePicker dtpAdjustDay;
        private System.Windows.Forms.Label lbAdjustReason;
        private System.Windows.Forms.ComboBox cbAdjustReason;
        private System.Windows.Forms.Button btnAdjustAdd;
        private System.Windows.Forms.Button btnAdjustModify;
        private System.Windows.Forms.Button btnAdjustDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

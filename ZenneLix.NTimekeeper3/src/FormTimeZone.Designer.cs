namespace ZenneLix.NTimekeeper3
{
    partial class FormTimeZone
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
            this.dgvWeeklyTimeZone = new System.Windows.Forms.DataGridView();
            this.colTimeZoneIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeZoneName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbTimeZoneName = new System.Windows.Forms.Label();
            this.tbTimeZoneName = new System.Windows.Forms.TextBox();
            this.lbGuide = new System.Windows.Forms.Label();
            this.ucDailyMonday = new ZenneLix.NTimekeeper3.UCDailyTimeZone();
            this.ucDailyTuesday = new ZenneLix.NTimekeeper3.UCDailyTimeZone();
            this.ucDailyWednesday = new ZenneLix.NTimekeeper3.UCDailyTimeZone();
            this.ucDailyThursday = new ZenneLix.NTimekeeper3.UCDailyTimeZone();
            this.ucDailyFriday = new ZenneLix.NTimekeeper3.UCDailyTimeZone();
            this.ucDailySaturday = new ZenneLix.NTimekeeper3.UCDailyTimeZone();
            this.ucDailySunday = new ZenneLix.NTimekeeper3.UCDailyTimeZone();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeeklyTimeZone)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvWeeklyTimeZone
            // 
            this.dgvWeeklyTimeZone.AllowUserToAddRows = false;
            this.dgvWeeklyTimeZone.AllowUserToDeleteRows = false;
            this.dgvWeeklyTimeZone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeeklyTimeZone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTimeZoneIndex,
            this.colTimeZoneName});
            this.dgvWeeklyTimeZone.ReadOnly = true;
            this.dgvWeeklyTimeZone.RowHeadersVisible = false;
            this.dgvWeeklyTimeZone.RowTemplate.Height = 23;
            this.dgvWeeklyTimeZone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWeeklyTimeZone.MultiSelect = false;
            this.dgvWeeklyTimeZone.Location = new System.Drawing.Point(12, 12);
            this.dgvWeeklyTimeZone.Name = "dgvWeeklyTimeZone";
            this.dgvWeeklyTimeZone.Size = new System.Drawing.Size(220, 500);
            this.dgvWeeklyTimeZone.TabIndex = 0;
            this.dgvWeeklyTimeZone.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWeeklyTimeZone_CellClick);
            // 
            // colTimeZoneIndex
            // 
            this.colTimeZoneIndex.HeaderText = "번호";
            this.colTimeZoneIndex.Name = "colTimeZoneIndex";
            this.colTimeZoneIndex.Width = 50;
            // 
            // colTimeZoneName
            // 
            this.colTimeZoneName.HeaderText = "타임존명";
            this.colTimeZoneName.Name = "colTimeZoneName";
            this.colTimeZoneName.Width = 150;
            // 
            // lbTimeZoneName
            // 
            this.lbTimeZoneName.AutoSize = true;
            this.lbTimeZoneName.Location = new System.Drawing.Point(244, 16);
            this.lbTimeZoneName.Name = "lbTimeZoneName";
            this.lbTimeZoneName.Text = "타임존명";
            // 
            // tbTimeZoneName
            // 
            this.tbTimeZoneName.Location = new System.Drawing.Point(310, 12);
            this.tbTimeZoneName.Name = "tbTimeZoneName";
            this.tbTimeZoneName.Size = new System.Drawing.Size(160, 21);
            this.tbTimeZoneName.MaxLength = 10;
            this.tbTimeZoneName.TabIndex = 1;
            // 
            // lbGuide
            // 
            this.lbGuide.AutoSize = true;
            this.lbGuide.Location = new System.Drawing.Point(490, 16);
            this.lbGuide.Name = "lbGuide";
            this.lbGuide.Text = "요일별로 출입을 허용할 시간대를 마우스로 선택합니다. (한 칸 15분, 00:00~24:00)";
            // 
            // ucDailyMonday
            // 
            this.ucDailyMonday.Location = new System.Drawing.Point(240, 44);
            this.ucDailyMonday.Name = "ucDailyMonday";
            this.ucDailyMonday.Size = new System.Drawing.Size(864, 35);
            this.ucDailyMonday.weekDay = ZenneLix.NTimekeeper3.WeekDay.Monday;
            this.ucDailyMonday.TabIndex = 2;
            // 
            // ucDailyTuesday
            // 
            this.ucDailyTuesday.Location = new System.Drawing.Point(240, 82);
            this.ucDailyTuesday.Name = "ucDailyTuesday";
            this.ucDailyTuesday.Size = new System.Drawing.Size(864, 35);
            this.ucDailyTuesday.weekDay = ZenneLix.NTimekeeper3.WeekDay.Tuesday;
            this.ucDailyTuesday.TabIndex = 3;
            // 
            // ucDailyWednesday
            // 
            this.ucDailyWednesday.Location = new System.Drawing.Point(240, 120);
            this.ucDailyWednesday.Name = "ucDailyWednesday";
            this.ucDailyWednesday.Size = new System.Drawing.Size(864, 35);
            this.ucDailyWednesday.weekDay = ZenneLix.NTimekeeper3.WeekDay.Wednesday;
            this.ucDailyWednesday.TabIndex = 4;
            // 
            // ucDailyThursday
            // 
            this.ucDailyThursday.Location = new System.Drawing.Point(240, 158);
            this.ucDailyThursday.Name = "ucDailyThursday";
            this.ucDailyThursday.Size = new System.Drawing.Size(864, 35);
            this.ucDailyThursday.weekDay = ZenneLix.NTimekeeper3.WeekDay.Thursday;
            this.ucDailyThursday.TabIndex = 5;
            // 
            // ucDailyFriday
            // 
            this.ucDailyFriday.Location = new System.Drawing.Point(240, 196);
            this.ucDailyFriday.Name = "ucDailyFriday";
            this.ucDailyFriday.Size = new System.Drawing.Size(864, 35);
            this.ucDailyFriday.weekDay = ZenneLix.NTimekeeper3.WeekDay.Friday;
            this.ucDailyFriday.TabIndex = 6;
            // 
            // ucDailySaturday
            // 
            this.ucDailySaturday.Location = new System.Drawing.Point(240, 234);
            this.ucDailySaturday.Name = "ucDailySaturday";
            this.ucDailySaturday.Size = new System.Drawing.Size(864, 35);
            this.ucDailySaturday.weekDay = ZenneLix.NTimekeeper3.WeekDay.Saturday;
            this.ucDailySaturday.TabIndex = 7;
            // 
            // ucDailySunday
            // 
            this.ucDailySunday.Location = new System.Drawing.Point(240, 272);
            this.ucDailySunday.Name = "ucDailySunday";
            this.ucDailySunday.Size = new System.Drawing.Size(864, 35);
            this.ucDailySunday.weekDay = ZenneLix.NTimekeeper3.WeekDay.Sunday;
            this.ucDailySunday.TabIndex = 8;
            // 
            // btnAdd
            // 
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Location = new System.Drawing.Point(676, 484);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 28);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "추가";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Location = new System.Drawing.Point(782, 484);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(100, 28);
            this.btnModify.TabIndex = 10;
            this.btnModify.Text = "수정";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(888, 484);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 28);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(994, 484);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormTimeZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1116, 530);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.ucDailySunday);
            this.Controls.Add(this.ucDailySaturday);
            this.Controls.Add(this.ucDailyFriday);
            this.Controls.Add(this.ucDailyThursday);
            this.Controls.Add(this.ucDailyWednesday);
            this.Controls.Add(this.ucDailyTuesday);
            this.Controls.Add(this.ucDailyMonday);
            this.Controls.Add(this.lbGuide);
            this.Controls.Add(this.tbTimeZoneName);
            this.Controls.Add(this.lbTimeZoneName);
            this.Controls.Add(this.dgvWeeklyTimeZone);
            this.Name = "FormTimeZone";
            this.Text = "타임존";
            this.Load += new System.EventHandler(this.FormTimeZone_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeeklyTimeZone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.DataGridView dgvWeeklyTimeZone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeZoneIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeZoneName;
        private System.Windows.Forms.Label lbTimeZoneName;
        private System.Windows.Forms.TextBox tbTimeZoneName;
        private System.Windows.Forms.Label lbGuide;
        private ZenneLix.NTimekeeper3.UCDailyTimeZone ucDailyMonday;
        private ZenneLix.NTimekeeper3.UCDailyTimeZone ucDailyTuesday;
        private ZenneLix.NTimekeeper3.UCDailyTimeZone ucDailyWednesday;
        private ZenneLix.NTimekeeper3.UCDailyTimeZone ucDailyThursday;
        private ZenneLix.NTimekeeper3.UCDailyTimeZone ucDailyFriday;
        private ZenneLix.NTimekeeper3.UCDailyTimeZone ucDailySaturday;
        private ZenneLix.NTimekeeper3.UCDailyTimeZone ucDailySunday;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

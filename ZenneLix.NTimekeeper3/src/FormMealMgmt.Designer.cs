namespace ZenneLix.NTimekeeper3
{
    partial class FormMealMgmt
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
            this.dgvMealSchedule = new System.Windows.Forms.DataGridView();
            this.colMealCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMealType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelfPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompanyPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbMeal = new System.Windows.Forms.GroupBox();
            this.lbMealType = new System.Windows.Forms.Label();
            this.cbMealType = new System.Windows.Forms.ComboBox();
            this.lbStartTime = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lbEndTime = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.lbSelfPaid = new System.Windows.Forms.Label();
            this.tbSelfPaid = new System.Windows.Forms.TextBox();
            this.lbCompanyPaid = new System.Windows.Forms.Label();
            this.tbCompanyPaid = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMealSchedule)).BeginInit();
            this.gbMeal.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvMealSchedule
            // 
            this.dgvMealSchedule.AllowUserToAddRows = false;
            this.dgvMealSchedule.AllowUserToDeleteRows = false;
            this.dgvMealSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMealSchedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMealCount,
            this.colMealType,
            this.colStartTime,
            this.colEndTime,
            this.colSelfPaid,
            this.colCompanyPaid});
            this.dgvMealSchedule.ReadOnly = true;
            this.dgvMealSchedule.RowHeadersVisible = false;
            this.dgvMealSchedule.RowTemplate.Height = 23;
            this.dgvMealSchedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMealSchedule.MultiSelect = false;
            this.dgvMealSchedule.Location = new System.Drawing.Point(12, 12);
            this.dgvMealSchedule.Name = "dgvMealSchedule";
            this.dgvMealSchedule.Size = new System.Drawing.Size(560, 518);
            this.dgvMealSchedule.TabIndex = 0;
            this.dgvMealSchedule.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMealSchedule_CellClick);
            // 
            // colMealCount
            // 
            this.colMealCount.HeaderText = "순번";
            this.colMealCount.Name = "colMealCount";
            this.colMealCount.Width = 50;
            // 
            // colMealType
            // 
            this.colMealType.HeaderText = "식사구분";
            this.colMealType.Name = "colMealType";
            this.colMealType.Width = 90;
            // 
            // colStartTime
            // 
            this.colStartTime.HeaderText = "시작시간";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.Width = 90;
            // 
            // colEndTime
            // 
            this.colEndTime.HeaderText = "종료시간";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.Width = 90;
            // 
            // colSelfPaid
            // 
            this.colSelfPaid.HeaderText = "본인부담금";
            this.colSelfPaid.Name = "colSelfPaid";
            this.colSelfPaid.Width = 110;
            // 
            // colCompanyPaid
            // 
            this.colCompanyPaid.HeaderText = "회사부담금";
            this.colCompanyPaid.Name = "colCompanyPaid";
            this.colCompanyPaid.Width = 110;
            // 
            // gbMeal
            // 
            this.gbMeal.Controls.Add(this.lbMealType);
            this.gbMeal.Controls.Add(this.cbMealType);
            this.gbMeal.Controls.Add(this.lbStartTime);
            this.gbMeal.Controls.Add(this.dtpStartTime);
            this.gbMeal.Controls.Add(this.lbEndTime);
            this.gbMeal.Controls.Add(this.dtpEndTime);
            this.gbMeal.Controls.Add(this.lbSelfPaid);
            this.gbMeal.Controls.Add(this.tbSelfPaid);
            this.gbMeal.Controls.Add(this.lbCompanyPaid);
            this.gbMeal.Controls.Add(this.tbCompanyPaid);
            this.gbMeal.Location = new System.Drawing.Point(584, 12);
            this.gbMeal.Name = "gbMeal";
            this.gbMeal.Size = new System.Drawing.Size(252, 196);
            this.gbMeal.TabIndex = 1;
            this.gbMeal.Text = "식수일정";
            // 
            // lbMealType
            // 
            this.lbMealType.AutoSize = true;
            this.lbMealType.Location = new System.Drawing.Point(12, 28);
            this.lbMealType.Name = "lbMealType";
            this.lbMealType.Text = "식사구분";
            // 
            // cbMealType
            // 
            this.cbMealType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMealType.FormattingEnabled = true;
            this.cbMealType.Items.AddRange(new object[] {
            "아침",
            "점심",
            "저녁",
            "간식",
            "야식"});
            this.cbMealType.Location = new System.Drawing.Point(100, 24);
            this.cbMealType.Name = "cbMealType";
            this.cbMealType.Size = new System.Drawing.Size(138, 20);
            this.cbMealType.TabIndex = 0;
            // 
            // lbStartTime
            // 
            this.lbStartTime.AutoSize = true;
            this.lbStartTime.Location = new System.Drawing.Point(12, 60);
            this.lbStartTime.Name = "lbStartTime";
            this.lbStartTime.Text = "시작시간";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.CustomFormat = "HH:mm";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Location = new System.Drawing.Point(100, 56);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(138, 21);
            this.dtpStartTime.TabIndex = 1;
            // 
            // lbEndTime
            // 
            this.lbEndTime.AutoSize = true;
            this.lbEndTime.Location = new System.Drawing.Point(12, 92);
            this.lbEndTime.Name = "lbEndTime";
            this.lbEndTime.Text = "종료시간";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.CustomFormat = "HH:mm";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Location = new System.Drawing.Point(100, 88);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(138, 21);
            this.dtpEndTime.TabIndex = 2;
            // 
            // lbSelfPaid
            // 
            this.lbSelfPaid.AutoSize = true;
            this.lbSelfPaid.Location = new System.Drawing.Point(12, 124);
            this.lbSelfPaid.Name = "lbSelfPaid";
            this.lbSelfPaid.Text = "본인부담금";
            // 
            // tbSelfPaid
            // 
            this.tbSelfPaid.Location = new System.Drawing.Point(100, 120);
            this.tbSelfPaid.Name = "tbSelfPaid";
            this.tbSelfPaid.Size = new System.Drawing.Size(138, 21);
            this.tbSelfPaid.TabIndex = 3;
            this.tbSelfPaid.Text = "0";
            // 
            // lbCompanyPaid
            // 
            this.lbCompanyPaid.AutoSize = true;
            this.lbCompanyPaid.Location = new System.Drawing.Point(12, 156);
            this.lbCompanyPaid.Name = "lbCompanyPaid";
            this.lbCompanyPaid.Text = "회사부담금";
            // 
            // tbCompanyPaid
            // 
            this.tbCompanyPaid.Location = new System.Drawing.Point(100, 152);
            this.tbCompanyPaid.Name = "tbCompanyPaid";
            this.tbCompanyPaid.Size = new System.Drawing.Size(138, 21);
            this.tbCompanyPaid.TabIndex = 4;
            this.tbCompanyPaid.Text = "0";
            // 
            // btnAdd
            // 
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Location = new System.Drawing.Point(584, 220);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(122, 28);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "추가";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Location = new System.Drawing.Point(714, 220);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(122, 28);
            this.btnModify.TabIndex = 3;
            this.btnModify.Text = "수정";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(584, 254);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(122, 28);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(714, 254);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(122, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormMealMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gbMeal);
            this.Controls.Add(this.dgvMealSchedule);
            this.Name = "FormMealMgmt";
            this.Text = "식수일정";
            this.Load += new System.EventHandler(this.FormMealMgmt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMealSchedule)).EndInit();
            this.gbMeal.ResumeLayout(false);
            this.gbMeal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.DataGridView dgvMealSchedule;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMealCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMealType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelfPaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyPaid;
        private System.Windows.Forms.GroupBox gbMeal;
        private System.Windows.Forms.Label lbMealType;
        private System.Windows.Forms.ComboBox cbMealType;
        private System.Windows.Forms.Label lbStartTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lbEndTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label lbSelfPaid;
        private System.Windows.Forms.TextBox tbSelfPaid;
        private System.Windows.Forms.Label lbCompanyPaid;
        private System.Windows.Forms.TextBox tbCompanyPaid;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace ZenneLix.TimeKeeper
{
    partial class MealMonthlyStaticReportForm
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
            this.scMealMonthly = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbMealMonthly = new System.Windows.Forms.GroupBox();
            this.dgvMealMonthly = new System.Windows.Forms.DataGridView();
            this.colMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBreakfast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLunch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDinner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSnack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNightMeal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelfPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompanyPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scMealMonthly)).BeginInit();
            this.scMealMonthly.Panel1.SuspendLayout();
            this.scMealMonthly.Panel2.SuspendLayout();
            this.scMealMonthly.SuspendLayout();
            this.gbMealMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMealMonthly)).BeginInit();
            this.SuspendLayout();
            // 
            // scMealMonthly
            // 
            this.scMealMonthly.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scMealMonthly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMealMonthly.Location = new System.Drawing.Point(3, 3);
            this.scMealMonthly.Name = "scMealMonthly";
            this.scMealMonthly.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMealMonthly.Panel1
            // 
            this.scMealMonthly.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scMealMonthly.Panel2
            // 
            this.scMealMonthly.Panel2.Controls.Add(this.gbMealMonthly);
            this.scMealMonthly.Size = new System.Drawing.Size(842, 536);
            this.scMealMonthly.SplitterDistance = 251;
            this.scMealMonthly.TabIndex = 0;
            // 
            // ucSearchUser
            // 
            this.ucSearchUser.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ucSearchUser.bRetireUsers = false;
            this.ucSearchUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchUser.EnableSearchBtn = true;
            this.ucSearchUser.Location = new System.Drawing.Point(0, 0);
            this.ucSearchUser.Name = "ucSearchUser";
            this.ucSearchUser.Padding = new System.Windows.Forms.Padding(6);
            this.ucSearchUser.Size = new System.Drawing.Size(838, 247);
            this.ucSearchUser.TabIndex = 0;
            this.ucSearchUser.VisibleCbOvercheck = false;
            this.ucSearchUser.VisibleCbReport = true;
            this.ucSearchUser.VisibleClbTA = false;
            this.ucSearchUser.VisiblePrintBtn = true;
            this.ucSearchUser.VisibleTimeFormat = false;
            // 
            // gbMealMonthly
            // 
            this.gbMealMonthly.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbMealMonthly.Controls.Add(this.dgvMealMonthly);
            this.gbMealMonthly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMealMonthly.Location = new System.Drawing.Point(0, 0);
            this.gbMealMonthly.Name = "gbMealMonthly";
            this.gbMealMonthly.Size = new System.Drawing.Size(838, 277);
            this.gbMealMonthly.TabIndex = 0;
            this.gbMealMonthly.TabStop = false;
            this.gbMealMonthly.Text = "식수 월간통계";
            // 
            // dgvMealMonthly
            // 
            this.dgvMealMonthly.AllowUserToAddRows = false;
            this.dgvMealMonthly.AllowUserToDeleteRows = false;
            this.dgvMealMonthly.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMealMonthly.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMonth,
            this.colBreakfast,
            this.colLunch,
            this.colDinner,
            this.colSnack,
            this.colNightMeal,
            this.colCount,
            this.colSelfPaid,
            this.colCompanyPaid,
            this.colTotal});
            this.dgvMealMonthly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMealMonthly.Location = new System.Drawing.Point(3, 17);
            this.dgvMealMonthly.MultiSelect = false;
            this.dgvMealMonthly.Name = "dgvMealMonthly";
            this.dgvMealMonthly.ReadOnly = true;
            this.dgvMealMonthly.RowHeadersVisible = false;
            this.dgvMealMonthly.RowTemplate.Height = 23;
            this.dgvMealMonthly.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMealMonthly.Size = new System.Drawing.Size(832, 257);
            this.dgvMealMonthly.TabIndex = 0;
            // 
            // colMonth
            // 
            this.colMonth.HeaderText = "월";
            this.colMonth.Name = "colMonth";
            this.colMonth.ReadOnly = true;
            this.colMonth.Width = 70;
            // 
            // colBreakfast
            // 
            this.colBreakfast.HeaderText = "아침";
            this.colBreakfast.Name = "colBreakfast";
            this.colBreakfast.ReadOnly = true;
            this.colBreakfast.Width = 55;
            // 
            // colLunch
            // 
            this.colLunch.HeaderText = "점심";
            this.colLunch.Name = "colLunch";
            this.colLunch.ReadOnly = true;
            this.colLunch.Width = 55;
            // 
            // colDinner
            // 
            this.colDinner.HeaderText = "저녁";
            this.colDinner.Name = "colDinner";
            this.colDinner.ReadOnly = true;
            this.colDinner.Width = 55;
            // 
            // colSnack
            // 
            this.colSnack.HeaderText = "간식";
            this.colSnack.Name = "colSnack";
            this.colSnack.ReadOnly = true;
            this.colSnack.Width = 55;
            // 
            // colNightMeal
            // 
            this.colNightMeal.HeaderText = "야식";
            this.colNightMeal.Name = "colNightMeal";
            this.colNightMeal.ReadOnly = true;
            this.colNightMeal.Width = 55;
            // 
            // colCount
            // 
            this.colCount.HeaderText = "횟수";
            this.colCount.Name = "colCount";
            this.colCount.ReadOnly = true;
            this.colCount.Width = 55;
            // 
            // colSelfPaid
            // 
            this.colSelfPaid.HeaderText = "자기부담금";
            this.colSelfPaid.Name = "colSelfPaid";
            this.colSelfPaid.ReadOnly = true;
            this.colSelfPaid.Width = 80;
            // 
            // colCompanyPaid
            // 
            this.colCompanyPaid.HeaderText = "회사부담금";
            this.colCompanyPaid.Name = "colCompanyPaid";
            this.colCompanyPaid.ReadOnly = true;
            this.colCompanyPaid.Width = 80;
            // 
            // colTotal
            // 
            this.colTotal.HeaderText = "합계";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 80;
            // 
            // MealMonthlyStaticReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.scMealMonthly);
            this.Name = "MealMonthlyStaticReportForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "식수 월간통계";
            this.scMealMonthly.Panel1.ResumeLayout(false);
            this.scMealMonthly.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMealMonthly)).EndInit();
            this.scMealMonthly.ResumeLayout(false);
            this.gbMealMonthly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMealMonthly)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scMealMonthly;
        private ZenneLix.NTimekeeper3.UCSearchUser ucSearchUser;
        private System.Windows.Forms.GroupBox gbMealMonthly;
        private System.Windows.Forms.DataGridView dgvMealMonthly;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBreakfast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLunch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDinner;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSnack;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNightMeal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelfPaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyPaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
    }
}

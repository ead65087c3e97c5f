namespace ZenneLix.NTimekeeper3
{
    partial class FormMealPeriodicStatics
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
            this.scMealStatics = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbMealStatics = new System.Windows.Forms.GroupBox();
            this.dgvMealStatics = new System.Windows.Forms.DataGridView();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBreakfast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLunch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDinner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSnack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNightMeal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelfPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompanyPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scMealStatics)).BeginInit();
            this.scMealStatics.Panel1.SuspendLayout();
            this.scMealStatics.Panel2.SuspendLayout();
            this.scMealStatics.SuspendLayout();
            this.gbMealStatics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMealStatics)).BeginInit();
            this.SuspendLayout();
            // 
            // scMealStatics
            // 
            this.scMealStatics.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scMealStatics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMealStatics.Location = new System.Drawing.Point(3, 3);
            this.scMealStatics.Name = "scMealStatics";
            this.scMealStatics.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMealStatics.Panel1
            // 
            this.scMealStatics.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scMealStatics.Panel2
            // 
            this.scMealStatics.Panel2.Controls.Add(this.gbMealStatics);
            this.scMealStatics.Size = new System.Drawing.Size(842, 569);
            this.scMealStatics.SplitterDistance = 251;
            this.scMealStatics.TabIndex = 0;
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
            // gbMealStatics
            // 
            this.gbMealStatics.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbMealStatics.Controls.Add(this.dgvMealStatics);
            this.gbMealStatics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMealStatics.Location = new System.Drawing.Point(0, 0);
            this.gbMealStatics.Name = "gbMealStatics";
            this.gbMealStatics.Size = new System.Drawing.Size(838, 310);
            this.gbMealStatics.TabIndex = 0;
            this.gbMealStatics.TabStop = false;
            this.gbMealStatics.Text = "식수 기간통계";
            // 
            // dgvMealStatics
            // 
            this.dgvMealStatics.AllowUserToAddRows = false;
            this.dgvMealStatics.AllowUserToDeleteRows = false;
            this.dgvMealStatics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMealStatics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserID,
            this.colUserName,
            this.colCompany,
            this.colDepartment,
            this.colBreakfast,
            this.colLunch,
            this.colDinner,
            this.colSnack,
            this.colNightMeal,
            this.colCount,
            this.colSelfPaid,
            this.colCompanyPaid,
            this.colTotal});
            this.dgvMealStatics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMealStatics.Location = new System.Drawing.Point(3, 17);
            this.dgvMealStatics.MultiSelect = false;
            this.dgvMealStatics.Name = "dgvMealStatics";
            this.dgvMealStatics.ReadOnly = true;
            this.dgvMealStatics.RowHeadersVisible = false;
            this.dgvMealStatics.RowTemplate.Height = 23;
            this.dgvMealStatics.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMealStatics.Size = new System.Drawing.Size(832, 290);
            this.dgvMealStatics.TabIndex = 0;
            // 
            // colUserID
            // 
            this.colUserID.HeaderText = "사번";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "이름";
            this.colUserName.Name = "colUserName";
            this.colUserName.ReadOnly = true;
            // 
            // colCompany
            // 
            this.colCompany.HeaderText = "회사";
            this.colCompany.Name = "colCompany";
            this.colCompany.ReadOnly = true;
            // 
            // colDepartment
            // 
            this.colDepartment.HeaderText = "부서";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.ReadOnly = true;
            // 
            // colBreakfast
            // 
            this.colBreakfast.HeaderText = "아침";
            this.colBreakfast.Name = "colBreakfast";
            this.colBreakfast.ReadOnly = true;
            // 
            // colLunch
            // 
            this.colLunch.HeaderText = "점심";
            this.colLunch.Name = "colLunch";
            this.colLunch.ReadOnly = true;
            // 
            // colDinner
            // 
            this.colDinner.HeaderText = "저녁";
            this.colDinner.Name = "colDinner";
            this.colDinner.ReadOnly = true;
            // 
            // colSnack
            // 
            this.colSnack.HeaderText = "간식";
            this.colSnack.Name = "colSnack";
            this.colSnack.ReadOnly = true;
            // 
            // colNightMeal
            // 
            this.colNightMeal.HeaderText = "야식";
            this.colNightMeal.Name = "colNightMeal";
            this.colNightMeal.ReadOnly = true;
            // 
            // colCount
            // 
            this.colCount.HeaderText = "횟수";
            this.colCount.Name = "colCount";
            this.colCount.ReadOnly = true;
            // 
            // colSelfPaid
            // 
            this.colSelfPaid.HeaderText = "자기부담금";
            this.colSelfPaid.Name = "colSelfPaid";
            this.colSelfPaid.ReadOnly = true;
            // 
            // colCompanyPaid
            // 
            this.colCompanyPaid.HeaderText = "회사부담금";
            this.colCompanyPaid.Name = "colCompanyPaid";
            this.colCompanyPaid.ReadOnly = true;
            // 
            // colTotal
            // 
            this.colTotal.HeaderText = "합계";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // FormMealPeriodicStatics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 575);
            this.Controls.Add(this.scMealStatics);
            this.Name = "FormMealPeriodicStatics";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "식수 기간통계";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMealPeriodicStatics_FormClosing);
            this.scMealStatics.Panel1.ResumeLayout(false);
            this.scMealStatics.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMealStatics)).EndInit();
            this.scMealStatics.ResumeLayout(false);
            this.gbMealStatics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMealStatics)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scMealStatics;
        private UCSearchUser ucSearchUser;
        private System.Windows.Forms.GroupBox gbMealStatics;
        private System.Windows.Forms.DataGridView dgvMealStatics;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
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

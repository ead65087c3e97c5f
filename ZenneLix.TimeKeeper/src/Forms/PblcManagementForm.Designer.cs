namespace ZenneLix.TimeKeeper.Forms
{
    partial class PblcManagementForm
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

        private void InitializeComponent()
        {
            this.gbPblcList = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudOvertimeWorkMaxTime = new System.Windows.Forms.NumericUpDown();
            this.nudDeductionTime = new System.Windows.Forms.NumericUpDown();
            this.btnSaveOvertimeSettings = new System.Windows.Forms.Button();
            this.gbPblcList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOvertimeWorkMaxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeductionTime)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPblcList
            // 
            this.gbPblcList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbPblcList.Controls.Add(this.label2);
            this.gbPblcList.Controls.Add(this.label1);
            this.gbPblcList.Controls.Add(this.nudOvertimeWorkMaxTime);
            this.gbPblcList.Controls.Add(this.nudDeductionTime);
            this.gbPblcList.Controls.Add(this.btnSaveOvertimeSettings);
            this.gbPblcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPblcList.Location = new System.Drawing.Point(0, 0);
            this.gbPblcList.Name = "gbPblcList";
            this.gbPblcList.Size = new System.Drawing.Size(303, 159);
            this.gbPblcList.TabIndex = 1;
            this.gbPblcList.TabStop = false;
            this.gbPblcList.Text = "단위(분)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "일일 최대 연장근무 인정시간";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "평일 공제시간";
            // 
            // nudOvertimeWorkMaxTime
            // 
            this.nudOvertimeWorkMaxTime.Location = new System.Drawing.Point(207, 69);
            this.nudOvertimeWorkMaxTime.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.nudOvertimeWorkMaxTime.Name = "nudOvertimeWorkMaxTime";
            this.nudOvertimeWorkMaxTime.Size = new System.Drawing.Size(52, 21);
            this.nudOvertimeWorkMaxTime.TabIndex = 24;
            this.nudOvertimeWorkMaxTime.Value = new decimal(new int[] { 240, 0, 0, 0 });
            // 
            // nudDeductionTime
            // 
            this.nudDeductionTime.Location = new System.Drawing.Point(123, 39);
            this.nudDeductionTime.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.nudDeductionTime.Name = "nudDeductionTime";
            this.nudDeductionTime.Size = new System.Drawing.Size(52, 21);
            this.nudDeductionTime.TabIndex = 22;
            this.nudDeductionTime.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // btnSaveOvertimeSettings
            // 
            this.btnSaveOvertimeSettings.Location = new System.Drawing.Point(106, 118);
            this.btnSaveOvertimeSettings.Name = "btnSaveOvertimeSettings";
            this.btnSaveOvertimeSettings.Size = new System.Drawing.Size(94, 24);
            this.btnSaveOvertimeSettings.TabIndex = 4;
            this.btnSaveOvertimeSettings.Text = "저장";
            this.btnSaveOvertimeSettings.UseVisualStyleBackColor = true;
            this.btnSaveOvertimeSettings.Click += new System.EventHandler(this.btnSaveOvertimeSettings_Click);
            // 
            // PblcManagementForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(303, 159);
            this.Controls.Add(this.gbPblcList);
            this.Name = "PblcManagementForm";
            this.Text = "공공기관 연장근무 설정";
            this.Load += new System.EventHandler(this.PblcManagementForm_Load);
            this.gbPblcList.ResumeLayout(false);
            this.gbPblcList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOvertimeWorkMaxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeductionTime)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbPblcList;
        private System.Windows.Forms.Button btnSaveOvertimeSettings;
        private System.Windows.Forms.NumericUpDown nudOvertimeWorkMaxTime;
        private System.Windows.Forms.NumericUpDown nudDeductionTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}

namespace ZenneLix.NTimekeeper3
{
    partial class UCDailyTimeZone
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
            this.components = new System.ComponentModel.Container();
            this.labelWeekDay = new System.Windows.Forms.Label();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // labelWeekDay
            // 
            this.labelWeekDay.AutoSize = true;
            this.labelWeekDay.Location = new System.Drawing.Point(9, 11);
            this.labelWeekDay.Name = "labelWeekDay";
            this.labelWeekDay.Size = new System.Drawing.Size(41, 12);
            this.labelWeekDay.TabIndex = 0;
            this.labelWeekDay.Text = "월요일";
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(744, 6);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(44, 23);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.Text = "복사";
            this.btnCopy.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(794, 6);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(67, 23);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "붙여넣기";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // UCDailyTimeZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.labelWeekDay);
            this.DoubleBuffered = true;
            this.Name = "UCDailyTimeZone";
            this.Size = new System.Drawing.Size(864, 35);
            this.Load += new System.EventHandler(this.UCDailyTimeZone_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UCDailyTimeZone_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UCDailyTimeZone_MouseDown);
            this.MouseLeave += new System.EventHandler(this.UCDailyTimeZone_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UCDailyTimeZone_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UCDailyTimeZone_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelWeekDay;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnApply;
    }
}

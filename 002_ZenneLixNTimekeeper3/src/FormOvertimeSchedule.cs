using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 연장근무 일정 (rbOvertimeSchedule), opened by FormMain as an MDI child.
    /// </summary>
    public class FormOvertimeSchedule : Form
    {
        public FormOvertimeSchedule()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormOvertimeSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormOvertimeSchedule";
            this.Text = "연장근무";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

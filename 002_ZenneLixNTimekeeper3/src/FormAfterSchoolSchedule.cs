using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 방과후 일정 (rbAfterSchoolSchedule, hidden by FormMain), opened as an MDI child.
    /// </summary>
    public class FormAfterSchoolSchedule : Form
    {
        public FormAfterSchoolSchedule()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormAfterSchoolSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormAfterSchoolSchedule";
            this.Text = "방과후 일정";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

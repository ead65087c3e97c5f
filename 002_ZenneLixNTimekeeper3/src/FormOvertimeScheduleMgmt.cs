using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 연장근무 일정 관리 (rbOvertimeScheduleMgmt), opened by FormMain as an MDI child.
    /// </summary>
    public class FormOvertimeScheduleMgmt : Form
    {
        public FormOvertimeScheduleMgmt()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormOvertimeScheduleMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormOvertimeScheduleMgmt";
            this.Text = "연장근무 관리";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

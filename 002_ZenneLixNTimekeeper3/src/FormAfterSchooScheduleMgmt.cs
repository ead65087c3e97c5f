using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 방과후 일정 관리 (rbAfterSchoolScheduleMgmt, hidden by FormMain), opened as an MDI child.
    /// </summary>
    public class FormAfterSchooScheduleMgmt : Form
    {
        public FormAfterSchooScheduleMgmt()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormAfterSchooScheduleMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormAfterSchooScheduleMgmt";
            this.Text = "방과후 일정 관리";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

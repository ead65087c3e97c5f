using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 세부조회 (rbTADetail), opened by FormMain as an MDI child; 003 opens it as
    /// userDetailedWorkReportForm.
    /// </summary>
    public class FormUserDetailedWork : Form
    {
        public FormUserDetailedWork(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormUserDetailedWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormUserDetailedWork";
            this.Text = "근태 세부조회";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

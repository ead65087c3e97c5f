using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 일일보고 (rbnBtnUserDailyReport), opened by MDIParent with the shared PrintDocument.
    /// </summary>
    public class UserDailyReportForm : Form
    {
        public UserDailyReportForm(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserDailyReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "UserDailyReportForm";
            this.Text = "근태 일일보고";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

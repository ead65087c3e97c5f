using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 식수 월간통계 (rbnBtnMonthlyStaticReport), opened by MDIParent with the shared PrintDocument.
    /// </summary>
    public class MealMonthlyStaticReportForm : Form
    {
        public MealMonthlyStaticReportForm(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MealMonthlyStaticReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "MealMonthlyStaticReportForm";
            this.Text = "식수 월간통계";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

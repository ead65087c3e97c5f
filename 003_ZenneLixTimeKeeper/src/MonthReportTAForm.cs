using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 월별출퇴근 (rbnBtnMonthReportTA), opened by MDIParent.
    /// </summary>
    public class MonthReportTAForm : Form
    {
        public MonthReportTAForm()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MonthReportTAForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "MonthReportTAForm";
            this.Text = "월별출퇴근";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

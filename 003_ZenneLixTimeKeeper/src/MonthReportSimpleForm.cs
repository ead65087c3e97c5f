using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 월별보고 (rbnBtnMonthReportSimple), opened by MDIParent.
    /// </summary>
    public class MonthReportSimpleForm : Form
    {
        public MonthReportSimpleForm()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MonthReportSimpleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "MonthReportSimpleForm";
            this.Text = "근태 월별보고";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "T4 Rep" (rbtT4Report on the hidden payroll tab), opened by MDIParent.
    /// </summary>
    public class PayrollT4ReportForm : Form
    {
        public PayrollT4ReportForm(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PayrollT4ReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "PayrollT4ReportForm";
            this.Text = "T4 Report";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

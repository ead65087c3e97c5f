using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "Annual Rep" (rbnAnnualReport on the hidden payroll tab), opened by MDIParent.
    /// </summary>
    public class PayrollAnnualReportForm : Form
    {
        public PayrollAnnualReportForm(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PayrollAnnualReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "PayrollAnnualReportForm";
            this.Text = "Annual Report";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

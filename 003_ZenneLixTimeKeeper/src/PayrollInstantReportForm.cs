using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "Inst/Search" (rbnInstallPayroll on the hidden payroll tab), opened by MDIParent.
    /// </summary>
    public class PayrollInstantReportForm : Form
    {
        public PayrollInstantReportForm(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PayrollInstantReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "PayrollInstantReportForm";
            this.Text = "Instant Payroll Search";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "CRA Monthly" (rbnCRAMonthlyReport on the hidden payroll tab), opened by MDIParent.
    /// </summary>
    public class PayrollMontlyCRAReportForm : Form
    {
        public PayrollMontlyCRAReportForm(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PayrollMontlyCRAReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "PayrollMontlyCRAReportForm";
            this.Text = "CRA Monthly Report";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

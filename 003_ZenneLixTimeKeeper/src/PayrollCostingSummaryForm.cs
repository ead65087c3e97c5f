using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "Salary Sum" (rbnPayrollCostingSummary on the hidden payroll tab), opened by MDIParent.
    /// </summary>
    public class PayrollCostingSummaryForm : Form
    {
        public PayrollCostingSummaryForm(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PayrollCostingSummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "PayrollCostingSummaryForm";
            this.Text = "Salary Summary";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "Tax Rate" (rbnTaxRate on the hidden payroll tab), opened by MDIParent.
    /// </summary>
    public class TaxRatesForm : Form
    {
        public TaxRatesForm()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TaxRatesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "TaxRatesForm";
            this.Text = "Tax Rates";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

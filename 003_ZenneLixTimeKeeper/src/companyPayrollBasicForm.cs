using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "Payroll Set" (rbnCompanyPayrollBasicInfo on the hidden payroll tab), opened by
    /// MDIParent.
    /// </summary>
    public class companyPayrollBasicForm : Form
    {
        public companyPayrollBasicForm()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // companyPayrollBasicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "companyPayrollBasicForm";
            this.Text = "Payroll Settings";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

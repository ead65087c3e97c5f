using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "User Info" (rbnPayrollBasicInfo on the hidden payroll tab), opened by MDIParent.
    /// </summary>
    public class UserPayrollBasicInfoForm : Form
    {
        public UserPayrollBasicInfoForm(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserPayrollBasicInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "UserPayrollBasicInfoForm";
            this.Text = "Payroll User Info";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 식수정보 조회수정 (rbFSInquiry). FormMain passes the logged-in user id, 003 (as
    /// MealAccessLogManagementForm) the login role.
    /// </summary>
    public class FormMealAccessLogMgmt : Form
    {
        public FormMealAccessLogMgmt(PrintDocument printDoc, string userType)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormMealAccessLogMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormMealAccessLogMgmt";
            this.Text = "식수 조회수정";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

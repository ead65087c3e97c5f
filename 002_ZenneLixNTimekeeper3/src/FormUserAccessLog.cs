using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 근태정보 조회수정 (rbTAInquiryModify). FormMain passes the logged-in user id, 003 (as
    /// userAceessLogListForm) the login role.
    /// </summary>
    public class FormUserAccessLog : Form
    {
        public FormUserAccessLog(PrintDocument printDoc, string userType)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormUserAccessLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormUserAccessLog";
            this.Text = "근태 조회수정";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

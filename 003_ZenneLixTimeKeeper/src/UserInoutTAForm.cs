using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 신호열람 (rbnBtnUserInOutReport), opened by MDIParent with the shared PrintDocument.
    /// </summary>
    public class UserInoutTAForm : Form
    {
        public UserInoutTAForm(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserInoutTAForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "UserInoutTAForm";
            this.Text = "신호열람";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// SMS관리 (rbSMSMgmt): SMS settings and receivers. MDIParent shows it modally and reloads the
    /// SMS data from DBManager when it returns OK.
    /// </summary>
    public class SMSMgmtForm : Form
    {
        public SMSMgmtForm()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SMSMgmtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Name = "SMSMgmtForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS관리";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

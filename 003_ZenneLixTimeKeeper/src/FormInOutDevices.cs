using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// A notice of mesg for duration milliseconds.
    /// </summary>
    public delegate void ShowInOutNotificationDelegate(string mesg, int duration);

    /// <summary>
    /// 입퇴실관리 (rbInOutDeviceMgmt). MDIParent creates the one instance and shows it again on
    /// every click, so closing it only hides it until SetCloseFlag has been called.
    /// ShowInOutNotificationEvent asks MDIParent to show a FormNotification.
    /// </summary>
    public class FormInOutDevices : Form
    {
        public static event ShowInOutNotificationDelegate ShowInOutNotificationEvent;

        bool bCloseFlag = false;

        public FormInOutDevices()
        {
            InitializeComponent();
        }

        public void SetCloseFlag()
        {
            bCloseFlag = true;
        }

        private void FormInOutDevices_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bCloseFlag && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormInOutDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormInOutDevices";
            this.Text = "입퇴실관리";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInOutDevices_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

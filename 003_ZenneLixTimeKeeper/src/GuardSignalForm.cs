using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 방범신호 (rbnBtnGuardSignal), opened by MDIParent with the shared PrintDocument.
    /// </summary>
    public class GuardSignalForm : Form
    {
        public GuardSignalForm(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GuardSignalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "GuardSignalForm";
            this.Text = "방범신호";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

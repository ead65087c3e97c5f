using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 얼굴인식 타임존 (rbSetTimeZone), a new instance shown by MDIParent on every click.
    /// </summary>
    public class TimeZoneFRForm : Form
    {
        public TimeZoneFRForm()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TimeZoneFRForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "TimeZoneFRForm";
            this.Text = "얼굴인식 타임존";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

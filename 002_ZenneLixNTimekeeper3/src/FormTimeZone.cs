using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 타임존 (rbTimezone), opened by FormMain as an MDI child; 003 opens it as TimeZoneForm.
    /// </summary>
    public class FormTimeZone : Form
    {
        public FormTimeZone()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormTimeZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormTimeZone";
            this.Text = "타임존";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

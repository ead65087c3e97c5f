using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Help window for one PDF next to the exe (TIMEKEEPER.pdf, SMART-F1.pdf, FA-1000.pdf), titled
    /// with the ribbon button's text. Shown by FormMain and by 003's MDIParent and FormMain.
    /// </summary>
    public class FormHelp : Form
    {
        public FormHelp(string pdfPath, string title)
        {
            InitializeComponent();
            this.Text = title;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "FormHelp";
            this.Text = "도움말";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

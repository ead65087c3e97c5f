using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// First-run wizard. FormMain shows it modally when the config has IS_FIRST and sets CRYPTO=Y when
    /// it returns OK.
    /// </summary>
    public class FormWizard : Form
    {
        public FormWizard()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 360);
            this.Name = "FormWizard";
            this.Text = "초기 설정 마법사";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

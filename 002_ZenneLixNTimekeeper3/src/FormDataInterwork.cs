using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 정보통신 (rbDataInterwork): user data exchange with the terminals, modal from FormMain; 003
    /// opens it as dataInterworkForm. updateCommState pauses (false) and resumes (true) FormMain's
    /// terminal polling while it talks to the terminals.
    /// </summary>
    public class FormDataInterwork : Form
    {
        public static event ToggleCommStatus updateCommState;

        public FormDataInterwork()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDataInterwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormDataInterwork";
            this.Text = "정보통신";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

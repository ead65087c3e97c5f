using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 신호조회 (rbACInquiry), opened by FormMain as an MDI child; 003 opens it as checkSignalForm.
    /// </summary>
    public class FormCheckSignal : Form
    {
        public FormCheckSignal(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCheckSignal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormCheckSignal";
            this.Text = "신호조회";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

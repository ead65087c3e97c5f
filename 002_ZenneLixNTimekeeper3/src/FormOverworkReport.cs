using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Overwork report (rbTAOverwork), opened by FormMain as an MDI child with the shared
    /// PrintDocument.
    /// </summary>
    public class FormOverworkReport : Form
    {
        public FormOverworkReport(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormOverworkReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormOverworkReport";
            this.Text = "근태 연장근무보고서";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

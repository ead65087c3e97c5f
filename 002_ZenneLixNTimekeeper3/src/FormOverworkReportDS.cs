using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Printable overwork report; FormMain only declares a field of this type.
    /// </summary>
    public class FormOverworkReportDS : Form
    {
        public FormOverworkReportDS()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormOverworkReportDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormOverworkReportDS";
            this.Text = "연장근무보고서 인쇄";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 식수 기간통계 (rbFSStat), opened by FormMain as an MDI child; 003 opens it as
    /// MealPeriodicStaticReportForm.
    /// </summary>
    public class FormMealPeriodicStatics : Form
    {
        public FormMealPeriodicStatics(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormMealPeriodicStatics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormMealPeriodicStatics";
            this.Text = "식수 기간통계";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 휴일설정 (rbShiftAdjust), opened by FormMain as an MDI child; 003 opens it as ShiftAdjustmentForm.
    /// </summary>
    public class FormShiftAdjustment : Form
    {
        public FormShiftAdjustment()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormShiftAdjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormShiftAdjustment";
            this.Text = "휴일설정";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

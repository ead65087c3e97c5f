using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 근무적용 (rbShiftAssign), opened by FormMain as an MDI child; 003 opens it as ShiftCodeAssignForm.
    /// </summary>
    public class FormShiftCodeAssign : Form
    {
        public FormShiftCodeAssign()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormShiftCodeAssign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormShiftCodeAssign";
            this.Text = "근무적용";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

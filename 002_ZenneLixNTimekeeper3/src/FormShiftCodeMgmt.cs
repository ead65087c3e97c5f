using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 근무편성 (rbShiftSchedule), opened by FormMain as an MDI child; 003 opens it as
    /// ShiftCodeManagementForm.
    /// </summary>
    public class FormShiftCodeMgmt : Form
    {
        public FormShiftCodeMgmt()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormShiftCodeMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormShiftCodeMgmt";
            this.Text = "근무편성";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

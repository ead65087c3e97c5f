using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 출입통제 (rbDoor), opened by FormMain as an MDI child; 003 opens it as DoorLockSetForm.
    /// </summary>
    public class FormDoorMgmt : Form
    {
        public FormDoorMgmt()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDoorMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormDoorMgmt";
            this.Text = "출입통제";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

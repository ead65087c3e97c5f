using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 식수일정 (rbMealSchedule): the meal periods. FormMain opens it as an MDI child; 003 opens it as
    /// MealManagementForm. UpdateMealScheduleHandlerAction tells FormCommDisplay the schedule changed.
    /// </summary>
    public class FormMealMgmt : Form
    {
        public delegate void UpdateMealScheduleHandler();
        public static event UpdateMealScheduleHandler UpdateMealScheduleHandlerAction;

        public FormMealMgmt()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormMealMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormMealMgmt";
            this.Text = "식수일정";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

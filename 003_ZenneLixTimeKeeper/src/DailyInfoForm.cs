namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 오늘: today's summary, docked in MDIParent's dockPanel (rbnBtnTodayInfo, rbnBtnCommDisplay).
    /// Its type name is the persist string in DockPanel.config.
    /// </summary>
    public class DailyInfoForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public DailyInfoForm()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DailyInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Name = "DailyInfoForm";
            this.Text = "오늘";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 로그수신: the live list of terminal signals, docked in MDIParent's dockPanel (rbnBtnLogList,
    /// rbnBtnCommDisplay). Its type name is the persist string in DockPanel.config.
    /// </summary>
    public class commDisplay : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public commDisplay()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // commDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 345);
            this.Name = "commDisplay";
            this.Text = "로그수신";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

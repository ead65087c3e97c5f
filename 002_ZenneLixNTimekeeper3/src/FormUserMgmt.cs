using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 사용자관리 (rbUserMgmt), opened by FormMain as an MDI child; 003 opens it as
    /// userManagementForm. setCodeManagerHandlerAction asks 003's MDIParent to open the code form
    /// on the given code kind.
    /// </summary>
    public class FormUserMgmt : Form
    {
        public delegate void setCodeManagerHandler(String initType);
        public static event setCodeManagerHandler setCodeManagerHandlerAction;

        public FormUserMgmt(PrintDocument printDoc)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormUserMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Name = "FormUserMgmt";
            this.Text = "사용자관리";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

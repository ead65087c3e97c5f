using System;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 코드관리 (rbCodeMgmt): company, department and other codes. Modal from FormMain; 003 opens it
    /// as CodeManagementForm and calls setInitType with the code kind to show first. UpdateCodeAction
    /// tells the open report forms that the codes changed.
    /// </summary>
    public class FormCodeMgmt : Form
    {
        public delegate void UpdateCodeHandler();
        public static event UpdateCodeHandler UpdateCodeAction;

        string initType;

        public FormCodeMgmt()
        {
            InitializeComponent();
        }

        public void setInitType(String initType)
        {
            this.initType = initType;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCodeMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Name = "FormCodeMgmt";
            this.Text = "코드관리";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

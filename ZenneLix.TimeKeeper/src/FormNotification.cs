/*
 * Shows a message in a topmost window that has no taskbar button. The constructor starts
 * timerClose, and its first tick closes the form, so the notice lasts about duration milliseconds.
 * The form is placed near the bottom right of the primary screen's working area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// A small notice at the bottom right of the screen that closes itself after duration
    /// milliseconds (MDIParent shows one per ShowInOutNotificationEvent).
    /// </summary>
    public class FormNotification : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblMessage;
        private Timer timerClose;

        public FormNotification(string message, int duration)
        {
            InitializeComponent();

            lblMessage.Text = message;
            // Timer.Interval does not accept zero or less, so duration must be positive or the
            // constructor throws.
            timerClose.Interval = duration;
            timerClose.Start();

            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Width and Height already hold the size that InitializeComponent set, so this puts
            // the form 10 pixels inside the working area's bottom-right corner. StartPosition
            // Manual keeps Show from moving it.
            this.Location = new Point(area.Right - this.Width - 10, area.Bottom - this.Height - 10);
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // Mono ignores Close while another form is shown modally, so the timer keeps running
            // until the notice is gone; it is disposed with the form.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMessage = new System.Windows.Forms.Label();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(10);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerClose
            // 
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // FormNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(320, 100);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormNotification";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "알림";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
        #endregion
    }
}

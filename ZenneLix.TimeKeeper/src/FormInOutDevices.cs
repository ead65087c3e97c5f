using System;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// A notice of mesg for duration milliseconds.
    /// </summary>
    public delegate void ShowInOutNotificationDelegate(string mesg, int duration);

    /// <summary>
    /// 입퇴실관리 (rbInOutDeviceMgmt). MDIParent creates the one instance and shows it again on
    /// every click, so closing it only hides it until SetCloseFlag has been called.
    /// It lists the room entries/exits (입실/퇴실) the polled terminals hand over through
    /// FPClient.HandOverInOutEvent, and asks MDIParent for a FormNotification of each one
    /// through ShowInOutNotificationEvent, also while it is hidden.
    /// </summary>
    public class FormInOutDevices : Form
    {
        public static event ShowInOutNotificationDelegate ShowInOutNotificationEvent;

        bool bCloseFlag = false;

        private System.Windows.Forms.DataGridView dgvInOutList;

        public FormInOutDevices()
        {
            InitializeComponent();

            // Events come from the polling threads; the handle made here lets them be marshalled
            // to the UI thread before the form is first shown.
            CreateHandle();
            FPClient.HandOverInOutEvent += FPClient_HandOverInOutEvent;
        }

        public void SetCloseFlag()
        {
            bCloseFlag = true;
        }

        private void FPClient_HandOverInOutEvent(InOutEvent inOutEvent)
        {
            if (this.InvokeRequired)
            {
                HandOverInOutEventDelegate d = new HandOverInOutEventDelegate(FPClient_HandOverInOutEvent);
                this.BeginInvoke(d, new object[] { inOutEvent });
                return;
            }

            string time = inOutEvent.dtEventDate.ToString("yyyy-MM-dd HH:mm:ss");
            dgvInOutList.Rows.Add(time, inOutEvent.FPLocation, inOutEvent.FPSystemIP, inOutEvent.stAuthID, inOutEvent.userID, inOutEvent.userName, inOutEvent.eventType);
            dgvInOutList.FirstDisplayedScrollingRowIndex = dgvInOutList.Rows.Count - 1;

            ShowInOutNotificationEvent?.Invoke(string.Format("[{0}] {1}\n{2} {3}", inOutEvent.FPLocation, time, inOutEvent.userName, inOutEvent.eventType), 5 * 1000);
        }

        private void FormInOutDevices_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bCloseFlag && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                FPClient.HandOverInOutEvent -= FPClient_HandOverInOutEvent;
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.dgvInOutList = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInOutList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvInOutList
            // 
            this.dgvInOutList.AllowUserToAddRows = false;
            this.dgvInOutList.AllowUserToDeleteRows = false;
            this.dgvInOutList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInOutList.ColumnCount = 7;
            this.dgvInOutList.Columns[0].HeaderText = "시간";
            this.dgvInOutList.Columns[1].HeaderText = "장소";
            this.dgvInOutList.Columns[2].HeaderText = "장비IP";
            this.dgvInOutList.Columns[3].HeaderText = "인증ID";
            this.dgvInOutList.Columns[4].HeaderText = "사번";
            this.dgvInOutList.Columns[5].HeaderText = "이름";
            this.dgvInOutList.Columns[6].HeaderText = "구분";
            this.dgvInOutList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInOutList.Name = "dgvInOutList";
            this.dgvInOutList.ReadOnly = true;
            this.dgvInOutList.RowHeadersVisible = false;
            this.dgvInOutList.TabIndex = 0;
            // 
            // FormInOutDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.dgvInOutList);
            this.Name = "FormInOutDevices";
            this.Text = "입퇴실관리";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInOutDevices_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInOutList)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

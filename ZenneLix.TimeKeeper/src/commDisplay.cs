/*
 * Shows a live list of terminal signals in a read-only grid that holds at most maxCount rows. The
 * constructor subscribes one handler to events raised by FPClient and MDIParent. The handler moves
 * each call onto the UI thread with BeginInvoke, adds a row and drops the oldest beyond the cap.
 * Dispose removes both subscriptions, so a closed list stops receiving signals.
 */
using System;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 로그수신: the live list of terminal signals, docked in MDIParent's dockPanel (rbnBtnLogList,
    /// rbnBtnCommDisplay). Its type name is the persist string in DockPanel.config.
    /// Rows come from the polled terminals (FPClient) and the face terminals (MDIParent).
    /// </summary>
    public class commDisplay : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Used only to log exceptions raised while adding rows.
        /// </summary>
        fileDataManager fdm;
        //callback을 위한 delegate부분 declare
        public delegate void updateLogDataDelegate(string SignalType, string FPUseType, string userID, string userAuthID, string userName, string FTEventTime, string FTEventType, string FPIP, string FPID, string FPLocation, string userDepartment, string photoID);

        /// <summary>
        /// 화면에 남겨두는 최대 행 수
        /// </summary>
        private int maxCount = 500;

        private System.Windows.Forms.DataGridView dgvLogList;
        private System.ComponentModel.IContainer components = null;

        public commDisplay()
        {
            InitializeComponent();

            fdm = new fileDataManager();

            // The handle is made here, on the UI thread, so signals raised by the polling threads
            // are marshalled to it even while the list is not shown yet.
            CreateHandle();

            //delegate Action,
            FPClient.UpdateLogToListHandlerAction += new FPClient.UpdateLogToListHandler(commManager_UpdateLogToListHandlerAction);
            MDIParent.UpdateLogToListHandlerAction += new MDIParent.UpdateCvtLogToListHandler(commManager_UpdateLogToListHandlerAction);
        }

        /// <summary>
        /// The parameters must match updateLogDataDelegate so the same method can be queued again
        /// through BeginInvoke.
        /// </summary>
        public void commManager_UpdateLogToListHandlerAction(string SignalType, string FPUseType, string userID, string userAuthID, string userName, string FTEventTime, string FTEventType, string FPIP, string FPID, string FPLocation, string userDepartment, string photoID)
        {
            try
            {
                if (dgvLogList.InvokeRequired)
                {
                    // BeginInvoke posts the same call with the same arguments to the handle's
                    // thread and returns at once, so the raising thread never waits on the grid.
                    // The queued call then takes the else branch.
                    updateLogDataDelegate dlgt = new updateLogDataDelegate(commManager_UpdateLogToListHandlerAction);
                    BeginInvoke(dlgt, new object[] { SignalType, FPUseType, userID, userAuthID, userName, FTEventTime, FTEventType, FPIP, FPID, FPLocation, userDepartment, photoID });
                }
                else
                {
                    string typeName = FPUseType;
                    // Codes 001 and 002 get readable labels; any other code is shown as received.
                    if (FPUseType == "001")
                        typeName = "근태";
                    else if (FPUseType == "002")
                        typeName = "식수";

                    // The array order must match the 11 columns built in InitializeComponent.
                    // photoID is accepted but not shown.
                    dgvLogList.Rows.Add(new string[] { typeName, SignalType, userID, userAuthID, userName, FTEventTime, FTEventType, FPIP, FPID, FPLocation, userDepartment });
                    dgvLogList.FirstDisplayedScrollingRowIndex = dgvLogList.Rows.Count - 1;

                    // Trimming after each add keeps at most maxCount rows; with 500, the 501st row
                    // pushes out row 0.
                    if (dgvLogList.Rows.Count > maxCount)
                        dgvLogList.Rows.RemoveAt(0);
                }
            }
            catch (Exception e)
            {
                fdm.logAdder(e.StackTrace.ToString() + "\n"
                        + e.Message + "\n"
                        + e.Source);
            }
        }

        /// <summary>
        /// Detaches the handlers attached in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing with a new delegate works because delegates compare equal by target and
                // method. Without this, the events would keep calling the disposed list and keep
                // it reachable.
                FPClient.UpdateLogToListHandlerAction -= new FPClient.UpdateLogToListHandler(commManager_UpdateLogToListHandlerAction);
                MDIParent.UpdateLogToListHandlerAction -= new MDIParent.UpdateCvtLogToListHandler(commManager_UpdateLogToListHandlerAction);
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Columns are created by count and addressed by index, so adding or reordering one needs
        /// the same change to the row array in the handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvLogList = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvLogList
            // 
            this.dgvLogList.AllowUserToAddRows = false;
            this.dgvLogList.AllowUserToDeleteRows = false;
            this.dgvLogList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvLogList.ColumnCount = 11;
            this.dgvLogList.Columns[0].HeaderText = "구분";
            this.dgvLogList.Columns[1].HeaderText = "신호";
            this.dgvLogList.Columns[2].HeaderText = "사번";
            this.dgvLogList.Columns[3].HeaderText = "인증ID";
            this.dgvLogList.Columns[4].HeaderText = "이름";
            this.dgvLogList.Columns[5].HeaderText = "시간";
            this.dgvLogList.Columns[6].HeaderText = "인증정보";
            this.dgvLogList.Columns[7].HeaderText = "수신장비IP";
            this.dgvLogList.Columns[8].HeaderText = "장비ID";
            this.dgvLogList.Columns[9].HeaderText = "장소";
            this.dgvLogList.Columns[10].HeaderText = "부서";
            this.dgvLogList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLogList.Name = "dgvLogList";
            this.dgvLogList.ReadOnly = true;
            this.dgvLogList.RowHeadersVisible = false;
            this.dgvLogList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogList.TabIndex = 0;
            // 
            // commDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 345);
            this.Controls.Add(this.dgvLogList);
            this.Name = "commDisplay";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockBottom;
            this.Text = "로그수신";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogList)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

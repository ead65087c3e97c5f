/*
 * Lists the registered terminals that DBManager returns, and lets the user check their status or
 * open their doors from a grid. Load starts the file log, subscribes loadDeviceList to
 * FindDeviceForm's static save event and fills the grid. Each status check or door opening runs on
 * its own background thread for each selected row. That thread makes an FPClient through
 * createClient, which records it in fpClients under a lock, logs the outcome and passes it to
 * updateDeviceStatus, which moves the update onto the UI thread. FormClosing unsubscribes from the
 * event and disposes every client recorded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DoorManager
{
    /// <summary>
    /// 출입문 관리 메인 화면: 등록된 출입기 목록, 장비검색, 상태확인(ping, 문상태, 로그수), 문열기
    /// </summary>
    public class DoorManagerForm : Form
    {
        /// <summary>
        /// Same signature as updateDeviceStatus, so a worker thread can hand its arguments to
        /// Invoke.
        /// </summary>
        public delegate void updateDeviceStatusDelegate(int rowIndex, string status, string doorStatus, string logCount);

        private DataGridView dgvDeviceList;
        private DataGridViewTextBoxColumn dgvDeviceID;
        private DataGridViewTextBoxColumn dgvDeviceIP;
        private DataGridViewTextBoxColumn dgvDevicePort;
        private DataGridViewTextBoxColumn dgvLocation;
        private DataGridViewTextBoxColumn dgvCompanyName;
        private DataGridViewTextBoxColumn dgvUseType;
        private DataGridViewTextBoxColumn dgvActivation;
        private DataGridViewTextBoxColumn dgvStatus;
        private DataGridViewTextBoxColumn dgvDoorStatus;
        private DataGridViewTextBoxColumn dgvLogCount;
        private FlowLayoutPanel panelButtons;
        private Button btnFindDevice;
        private Button btnCheckStatus;
        private Button btnOpenDoor;
        private NumericUpDown nudDoorTime;
        private Label lbDoorTime;
        private IContainer components = null;

        private DBManager dbm;
        private fileDataManager fdm;
        /// <summary>
        /// Clients stay here after use until FormClosing disposes them; worker threads add to it,
        /// so every access takes a lock on the list.
        /// </summary>
        private List<FPClient> fpClients = new List<FPClient>();

        public DoorManagerForm()
        {
            InitializeComponent();
            // Created here rather than in Load, because Load calls loadDeviceList, which needs it.
            dbm = new DBManager();
            this.Load += new EventHandler(DoorManagerForm_Load);
            this.FormClosing += new FormClosingEventHandler(DoorManagerForm_FormClosing);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvDeviceList = new System.Windows.Forms.DataGridView();
            this.dgvDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDevicePort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvActivation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDoorStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLogCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFindDevice = new System.Windows.Forms.Button();
            this.btnCheckStatus = new System.Windows.Forms.Button();
            this.lbDoorTime = new System.Windows.Forms.Label();
            this.nudDoorTime = new System.Windows.Forms.NumericUpDown();
            this.btnOpenDoor = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDoorTime)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDeviceList
            // 
            this.dgvDeviceList.AllowUserToAddRows = false;
            this.dgvDeviceList.AllowUserToDeleteRows = false;
            this.dgvDeviceList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDeviceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvDeviceID, this.dgvDeviceIP, this.dgvDevicePort, this.dgvLocation, this.dgvCompanyName,
            this.dgvUseType, this.dgvActivation, this.dgvStatus, this.dgvDoorStatus, this.dgvLogCount});
            this.dgvDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeviceList.MultiSelect = false;
            this.dgvDeviceList.Name = "dgvDeviceList";
            this.dgvDeviceList.ReadOnly = true;
            this.dgvDeviceList.RowHeadersVisible = false;
            this.dgvDeviceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeviceID.HeaderText = "ID";
            this.dgvDeviceIP.HeaderText = "IP";
            this.dgvDevicePort.HeaderText = "Port";
            this.dgvLocation.HeaderText = "위치";
            this.dgvCompanyName.HeaderText = "회사";
            this.dgvUseType.HeaderText = "용도";
            this.dgvActivation.HeaderText = "사용";
            this.dgvStatus.HeaderText = "상태";
            this.dgvDoorStatus.HeaderText = "문상태";
            this.dgvLogCount.HeaderText = "로그수";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnFindDevice);
            this.panelButtons.Controls.Add(this.btnCheckStatus);
            this.panelButtons.Controls.Add(this.lbDoorTime);
            this.panelButtons.Controls.Add(this.nudDoorTime);
            this.panelButtons.Controls.Add(this.btnOpenDoor);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Height = 36;
            this.panelButtons.Name = "panelButtons";
            this.btnFindDevice.Name = "btnFindDevice";
            this.btnFindDevice.Size = new System.Drawing.Size(90, 27);
            this.btnFindDevice.Text = "장비검색";
            this.btnFindDevice.Click += new System.EventHandler(this.btnFindDevice_Click);
            this.btnCheckStatus.Name = "btnCheckStatus";
            this.btnCheckStatus.Size = new System.Drawing.Size(90, 27);
            this.btnCheckStatus.Text = "상태확인";
            this.btnCheckStatus.Click += new System.EventHandler(this.btnCheckStatus_Click);
            this.lbDoorTime.AutoSize = true;
            this.lbDoorTime.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.lbDoorTime.Name = "lbDoorTime";
            this.lbDoorTime.Text = "열림시간(초)";
            this.nudDoorTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDoorTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDoorTime.Name = "nudDoorTime";
            this.nudDoorTime.Size = new System.Drawing.Size(60, 21);
            this.nudDoorTime.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.btnOpenDoor.Name = "btnOpenDoor";
            this.btnOpenDoor.Size = new System.Drawing.Size(90, 27);
            this.btnOpenDoor.Text = "문열기";
            this.btnOpenDoor.Click += new System.EventHandler(this.btnOpenDoor_Click);
            // 
            // DoorManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 510);
            this.Controls.Add(this.dgvDeviceList);
            this.Controls.Add(this.panelButtons);
            this.Name = "DoorManagerForm";
            this.Text = "출입문 관리";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDoorTime)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.ResumeLayout(false);
        }

        private void DoorManagerForm_Load(object sender, EventArgs e)
        {
            // 로그 폴더를 만들고 7일 지난 로그를 지운다
            fdm = new fileDataManager();
            fileDataManager.deleteOldLogFile();
            fdm.logAdder(" DoorManager 시작");

            // The event is static, so without the removal at closing it would keep calling
            // loadDeviceList on this form. Removing with a new delegate works because delegates
            // compare equal by target and method.
            FindDeviceForm.saveModuleListHandlerAction += new FindDeviceForm.saveModuleListHandler(loadDeviceList);
            loadDeviceList();
        }

        private void DoorManagerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FindDeviceForm.saveModuleListHandlerAction -= new FindDeviceForm.saveModuleListHandler(loadDeviceList);
            // A worker thread may still be inside createClient, so the lock keeps the list from
            // changing during disposal.
            lock (fpClients)
            {
                foreach (FPClient fpc in fpClients)
                    fpc.Dispose();
                fpClients.Clear();
            }
        }

        /// <summary>
        /// 등록된 출입기 목록을 DB에서 다시 읽는다. 장비검색 화면에서 추가/삭제하면 호출된다.
        /// </summary>
        private void loadDeviceList()
        {
            try
            {
                // Rows are rebuilt from scratch, so a row index held by a running thread refers to
                // a position, not to a device.
                dgvDeviceList.Rows.Clear();
                ArrayList fpInfoList = dbm.getFPList();
                foreach (FPInfo fp in fpInfoList)
                {
                    // UseType "002" shows as 식수 and any other value as 출입. For example, "001"
                    // shows as 출입. The last three cells stay empty until a check fills them.
                    int index = dgvDeviceList.Rows.Add(fp.DeviceID, fp.DeviceIP, fp.DevicePort, fp.Location, fp.CompanyName,
                        fp.UseType == "002" ? "식수" : "출입", fp.FPActivation ? "Y" : "N", "", "", "");
                    // The handlers cast this Tag back to FPInfo to know which device a row is.
                    dgvDeviceList.Rows[index].Tag = fp;
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }
        }

        private void btnFindDevice_Click(object sender, EventArgs e)
        {
            using (FindDeviceForm findDeviceForm = new FindDeviceForm())
            {
                // ShowDialog blocks here; the grid reloads through the static event, not after
                // this call.
                findDeviceForm.ShowDialog(this);
            }
        }

        private void btnCheckStatus_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvDeviceList.SelectedRows)
            {
                FPInfo fp = (FPInfo)row.Tag;
                int rowIndex = row.Index;
                // Runs on the UI thread, so the row shows 확인중 before the thread starts.
                updateDeviceStatus(rowIndex, "확인중", "", "");
                // fp and rowIndex are declared inside the loop, so each thread captures its own
                // pair. IsBackground lets the process exit while a device is still being
                // contacted.
                new Thread(delegate() { checkDeviceStatus(fp, rowIndex); }) { IsBackground = true }.Start();
            }
        }

        private void btnOpenDoor_Click(object sender, EventArgs e)
        {
            // Read once on the UI thread; the control limits it to 1–255 seconds.
            int doorTime = (int)nudDoorTime.Value;
            foreach (DataGridViewRow row in dgvDeviceList.SelectedRows)
            {
                FPInfo fp = (FPInfo)row.Tag;
                int rowIndex = row.Index;
                new Thread(delegate() { openDoor(fp, rowIndex, doorTime); }) { IsBackground = true }.Start();
            }
        }

        private FPClient createClient(FPInfo fp)
        {
            FPClient fpc = new FPClient(fp.CompanyName, fp.DeviceID, fp.DeviceIP, fp.DevicePort, fp.Location, fp.UseType);
            lock (fpClients)
            {
                fpClients.Add(fpc);
            }
            return fpc;
        }

        // 출입기 상태: ping, 접속, 문상태, 로그 갯수
        private void checkDeviceStatus(FPInfo fp, int rowIndex)
        {
            // The status moves from 응답없음 to 접속실패 once ping succeeds, then to 정상 once the
            // connection opens.
            string status = "응답없음";
            string doorStatus = "";
            string logCount = "";
            if (FPClient.pingTest(fp.DeviceIP))
            {
                FPClient fpc = createClient(fp);
                status = "접속실패";
                if (fpc.initConnection())
                {
                    status = "정상";
                    doorStatus = fpc.getDoorStatus() ? "닫힘" : "열림";
                    logCount = fpc.getLogCount().ToString();
                    fpc.endConnection();
                }
            }
            fdm.logAdder(" [" + fp.DeviceID + "] " + fp.DeviceIP + ":" + fp.DevicePort + " 상태 " + status + " 문 " + doorStatus + " 로그 " + logCount);
            updateDeviceStatus(rowIndex, status, doorStatus, logCount);
        }

        // 문을 doorTime 초 동안 열어준다
        private void openDoor(FPInfo fp, int rowIndex, int doorTime)
        {
            FPClient fpc = createClient(fp);
            string status = "접속실패";
            if (fpc.initConnection())
            {
                // Any non-null result counts as opened; null reports 문열기 실패.
                string result = fpc.SetRelayStatus(true, doorTime);
                fpc.endConnection();
                status = result != null ? "문열림 " + doorTime + "초" : "문열기 실패";
            }
            fdm.logAdder(" [" + fp.DeviceID + "] " + fp.DeviceIP + ":" + fp.DevicePort + " " + status);
            // Null door and log values leave those cells as they were. A status check passes ""
            // instead, which clears them.
            updateDeviceStatus(rowIndex, status, null, null);
        }

        private void updateDeviceStatus(int rowIndex, string status, string doorStatus, string logCount)
        {
            // Stops a late worker from touching the grid after the form closes.
            if (IsDisposed)
                return;
            if (dgvDeviceList.InvokeRequired)
            {
                // Invoke blocks the worker until the UI thread runs this method again, where
                // InvokeRequired is false.
                this.Invoke(new updateDeviceStatusDelegate(updateDeviceStatus), rowIndex, status, doorStatus, logCount);
                return;
            }
            // After a reload with fewer rows, an index past the end is dropped.
            if (rowIndex >= dgvDeviceList.Rows.Count)
                return;
            DataGridViewRow row = dgvDeviceList.Rows[rowIndex];
            row.Cells[dgvStatus.Index].Value = status;
            if (doorStatus != null) row.Cells[dgvDoorStatus.Index].Value = doorStatus;
            if (logCount != null) row.Cells[dgvLogCount.Index].Value = logCount;
        }
    }
}

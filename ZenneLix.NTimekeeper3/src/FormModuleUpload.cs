/*
 * Shows a grid of FP devices and opens an upload window for the one the user picks. A search click
 * calls loadModuleList, which fills the grid from the database for the logged-in company in client
 * mode, or from FormMain's device list in server mode. In client mode it then probes each device
 * to set its connection status. Clicking a row copies its system ID, IP and port into the text
 * boxes, and the upload button reads those boxes back, so a row click or typed values must come
 * before an upload. The static updateCommState event is raised with false when the form is built
 * and with true when it closes.
 */
using System;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// FP 장비목록 화면
    /// </summary>
    public partial class FormModuleUpload : Form
    {
        /// <summary>
        /// 사용자등급
        /// </summary>
        private String userType;

        /// <summary>
        /// Database access object, read from FormMain.DBM once when the form is created; only
        /// loadModuleList uses it, and only in client mode.
        /// </summary>
        private DBManager dbm = FormMain.DBM;

        /// <summary>
        /// Upload window kept between clicks so that the same device reuses one window; it is
        /// rebuilt when it is null, disposed, or was built for another device.
        /// </summary>
        private FormUploadManager umf;

        /// <summary>
        /// Key of the device umf was built for, in the form systemID|IP|port, which
        /// btnUploadFirmware_Click compares to decide whether umf can be reused.
        /// </summary>
        private String umfDevice;

        /// <summary>
        /// Raised with false by the constructor and with true by FormModuleUpload_FormClosing; its
        /// handlers are attached outside this class.
        /// </summary>
        public static event ToggleCommStatus updateCommState;

        private static Logger logger = LogManager.GetCurrentClassLogger(); // Logging

        public FormModuleUpload(string userType)
        {
            // Must run before the handler below is attached, because it creates dgvFPList.
            this.InitializeComponent();
            this.userType = userType;

            // CellMouseClick 이벤트를 등록
            dgvFPList.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvSearchDevice_CellMouseClick);
            // Sends false to any handlers while this form is open; the matching true is sent when
            // it closes.
            if (updateCommState != null) updateCommState(false);
        }

        private void FormModuleUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (updateCommState != null) updateCommState(true);
        }

        #region 장비관리 메뉴 이벤트 처리 핸들러

        /// <summary>
        /// DataGridView의 CellMouseClick 이벤트핸들러
        /// </summary>
        /// <param name="sender">이벤트 발생객체</param>
        /// <param name="e">이벤트 정보</param>
        private void dgvSearchDevice_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Cells 1, 2 and 3 are the system ID, IP and port columns in the order the
                // designer adds them. A header click gives RowIndex -1, so the indexer throws and
                // the catch only logs it, leaving the boxes as they were.
                this.tbSystemID.Text = this.dgvFPList.Rows[e.RowIndex].Cells[1].Value.ToString();
                this.tbDeivceIP.Text = this.dgvFPList.Rows[e.RowIndex].Cells[2].Value.ToString();
                this.tbDevicePort.Text = this.dgvFPList.Rows[e.RowIndex].Cells[3].Value.ToString();
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
        }

        /// <summary>
        /// 펌웨어 업그레이드
        /// </summary>
        /// <param name="sender">이벤트 발생객체</param>
        /// <param name="e">이벤트 정보</param>
        private void btnUploadFirmware_Click(object sender, EventArgs e)
        {
            try
            {
                String systemID = this.tbSystemID.Text;
                String deviceIP = this.tbDeivceIP.Text;
                String devicePort = this.tbDevicePort.Text;

                // Only the IP and port are checked; an empty system ID passes and becomes an empty
                // first field of the key below.
                if (deviceIP.Length == 0 || devicePort.Length == 0)
                {
                    MessageBox.Show("장비를 먼저 선택하세요");
                }
                else
                {
                    if (MessageBox.Show("*주의* 일반 사용자로는 App,Core를 업로드 할 수 없습니다. " +
                        "장비 업그레이는 주의를 요합니다. 특히 전원은 안정적으로 공급되어야 합니다", "장비 업그레이드", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // 업로드 화면이 NULL 이거나 확인되지 않는 상태이거나 다른 장비의 화면이라면 생성해서 보여준다
                        String selectedDevice = systemID + "|" + deviceIP + "|" + devicePort;
                        if (umf == null || umf.IsDisposed || umfDevice != selectedDevice)
                        {
                            umfDevice = selectedDevice;
                            // Client mode passes no system ID to the upload window; server mode
                            // passes it as the first argument.
                            if (!FormMain.IS_SERVER)
                            {
                                umf = new FormUploadManager(deviceIP, devicePort, userType);
                            }
                            else
                            {
                                umf = new FormUploadManager(systemID, deviceIP, devicePort, userType);
                            }
                        }

                        umf.Show();
                        umf.BringToFront();
                    }
                }
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
        }

        /// <summary>
        /// 장비정보 검색을 수행
        /// </summary>
        /// <param name="sender">이벤트 발생객체</param>
        /// <param name="e">이벤트 정보</param>
        private void btnGetFPList_Click(object sender, EventArgs e)
        {
            loadModuleList();
        }

        public void loadModuleList()
        {
            // The grid is cleared first, so an exception later in this block leaves only the rows
            // added before it, and the catch only logs it.
            try
            {
                // 장비 목록을 데이터베이스에서 검색해서 화면에 표현한다
                dgvFPList.Rows.Clear();

                // If the chosen source returns null, the foreach below throws and the catch logs
                // it, leaving an empty grid.
                System.Collections.ArrayList fpDevices = null;
                if (!FormMain.IS_SERVER)
                {
                    fpDevices = dbm.getFPList(FormMain.LoginedCompanyName);
                }
                else
                {
                    fpDevices = FormMain.GetFPDeviceList();
                }

                // Each ArrayList element is cast to FPInfo; an element of any other type throws
                // and ends the loop.
                foreach (FPInfo device in fpDevices)
                {
                    String deviceCompanyName = device.CompanyName;
                    // 시스템 ID
                    String deviceSysID = device.DeviceID;
                    // 장비 IP 주소
                    String deviceAddr = device.DeviceIP;
                    // 장비 Port번호
                    String devicePort = device.DevicePort;
                    // 장비 위치
                    String deviceLocation = device.Location;
                    // 운영구분
                    String deviceUseType = device.UseType;

                    // The six values follow the grid's column order. The status starts as
                    // Disconnected and, in client mode, only the probe pass below can change it.
                    String[] row = { deviceCompanyName, deviceSysID, deviceAddr, devicePort, deviceLocation, "Disconnected" };
                    if (FormMain.IS_SERVER)
                    {
                        row[5] = device.IsConnected ? "Connected" : "Disconnected";
                    }

                    dgvFPList.Rows.Add(row);
                }

                // Client mode probes each device in turn within this call: a ping, then a
                // connection, then a request for the log count.
                if (!FormMain.IS_SERVER)
                {
                    foreach (FPInfo device in fpDevices)
                    {
                        String deviceCompanyName = device.CompanyName;
                        // 시스템 ID
                        String deviceSysID = device.DeviceID;
                        // 장비 IP 주소
                        String deviceAddr = device.DeviceIP;
                        // 장비 Port번호
                        String devicePort = device.DevicePort;
                        // 장비 위치
                        String deviceLocation = device.Location;
                        // 운영구분
                        String deviceUseType = device.UseType;
                        // 장비 사용여부
                        bool bActivation = device.FPActivation;

                        FPClient client = new FPClient(deviceCompanyName, deviceSysID, deviceAddr, devicePort, deviceLocation);
                        // ping test를 수행
                        if (FPClient.pingTest(deviceAddr))
                        {
                            // endConnection is called only when initConnection succeeded; a failed
                            // ping or connection leaves the row as Disconnected.
                            if (client.initConnection())
                            {
                                // 로그 데이터 개수를 조회 (-1 : error 그 외 : 정상)
                                int logCount = client.getLogCount();

                                // getLogCount 함수의 리턴값이 양수이면 정상동작한다는 의미
                                if (logCount > -1)
                                {
                                    // 로그 데이터 개수 조회에 성공하면 접속 상태를 바꾼다
                                    for (int i = 0; i < dgvFPList.Rows.Count; i++)
                                    {
                                        // Rows are matched by the IP text in column 2, so when two
                                        // devices share an IP only the first such row is marked.
                                        if (deviceAddr == dgvFPList.Rows[i].Cells[2].Value.ToString())
                                        {
                                            dgvFPList.Rows[i].Cells[5].Value = "Connected";
                                            break;
                                        }
                                    }
                                }

                                client.endConnection();
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
            finally
            {
            }
        }

        #endregion
    }
}

using System;
using System.Collections;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 출입통제 (rbDoor), opened by FormMain as an MDI child; TimeKeeper opens it as DoorLockSetForm.
    /// Lists the logged-in company's terminals with their door state, opens a door for the seconds
    /// set (the terminal locks it again after them) or closes it, and opens the chosen terminal's
    /// configuration (FormSystemConfig) and past-log transfer (FormLogHistory).
    /// </summary>
    public partial class FormDoorMgmt : Form
    {
        private DBManager dbm = FormMain.DBM;

        /// <summary>
        /// The terminals in grid row order.
        /// </summary>
        private ArrayList alDevices = new ArrayList();

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public FormDoorMgmt()
        {
            InitializeComponent();
        }

        private void FormDoorMgmt_Load(object sender, EventArgs e)
        {
            loadDoorList();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            loadDoorList();
        }

        private void loadDoorList()
        {
            try
            {
                dgvDoorList.Rows.Clear();
                alDevices = dbm.getFPList(FormMain.LoginedCompanyName);
                foreach (FPInfo fp in alDevices)
                    dgvDoorList.Rows.Add(fp.CompanyName, fp.DeviceID, fp.DeviceIP, fp.DevicePort, fp.Location, "");

                for (int i = 0; i < alDevices.Count; i++)
                    checkDoor(i);
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
        }

        /// <summary>
        /// A client for the terminal: in client mode a new connection (ping first), in server mode
        /// the one it dialled in with. Null when it cannot be reached.
        /// </summary>
        private FPClient connect(FPInfo fp)
        {
            if (!FormMain.IS_SERVER)
            {
                if (FPClient.pingTest(fp.DeviceIP))
                {
                    FPClient client = new FPClient(fp.CompanyName, fp.DeviceID, fp.DeviceIP, fp.DevicePort, fp.Location);
                    if (client.initConnection())
                        return client;
                }
            }
            else
            {
                FPInfo dev = FormMain.GetFPDevice(fp.DeviceID);
                if (dev != null && dev.IsConnected)
                    return new FPClient(dev);
            }
            return null;
        }

        private void disconnect(FPClient client)
        {
            // In server mode the connection belongs to the server and stays open.
            if (!FormMain.IS_SERVER)
                client.endConnection();
        }

        private void checkDoor(int row)
        {
            string state = "연결안됨";
            FPClient client = connect((FPInfo)alDevices[row]);
            if (client != null)
            {
                // Door status 0 (closed) reads as true.
                state = client.getDoorStatus() ? "닫힘" : "열림";
                disconnect(client);
            }
            dgvDoorList.Rows[row].Cells[5].Value = state;
        }

        /// <summary>
        /// The terminal of the selected row, or null (and a message) when none is selected.
        /// </summary>
        private FPInfo selectedDevice()
        {
            if (dgvDoorList.CurrentRow == null)
            {
                MessageBox.Show("장비를 먼저 선택하세요");
                return null;
            }
            return (FPInfo)alDevices[dgvDoorList.CurrentRow.Index];
        }

        /// <summary>
        /// Relay on for the seconds set (the terminal closes the door after them), or off.
        /// </summary>
        private void setDoor(bool open)
        {
            FPInfo fp = selectedDevice();
            if (fp == null) return;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FPClient client = connect(fp);
                if (client == null)
                {
                    MessageBox.Show("장비에 연결 할 수 없습니다. 네트워크 상태를 확인해 주세요");
                    return;
                }

                string result = client.SetRelayStatus(open, open ? (int)nudOpenTime.Value : 0);
                disconnect(client);

                if (result == null)
                    MessageBox.Show(open ? "문열기에 실패했습니다." : "문닫기에 실패했습니다.");
                else
                    dgvDoorList.CurrentRow.Cells[5].Value = open ? "열림" : "닫힘";
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnDoorOpen_Click(object sender, EventArgs e)
        {
            setDoor(true);
        }

        private void btnDoorClose_Click(object sender, EventArgs e)
        {
            setDoor(false);
        }

        private void btnDoorStatus_Click(object sender, EventArgs e)
        {
            if (selectedDevice() != null)
                checkDoor(dgvDoorList.CurrentRow.Index);
        }

        /// <summary>
        /// Reads the terminal's configuration; the form closes itself when it cannot.
        /// </summary>
        private void btnSystemConfig_Click(object sender, EventArgs e)
        {
            FPInfo fp = selectedDevice();
            if (fp == null) return;

            FPInfo dev = FormMain.IS_SERVER ? FormMain.GetFPDevice(fp.DeviceID) : null;
            if (FormMain.IS_SERVER && dev == null)
            {
                MessageBox.Show("장비에 연결 할 수 없습니다. 네트워크 상태를 확인해 주세요");
                return;
            }

            using (FormSystemConfig frm = dev != null ? new FormSystemConfig(dev) : new FormSystemConfig(fp.DeviceIP, fp.DevicePort))
            {
                if (!frm.IsDisposed)
                    frm.ShowDialog();
            }
        }

        private void btnLogHistory_Click(object sender, EventArgs e)
        {
            FPInfo fp = selectedDevice();
            if (fp == null) return;

            using (FormLogHistory frm = new FormLogHistory(fp.DeviceIP, fp.DevicePort, fp.DeviceID, fp.CompanyName, fp.Location))
            {
                frm.ShowDialog();
            }
        }
    }
}

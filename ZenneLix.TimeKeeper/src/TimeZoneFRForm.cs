/*
 * Edits door-opening rows held in a DataSet and saved as XML to FaceTimeZone.dat in the working
 * directory. Load fills the weekday and terminal lists, then reads the file or builds an empty
 * seven-column table, and binds it to the grid. Add appends a row, Delete removes the selected
 * grid rows, and Save commits and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 얼굴인식 타임존 (rbSetTimeZone), a new instance shown by MDIParent on every click.
    /// Edits FaceTimeZone.dat, the door schedule MDIParent reads every minute
    /// (ExceOpenAndCloseDoor): one row per door opening, with the Korean weekday, the opening and
    /// closing hour and minute as two-digit text, and the face terminal's IP and PORT.
    /// </summary>
    public partial class TimeZoneFRForm : Form
    {
        private const string FILE_NAME = "FaceTimeZone.dat";
        private static readonly string[] DAYS = { "월요일", "화요일", "수요일", "목요일", "금요일", "토요일", "일요일" };

        private DataSet dsTimeZone = new DataSet("FaceTimeZone");
        private List<FRTypeConn> devices;

        public TimeZoneFRForm()
        {
            InitializeComponent();
        }

        private void TimeZoneFRForm_Load(object sender, EventArgs e)
        {
            cbDay.Items.AddRange(DAYS);
            // Maps DayOfWeek, where Sunday is 0, onto the Monday-first list: Wednesday is 3, and
            // (3+6)%7 = 2 selects "수요일".
            cbDay.SelectedIndex = ((int)DateTime.Now.DayOfWeek + 6) % 7;

            using (DBManager dbm = new DBManager())
                devices = dbm.getFRDeviceTypeList() ?? new List<FRTypeConn>();
            foreach (FRTypeConn dev in devices)
                cbDevice.Items.Add(string.Format("{0} [{1}:{2}]", dev.FPLocation, dev.FPIP, dev.FPSystemPort));
            if (cbDevice.Items.Count > 0)
                cbDevice.SelectedIndex = 0;

            if (File.Exists(FILE_NAME))
                dsTimeZone.ReadXml(FILE_NAME);
            // This column order must match the values btnAdd passes to Rows.Add.
            if (dsTimeZone.Tables.Count == 0)
            {
                DataTable table = dsTimeZone.Tables.Add("FACE_TIMEZONE");
                foreach (string column in new[] { "day", "fromHour", "fromMinute", "toHour", "toMinute", "IP", "PORT" })
                    table.Columns.Add(column, typeof(string));
            }
            dgvTimeZone.DataSource = dsTimeZone.Tables[0];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cbDevice.SelectedIndex < 0)
            {
                lblResult.Text = "등록된 얼굴인식 단말기가 없습니다.";
                return;
            }
            // Combo items were added in the order of devices, so the same index picks the same
            // terminal.
            FRTypeConn dev = devices[cbDevice.SelectedIndex];
            // "HH" gives two-digit 24-hour text: 9:05 PM becomes "21" and "05".
            dsTimeZone.Tables[0].Rows.Add(cbDay.Text,
                dtpFrom.Value.ToString("HH"), dtpFrom.Value.ToString("mm"),
                dtpTo.Value.ToString("HH"), dtpTo.Value.ToString("mm"),
                dev.FPIP, dev.FPSystemPort.ToString());
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvTimeZone.SelectedRows)
                dgvTimeZone.Rows.Remove(row);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Pushes a cell still being edited into the table before it is written.
            dgvTimeZone.EndEdit();
            // Deleted rows count in Rows.Count until AcceptChanges removes them.
            dsTimeZone.AcceptChanges();
            dsTimeZone.WriteXml(FILE_NAME);
            lblResult.Text = string.Format("{0}건 저장", dsTimeZone.Tables[0].Rows.Count);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

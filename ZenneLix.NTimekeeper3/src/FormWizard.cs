using System;
using System.Collections;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// First-run wizard. FormMain shows it modally when the config has IS_FIRST and sets CRYPTO=Y when
    /// it returns OK. It registers terminals (FormFindDevice), sets each one's company, location, use
    /// type and whether it is polled, and the program's start and DUZON settings.
    /// </summary>
    public partial class FormWizard : Form
    {
        private DBManager dbm = FormMain.DBM;

        /// <summary>
        /// The registered terminals in grid row order, edited in place until 완료.
        /// </summary>
        private ArrayList alDevices = new ArrayList();

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public FormWizard()
        {
            InitializeComponent();
        }

        private void FormWizard_Load(object sender, EventArgs e)
        {
            foreach (string[] company in dbm.getCompanyList())
                cbCompany.Items.Add(company[1]);

            ProgramConfig pc = dbm.getProgramConfig();
            if (pc != null)
            {
                cbModuleInitConnection.Checked = pc.ModuleInitConnection;
                cbDUZONSupported.Checked = pc.DUZONSupported;
                int days;
                if (int.TryParse(pc.maxDate, out days) && days >= nudMaxDate.Minimum && days <= nudMaxDate.Maximum)
                    nudMaxDate.Value = days;
            }

            loadDeviceList();
        }

        private void loadDeviceList()
        {
            dgvDevices.Rows.Clear();
            alDevices = dbm.getFPList();
            foreach (FPInfo fp in alDevices)
            {
                dgvDevices.Rows.Add();
                showDevice(dgvDevices.Rows.Count - 1, fp);
            }
        }

        private void showDevice(int row, FPInfo fp)
        {
            DataGridViewRow r = dgvDevices.Rows[row];
            r.Cells[0].Value = fp.FPActivation ? "사용" : "미사용";
            r.Cells[1].Value = fp.DeviceID;
            r.Cells[2].Value = fp.DeviceIP;
            r.Cells[3].Value = fp.DevicePort;
            r.Cells[4].Value = fp.CompanyName;
            r.Cells[5].Value = fp.Location;
            r.Cells[6].Value = fp.UseType == "002" ? "식수" : "근태";
        }

        /// <summary>
        /// Registers terminals; the list shows them when the search window closes.
        /// </summary>
        private void btnFindDevice_Click(object sender, EventArgs e)
        {
            using (FormFindDevice frm = new FormFindDevice())
            {
                frm.ShowDialog();
            }
            loadDeviceList();
        }

        private void dgvDevices_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDevices.CurrentRow == null) return;

            FPInfo fp = (FPInfo)alDevices[dgvDevices.CurrentRow.Index];
            cbCompany.Text = fp.CompanyName;
            tbLocation.Text = fp.Location;
            cbUseType.SelectedIndex = fp.UseType == "002" ? 1 : 0;
            cbActivation.Checked = fp.FPActivation;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (dgvDevices.CurrentRow == null)
            {
                MessageBox.Show("장비를 먼저 선택하세요");
                return;
            }

            FPInfo fp = (FPInfo)alDevices[dgvDevices.CurrentRow.Index];
            fp.CompanyName = cbCompany.Text.Trim();
            fp.Location = tbLocation.Text.Trim();
            fp.UseType = cbUseType.SelectedIndex == 1 ? "002" : "001";
            fp.FPActivation = cbActivation.Checked;
            showDevice(dgvDevices.CurrentRow.Index, fp);
        }

        /// <summary>
        /// Writes the terminals and the program settings, then closes with OK.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // updateFPCommStatus matches terminals by IP alone; updateFPInfo after it sets each
                // terminal's own row, so terminals sharing an address keep their own choice.
                dbm.updateFPCommStatus(alDevices);
                foreach (FPInfo fp in alDevices)
                    dbm.updateFPInfo(fp);

                ProgramConfig pc = new ProgramConfig(cbModuleInitConnection.Checked);
                pc.DUZONSupported = cbDUZONSupported.Checked;
                pc.maxDate = nudMaxDate.Value.ToString();
                dbm.updateProgramConfig(pc);
                dbm.updateDUZONConfig(pc);

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
                MessageBox.Show("설정을 저장할 수 없습니다.");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}

using System;
using System.Collections;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "Tax Rate" (rbnTaxRate on the hidden payroll tab), opened by MDIParent: the federal
    /// brackets and one province's brackets, edited in their grids and saved; Claim Codes opens
    /// ClaimCodeForm.
    /// </summary>
    public partial class TaxRatesForm : Form
    {
        private PayrollManager prm;
        private ClaimCodeForm ccf;

        public TaxRatesForm()
        {
            InitializeComponent();
            prm = new PayrollManager();
            showFederalTaxRates();
        }

        private void showFederalTaxRates()
        {
            dgvFederalTaxRate.Rows.Clear();
            // The cells hold text: a cell holding a number stays in edit mode under Mono when it is
            // given something else, so a mistyped rate would never reach the save's message.
            foreach (FederalTaxRateCode ftr in prm.getFederalTaxRate())
                dgvFederalTaxRate.Rows.Add(ftr.rateCode, ftr.federalTaxRate.ToString(), ftr.Constant.ToString(), ftr.minValue.ToString(), ftr.maxValue.ToString());
        }

        private void showProvincialTaxRates()
        {
            dgvProvincialTaxRate.Rows.Clear();
            ArrayList rates = prm.getProvincialTaxCoe(cbProvince.Text);
            if (rates == null) return;
            foreach (ProvincialTaxRateCode ptr in rates)
                dgvProvincialTaxRate.Rows.Add(ptr.rateCode, ptr.provincialTaxRate.ToString(), ptr.KP.ToString(), ptr.minValue.ToString(), ptr.maxValue.ToString());
        }

        private void cbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            showProvincialTaxRates();
        }

        private void btnSaveFederal_Click(object sender, EventArgs e)
        {
            try
            {
                dgvFederalTaxRate.EndEdit();
                ArrayList rates = new ArrayList();
                foreach (DataGridViewRow row in dgvFederalTaxRate.Rows)
                {
                    FederalTaxRateCode ftr = new FederalTaxRateCode();
                    ftr.rateCode = row.Cells[0].Value.ToString();
                    // A cell that is not a number throws here, before anything is saved.
                    ftr.federalTaxRate = Convert.ToDouble(row.Cells[1].Value);
                    ftr.Constant = Convert.ToDouble(row.Cells[2].Value);
                    ftr.minValue = Convert.ToDouble(row.Cells[3].Value);
                    ftr.maxValue = Convert.ToDouble(row.Cells[4].Value);
                    rates.Add(ftr);
                }
                prm.updateFederalTaxRate(rates);
                // The manager's brackets are read again, so the grid shows what was stored.
                prm.loadInitValue();
                showFederalTaxRates();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cannot save federal tax rates");
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void btnSaveProvincial_Click(object sender, EventArgs e)
        {
            try
            {
                dgvProvincialTaxRate.EndEdit();
                ArrayList rates = new ArrayList();
                foreach (DataGridViewRow row in dgvProvincialTaxRate.Rows)
                {
                    ProvincialTaxRateCode ptr = new ProvincialTaxRateCode();
                    ptr.province = cbProvince.Text;
                    ptr.rateCode = row.Cells[0].Value.ToString();
                    ptr.provincialTaxRate = Convert.ToDouble(row.Cells[1].Value);
                    ptr.KP = Convert.ToDouble(row.Cells[2].Value);
                    ptr.minValue = Convert.ToDouble(row.Cells[3].Value);
                    ptr.maxValue = Convert.ToDouble(row.Cells[4].Value);
                    rates.Add(ptr);
                }
                prm.updateProvicialTaxRate(rates);
                prm.loadInitValue();
                showProvincialTaxRates();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cannot save provincial tax rates");
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void btnClaimCode_Click(object sender, EventArgs e)
        {
            if (ccf == null || ccf.IsDisposed)
                ccf = new ClaimCodeForm();
            ccf.Show();
            ccf.BringToFront();
        }
    }
}

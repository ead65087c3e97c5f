/*
 * Shows one employee's stored payroll settings, takes regular and overtime hours and minutes, has
 * PayrollManager compute an instant payroll into the shared userPayrollInfo, then records a print
 * history entry and opens a print form. The constructor fills the read-only settings boxes. "Make
 * Payroll" fills the result boxes and stamps the hours and pay day onto uInfo. "Save/Print"
 * depends on those values, so it refuses to run until the result boxes are filled. Every handler
 * logs exceptions through fileDataManager instead of showing them.
 */
using System;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    public partial class makeInstantPayroll : Form
    {
        /// <summary>
        /// Supplied by the caller. getInstantPayroll and getPrintHistorySum update it through ref,
        /// and the print form is given this same instance.
        /// </summary>
        private userPayrollInfo uInfo;
        private PayrollManager prm;

        /// <summary>
        /// Kept so repeated prints reuse one print form; it is recreated only once disposed.
        /// </summary>
        private PayrollPrintForm ppf;
        /// <summary>
        /// Set by the Save/Print lookup and then changed by printPayroll; null means no earlier
        /// record was found.
        /// </summary>
        private PayrollPrintHistory ppHistory;

        public makeInstantPayroll(userPayrollInfo uInfo)
        {
            InitializeComponent();
            prm = new PayrollManager();
            tbRegWorkHour.KeyPress += new KeyPressEventHandler(tbTimeKeyPress);
            tbRegWorkMin.KeyPress += new KeyPressEventHandler(tbTimeKeyPress);
            tbOTWorkHour.KeyPress += new KeyPressEventHandler(tbTimeKeyPress);
            tbOTWorkMin.KeyPress += new KeyPressEventHandler(tbTimeKeyPress);
            // uInfo must be stored before ShowInitData, which reads from it.
            this.uInfo = uInfo;
            ShowInitData();
        }

        private void tbTimeKeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys other than digits and backspace (char 8) are marked handled, so they never
            // reach the text box.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void ShowInitData()
        {
            // If a read fails, the exception is logged and the boxes after it stay empty.
            try
            {
                tbUserID.Text = uInfo.userID;
                tbUserName.Text = uInfo.userName;
                tbUserSIN.Text = uInfo.userSIN;
                tbUserProvince.Text = uInfo.userProvince;
                tbUserFederalTC.Text = uInfo.userFederalClaimCode;
                tbUserProvincialTC.Text = uInfo.userProvinceClaimCode;
                tbUserPayPeriod.Text = uInfo.userPayPeriod;
                tbUserRegularRate.Text = uInfo.userRegularRate;
                tbUserOvertimeRate.Text = uInfo.userOvertimeRate;
                tbUserRPP.Text = uInfo.userRPP;
                tbUserUnionDue.Text = uInfo.userUnionDue;
                tbUserRRSP.Text = uInfo.userRRSP;
                tbUserOtherAmounts.Text = uInfo.userOtherAmounts;
            }
            catch (Exception e)
            {
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
            }
        }

        private void btnSaveUserPayrollInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer starts these boxes at "0", so this message appears only when the
                // user has cleared a box.
                if (tbRegWorkHour.Text.Length == 0 || tbRegWorkMin.Text.Length == 0 ||
                    tbOTWorkHour.Text.Length == 0 || tbOTWorkMin.Text.Length == 0)
                {
                    MessageBox.Show("Regular and overtime work hour are mandotory");
                }
                else
                {
                    // TimeSpan normalises minutes past 59; for example, 7 hours and 90 minutes
                    // becomes 8:30.
                    TimeSpan userRegWorkingHour = new TimeSpan(Convert.ToInt16(tbRegWorkHour.Text), Convert.ToInt16(tbRegWorkMin.Text), 0);
                    TimeSpan userOTWorkingHour = new TimeSpan(Convert.ToInt16(tbOTWorkHour.Text), Convert.ToInt16(tbOTWorkMin.Text), 0);
                    // Pay amounts are written back into uInfo through ref, and the boxes below
                    // display them.
                    prm.getInstantPayroll(ref uInfo, userRegWorkingHour, userOTWorkingHour);
                    tbRegPayment.Text = uInfo.payRegSum;
                    tbOTPayment.Text = uInfo.payOTSum;
                    tbCPP.Text = uInfo.payCPP;
                    tbEI.Text = uInfo.payEI;
                    // The "N" format adds group separators and two decimals in the current
                    // culture, e.g. 1234.5 shows as "1,234.50" in en-US.
                    tbFedTax.Text = uInfo.userT1.ToString("N");
                    tbProvTax.Text = uInfo.userT2.ToString("N");
                    tbRPPPayment.Text = uInfo.getUserRPP().ToString("N");
                    tbUnionDuePayment.Text = uInfo.getUserUnionDue().ToString("N");
                    tbRRSPPayment.Text = uInfo.getUserRRSP().ToString("N");
                    tbOtherAmountsPayment.Text = uInfo.getUserOtherAmounts().ToString("N");
                    tbOverall.Text = uInfo.payOverall;
                    // Round-tripping through a "yyyy-MM-dd" string drops the time of day, leaving
                    // midnight of the chosen date. Through payDay, this value becomes the key for
                    // the print history lookup.
                    dtpPaidDate.Value = Convert.ToDateTime(dtpPayDate.Value.ToString("yyyy-MM-dd"));
                    uInfo.payRegHour = fileDataManager.timeSpan2String(userRegWorkingHour, "hourOnly");
                    uInfo.payOTHour = fileDataManager.timeSpan2String(userOTWorkingHour, "hourOnly");
                    uInfo.payDay = dtpPaidDate.Value;
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void btnSavePrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbRegPayment.Text.Length == 0 || tbOTPayment.Text.Length == 0)
                {
                    MessageBox.Show("Please make payment data first");
                }
                else
                {
                    // Lookup is keyed by user ID, pay day and the "instant" type.
                    ppHistory = prm.getPayrollPrintHistory(uInfo.userID, uInfo.payDay, "instant");
                    // A positive count means the payroll was printed before, so a reprint needs
                    // confirmation; a null or zero count prints directly.
                    if (ppHistory != null && ppHistory.printCount > 0)
                    {
                        DialogResult result = MessageBox.Show("Printed [" + ppHistory.printCount.ToString() + "] Times. Continue?", "Payroll Print Information",
                            MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            printPayroll();
                        }
                    }
                    else
                    {
                        printPayroll();
                    }
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }

        }

        private void printPayroll()
        {
            // Holds the affected-row count from the save; below 1 means the history was not
            // stored.
            int n = 0;

            try
            {
                // A count of 1 selects insert and anything higher selects update. An existing
                // record with count 0 therefore becomes 1 and is inserted.
                if (ppHistory == null)
                {
                    ppHistory = new PayrollPrintHistory();
                    ppHistory.printCount = 1;
                }
                else
                {
                    ppHistory.printCount++;
                }
                // Amounts are copied from the text boxes, so the history stores the formatted
                // strings as displayed.
                ppHistory.TotalOrdinaryWorkHour = uInfo.payRegHour;
                ppHistory.TotalExtraWorkHour = uInfo.payOTHour;
                ppHistory.userID = uInfo.userID;
                ppHistory.RegPayment = tbRegPayment.Text;
                ppHistory.OTPayment = tbOTPayment.Text;
                ppHistory.CPP = tbCPP.Text;
                ppHistory.EI = tbEI.Text;
                ppHistory.FedTax = tbFedTax.Text;
                ppHistory.ProvTax = tbProvTax.Text;
                ppHistory.RPPPayment = tbRPPPayment.Text;
                ppHistory.UnionDuePayment = tbUnionDuePayment.Text;
                ppHistory.RRSPPayment = tbRRSPPayment.Text;
                ppHistory.OtherAmountsPayment = tbOtherAmountsPayment.Text;
                ppHistory.Overall = tbOverall.Text;
                ppHistory.paidDate = dtpPaidDate.Value;
                ppHistory.payStart = uInfo.payStartDay;
                ppHistory.payEnd = uInfo.payEndDay;
                ppHistory.type = "instant";

                if (ppHistory.printCount == 1)
                {
                    n = prm.insertPayrollPrintHistory(ppHistory);
                }
                else
                {
                    n = prm.updatePayrollPrintHistory(ppHistory);
                }

                // A failed save only shows a message; the print form still opens afterwards.
                if (n < 1)
                {
                    MessageBox.Show("Cannot save print history");
                }
                else
                {
                    // Refreshes uInfo with history totals before it is handed to the print form.
                    prm.getPrintHistorySum(ref uInfo, "instant");
                }

                if (ppf == null || ppf.IsDisposed) ppf = new PayrollPrintForm();
                ppf.setUserInfo(uInfo);
                ppf.Show();
                ppf.BringToFront();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
    }
}

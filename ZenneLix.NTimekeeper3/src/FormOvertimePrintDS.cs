/*
 * Builds and shows an overtime report from a caller-supplied dataset. The constructor copies each
 * row of DTOvertimeDS into DTOvertimeDS4Print. It then pads that table with blank rows. Finally it
 * binds the table to the embedded local report under the name "DataSet3" with a year parameter,
 * and renders in print layout at 90% zoom. Any exception during this is logged and swallowed, so
 * the form still opens, possibly with an empty or partly built report. The Load handler refreshes
 * the viewer once more after the form appears.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using NLog;
using ZenneLix.NTimekeeper3;

namespace ZenneLix.NTimekeeper3
{
    public partial class FormOvertimePrintDS : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private OvertimeDS OvertimeDS;

        public FormOvertimePrintDS(OvertimeDS dsds, DateTime dtStart, DateTime dtEnd)
        {
            InitializeComponent();

            try
            {
                this.OvertimeDS = dsds;

                DataTable dtOvertimeDS = this.OvertimeDS.Tables["DTOvertimeDS"];
                DataTable dtOvertimeDSjoin = this.OvertimeDS.Tables["DTOvertimeDS4Print"];
                // The print table belongs to the passed-in dataset, so without clearing it, rows
                // left from an earlier fill would be printed again.
                dtOvertimeDSjoin.Rows.Clear();

                int nRows = dtOvertimeDS.Rows.Count;
                // The counter is declared outside the loop because its final value, equal to
                // nRows, drives the padding calculation below.
                int i = 0;
                for (i = 0; i < nRows; i++)
                {
                    DataRow origRow = dtOvertimeDS.Rows[i];
                    DataRow drNew = dtOvertimeDSjoin.NewRow();

                    drNew["userID"] = origRow["userID"];
                    drNew["workDate"] = origRow["workDate"];
                    drNew["userCompanyName"] = origRow["userCompanyName"];
                    drNew["userPosition"] = origRow["userPosition"];
                    drNew["userName"] = origRow["userName"];
                    // Only a clock-in whose text is exactly "09:00" prints blank; any other text,
                    // such as "9:00", is copied unchanged.
                    if(origRow["NClockIn"].ToString().Equals("09:00")) drNew["NClockIn"] = "";
                    else drNew["NClockIn"] = origRow["NClockIn"];

                    drNew["NClockOut"] = origRow["NClockOut"];
                    // A Dummy value of "0" marks a real row, while padding rows get "1", which
                    // lets the report tell them apart.
                    drNew["Dummy"] = "0";

                    dtOvertimeDSjoin.Rows.Add(drNew);
                }

                // Pads to a multiple of eight: 13 rows give 13 % 8 = 5, so 3 blank rows are added
                // to reach 16. An empty table gets eight blank rows, a full page none.
                int nTempInt = (i > 0 && i % 8 == 0) ? 8 : i % 8;
                for (int j = nTempInt; j < 8; j++)
                {
                    DataRow drNew = dtOvertimeDSjoin.NewRow();

                    drNew["userID"] = String.Empty;
                    drNew["workDate"] = String.Empty;
                    drNew["userCompanyName"] = String.Empty;
                    drNew["userPosition"] = String.Empty;
                    drNew["userName"] = String.Empty;
                    drNew["NClockIn"] = String.Empty;
                    drNew["NClockOut"] = String.Empty;
                    drNew["Dummy"] = "1";

                    dtOvertimeDSjoin.Rows.Add(drNew);
                }

                // The name "DataSet3" must match the dataset name the embedded report expects.
                ReportDataSource ds = new ReportDataSource("DataSet3", this.OvertimeDS.Tables["DTOvertimeDS4Print"]);
                // The year comes only from dtStart and is zero-padded to four digits, so year 987
                // would show as "0987년도".
                ReportParameter _YearParam = new ReportParameter("RPYear", String.Format("{0:0000}년도", dtStart.Year));

                DTOvertimeDSBindingSource.DataSource = dsds;

                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(ds);
                this.reportViewer1.LocalReport.DisplayName = "초과근무내역서 " + dtStart.ToString(Utils.DATE_SHORT) + "-" + dtEnd.ToString(Utils.DATE_SHORT);
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { _YearParam });
                this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                this.reportViewer1.ZoomMode = ZoomMode.Percent;
                this.reportViewer1.ZoomPercent = 90;

                this.reportViewer1.LocalReport.Refresh();
                this.reportViewer1.RefreshReport();
            }
            catch (LocalProcessingException lpe)
            {
                logger.Error(lpe.StackTrace + Environment.NewLine + lpe.Message + Environment.NewLine + lpe.Source);
            }
            catch (Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }
        }

        /// <summary>
        /// Runs a second render after the form loads, in addition to the one at the end of the
        /// constructor.
        /// </summary>
        private void FormOvertimePrintDS_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }
    }
}

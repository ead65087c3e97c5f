/*
 * Shows one employee's attendance over a chosen period as a grid of daily rows followed by one
 * totals row, and prints or exports that grid. The constructor loads lookup tables for adjustment
 * reasons and shift codes. A search from the embedded search control then pulls the employee's
 * rows from the shared database manager and passes each one through updateReport. updateReport
 * rewrites codes and timestamps for display, adds the row and steps the progress bar; once the bar
 * value equals the number of fetched rows, it sorts by the first column and calls addSummary.
 * addSummary sums the time columns from the grid cells and feeds its totals row back through
 * updateReport, where a check on the first cell keeps that row from being handled as a daily row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;

using NLog;
using System.Diagnostics;

namespace ZenneLix.NTimekeeper3
{
    public partial class FormUserPeriodicReport : Form
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Shared database manager taken from the main form; every query and lookup-table load in
        /// this form goes through it.
        /// </summary>
        private DBManager dbm = FormMain.DBM;        

        /// <summary>
        /// Details of the selected employee, copied from the search result so the same values fill
        /// the read-only text boxes and the filter array passed to the database calls.
        /// </summary>
        private string stUserCompany;
        private string stUserDepartment;
        private string stUserID;
        private string stUserAuthID;
        private string stUserName;
        private string stUserPosition;

        /// <summary>
        /// Day counts that each addSummary pass rebuilds from zero: days with a start or end time,
        /// days with a late value, and days with an early-leave value.
        /// </summary>
        private int totalWorkingDay;
        private int totalLateDay;
        private int totalEarlyLeaveDay;

        /// <summary>
        /// Maps a shift code to the text written into column 12. Because it starts as an empty
        /// table, the ContainsKey check in updateReport still works if loadInitInfo throws before
        /// assigning it.
        /// </summary>
        private Hashtable htShiftCodeList = new Hashtable();
        /// <summary>
        /// Maps an adjustment reason code to a string array whose first entry replaces the code in
        /// column 9; loadInitInfo fills it.
        /// </summary>
        private Hashtable htShiftAdjustmentList = null;

        private PrintDocument printDoc;
        /// <summary>
        /// Raw rows from the last search. Its Count is both the progress bar maximum and the value
        /// at which updateReport triggers the summary.
        /// </summary>
        private ArrayList alUserMonthlyReport;

        /// <summary>
        /// Running totals for the time columns. Each search zeroes them and addSummary adds to
        /// them.
        /// </summary>
        private TimeSpan tsTotalBreakHour;
        private TimeSpan tsTotalExtraWorkHour;
        private TimeSpan tsTotalValidExtraWorkHour;
        private TimeSpan tsTotalEarlyWorkHour;
        private TimeSpan tsTotalOrdinaryWorkHour;
        private TimeSpan tsTotalWorkHour;

        private TimeSpan tsTotalLateWorkHour;
        private TimeSpan tsTotalEarlyLeaveHour;

        /// <summary>
        /// Both delegates let updatePB and updateReport call themselves again through Invoke when
        /// they are reached from a thread other than the one that owns the controls.
        /// </summary>
        public delegate void updatePBHandler();

        public delegate void updateReportHandler(string[] userMonthlyWorkInfo);

        /// <summary>
        /// The print document is kept for later print requests. loadInitInfo must run before any
        /// search, because updateReport reads the tables it fills.
        /// </summary>
        public FormUserPeriodicReport(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;
            loadInitInfo();

            ttUserPeriodicReport.SetToolTip(this.dgvUserPeriodicReport, "출근은 전후 +-4시간안에 인정됩니다");
            this.ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            this.ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            this.ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
            FormCodeMgmt.UpdateCodeAction += new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);

            this.ucSearchUser.SetPersonOnly();
        }

        /// <summary>
        /// Removing the handlers matters most for the static UpdateCodeAction event, which would
        /// otherwise keep a reference to this closed form and keep calling into it. A new delegate
        /// with the same target and method compares equal to the one added, so the removal
        /// succeeds.
        /// </summary>
        private void FormUserPeriodicReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormCodeMgmt.UpdateCodeAction -= new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
            this.ucSearchUser.btnPrintClick -= new EventHandler(ucSearchUser_btnPrintClick);
            this.ucSearchUser.SearchSelectedUserEvent -= new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            this.ucSearchUser.ExportReportEvent -= new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        /// <summary>
        /// Runs one search: resets the totals, refreshes shift data, shows the chosen employee,
        /// fetches the rows for the date range and adds them one at a time. Errors are logged, not
        /// shown. The completion message sits in the finally block, so it appears even when the
        /// search failed.
        /// </summary>
        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            logger.Info("ucSearchUser_SearchSelectedUserEvent");
            Cursor.Current = Cursors.WaitCursor;
            this.ucSearchUser.EnableSearchBtn = false;
            try
            {
                // Totals must start at zero here because addSummary only adds to them; without
                // this reset, a second search would include the hours from the first.
                tsTotalBreakHour = new TimeSpan();
                tsTotalExtraWorkHour = new TimeSpan();
                tsTotalValidExtraWorkHour = new TimeSpan();
                tsTotalEarlyWorkHour = new TimeSpan();
                tsTotalOrdinaryWorkHour = new TimeSpan();
                tsTotalWorkHour = new TimeSpan();

                tsTotalLateWorkHour = new TimeSpan();
                tsTotalEarlyLeaveHour = new TimeSpan();

                dbm.loadShiftListData();

                dgvUserPeriodicReport.Rows.Clear();
                stUserID = ui.userID;
                stUserAuthID = ui.userAuthID;
                stUserName = ui.userName;
                stUserCompany = ui.userCompanyName;
                stUserDepartment = ui.userDepartmentName;
                stUserPosition = ui.userPosition;

                tbUSerCompany.Text = stUserCompany;
                tbUserDepartment.Text = stUserDepartment;
                tbUserID.Text = stUserID;
                tbUserAuthID.Text = stUserAuthID;
                tbUserName.Text = stUserName;


                // This order is what the database calls receive as the employee filter: ID, auth
                // ID, name, company, department, position.
                string[] selectUsers = { stUserID, stUserAuthID, stUserName, stUserCompany, stUserDepartment, stUserPosition };
                // The search control exposes two forms of the range. When bDateFormat is true the
                // date-only values are used; otherwise the date-time values are used.
                DateTime startDate = this.ucSearchUser.bDateFormat ? Convert.ToDateTime(ucSearchUser.SearchStartDate) : Convert.ToDateTime(ucSearchUser.SearchStartDateTime);
                DateTime endDate = this.ucSearchUser.bDateFormat ? Convert.ToDateTime(ucSearchUser.SearchEndDate) : Convert.ToDateTime(ucSearchUser.SearchEndDateTime);

                // The adjustment list and the base data are loaded before getUserPeriodicReport,
                // which takes the base data set as an argument.
                dbm.loadUserAdjustmentList(selectUsers, startDate, endDate);
                DataSet dsSearchBaseData = dbm.getSearchBaseData(startDate, endDate);

                alUserMonthlyReport = dbm.getUserPeriodicReport(selectUsers, startDate, endDate, dsSearchBaseData);

                // The bar counts daily rows. With 31 fetched rows the maximum is 31, and the
                // summary is added when the 31st daily row steps the value to 31. An empty result
                // adds no rows and no summary.
                pbReport.Value = 0;
                pbReport.Maximum = alUserMonthlyReport.Count;
                foreach (string[] userMonthlyWorkInfo in alUserMonthlyReport)
                {
                    updateReport(userMonthlyWorkInfo);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                this.ucSearchUser.EnableSearchBtn = true;

                MessageBox.Show("검색완료");
            }
        }

        /// <summary>
        /// Prints the grid as it currently stands, summary row included, under the title from
        /// getTitle.
        /// </summary>
        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            PrintDGV pdgv = new PrintDGV();
            pdgv.Print_DataGridView(this.dgvUserPeriodicReport, getTitle(), printDoc);
        }

        /// <summary>
        /// An empty grid shows a message instead of exporting. Any type other than Excel exports as
        /// CSV. ClearReportType runs on both paths, so the control's report choice is reset either
        /// way.
        /// </summary>
        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            if (this.dgvUserPeriodicReport.Rows.Count == 0)
            {
                MessageBox.Show("출력할 데이터가 없습니다.");
            }
            else
            {
                try
                {
                    if (type == ReportTypeEnums.Excel)
                        Utils.reportExtract("XLS", getTitle(), this.dgvUserPeriodicReport);
                    else
                        Utils.reportExtract("CSV", getTitle(), this.dgvUserPeriodicReport);
                }
                catch (Exception ex)
                {
                    logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
                }
            }
            this.ucSearchUser.ClearReportType();
        }

        /// <summary>
        /// Fills the two lookup tables used by updateReport and loads shift and holiday data
        /// through the manager. A failure is only logged, so the form still opens with whatever
        /// tables were assigned before the exception.
        /// </summary>
        private void loadInitInfo()
        {
            try
            {
                htShiftAdjustmentList = dbm.getAdjustReasonListWithHashTable();

                dbm.loadShiftListData();
                dbm.loadHolidaySchedule();

                htShiftCodeList = dbm.getShiftInfoListWithHashTable();
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Makes the search control re-read its codes when they change in the code-management form.
        /// </summary>
        private void FormCodeMgmt_UpdateCodeAction()
        {
            this.ucSearchUser.UpdateCodes();
        }

        /// <summary>
        /// Formats one row and adds it to the grid. A row whose first cell ends with the suffix
        /// that addSummary appends is treated as the summary row. That row skips the code lookup,
        /// time trimming, red marking, progress step and summary trigger, so adding it cannot start
        /// another summary.
        /// </summary>
        private void updateReport(string[] userMonthlyWorkInfo)
        {
            try
            {
                // Calls from another thread are marshalled to the UI thread with Invoke, which
                // blocks until the row has been added.
                if (dgvUserPeriodicReport.InvokeRequired)
                {
                    updateReportHandler handler = new updateReportHandler(updateReport);

                    this.Invoke(handler, new object[] { userMonthlyWorkInfo });
                }
                else
                {
                    if (!userMonthlyWorkInfo[0].EndsWith("일"))
                    {
                        if (userMonthlyWorkInfo[9] != null && userMonthlyWorkInfo[9].Length > 0)
                        {
                            // Column 9 holds an adjustment reason code, which is replaced by the
                            // first entry of its table value. A code that is not in the table
                            // keeps its raw value.
                            string[] temp = (string[])htShiftAdjustmentList[userMonthlyWorkInfo[9]];

                            if (temp != null)
                                userMonthlyWorkInfo[9] = temp[0];
                        }
                        // A start or end value with exactly one space is cut to the part after
                        // that space, so a date followed by 08:55:00 shows as 08:55:00. Values
                        // with no space or more than one space are left as they are.
                        if (userMonthlyWorkInfo[1].Length > 0)
                        {
                            string[] s1 = userMonthlyWorkInfo[1].Split(' ');
                            if (s1.Length == 2)
                                userMonthlyWorkInfo[1] = s1[1];
                        }
                        if (userMonthlyWorkInfo[2].Length > 0)
                        {
                            string[] s1 = userMonthlyWorkInfo[2].Split(' ');
                            if (s1.Length == 2)
                                userMonthlyWorkInfo[2] = s1[1];
                        }
                        // The bar is stepped here, before the row is added, and checked
                        // afterwards; that order is how the last daily row is detected.
                        this.pbReport.PerformStep();
                    }
                    // A shift code found in the table is replaced by its mapped text. This also
                    // runs for the summary row, whose last cell is left unchanged unless it
                    // happens to be a key.
                    if (htShiftCodeList.ContainsKey(userMonthlyWorkInfo[12]))
                        userMonthlyWorkInfo[12] = (string)htShiftCodeList[userMonthlyWorkInfo[12]];
                    dgvUserPeriodicReport.Rows.Add(userMonthlyWorkInfo);
                    if (!userMonthlyWorkInfo[0].EndsWith("일"))
                    {
                        // A non-empty late value turns the start-time cell red, and a non-empty
                        // early-leave value turns the end-time cell red.
                        if (userMonthlyWorkInfo[10] != null && userMonthlyWorkInfo[10].Length > 0)
                        {
                            dgvUserPeriodicReport.Rows[dgvUserPeriodicReport.Rows.Count - 1].Cells[1].Style.ForeColor
                                                                           = Color.Red;
                        }
                        if (userMonthlyWorkInfo[11] != null && userMonthlyWorkInfo[11].Length > 0)
                        {
                            dgvUserPeriodicReport.Rows[dgvUserPeriodicReport.Rows.Count - 1].Cells[2].Style.ForeColor
                                                                           = Color.Red;
                        }
                        // After the last daily row is added, the grid is sorted ascending by its
                        // first column and the totals row is appended.
                        if (pbReport.Value == alUserMonthlyReport.Count)
                        {
                            var column = dgvUserPeriodicReport.Columns[0];
                            dgvUserPeriodicReport.Sort(column, ListSortDirection.Ascending);
                            addSummary();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Sums the time columns from the grid cells, not from the fetched list, so it sees the
        /// trimmed and mapped values. Only updateReport calls it, right after the last daily row is
        /// added.
        /// </summary>
        private void addSummary()
        {
            string breakTime = "";
            string extraWorkTime = "";
            string totalWorkTime = "";
            string earlywork = "";
            string ordinarywork = "";
            string worktime = "";
            string latetime = "";
            string earlyleavetime = "";
            try
            {
                totalWorkingDay = 0;
                totalLateDay = 0;
                totalEarlyLeaveDay = 0;

                // Every row in the grid is summed, so this must run before the summary row exists;
                // updateReport adds that row only at the end of this method.
                for (int i = 0; i < dgvUserPeriodicReport.Rows.Count; i++)
                {
                    // A day counts as worked when either the start cell or the end cell has text.
                    if ((dgvUserPeriodicReport.Rows[i].Cells[1].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[1].Value.ToString().Length > 0) ||
                        (dgvUserPeriodicReport.Rows[i].Cells[2].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[2].Value.ToString().Length > 0))
                    {
                        totalWorkingDay++;
                    }

                    // Each time cell is read as hours:minutes:seconds, so 01:30:00 adds 1 hour 30
                    // minutes. A value without three colon-separated parts, or with a part outside
                    // Int16, throws; the catch logs it and no summary row is added.
                    if (dgvUserPeriodicReport.Rows[i].Cells[3].Value != null && dgvUserPeriodicReport.Rows[i].Cells[3].Value.ToString().Length > 0)
                    {
                        string timestr = dgvUserPeriodicReport.Rows[i].Cells[3].Value.ToString();
                        string[] result = timestr.Split(':');
                        TimeSpan breaktime = new TimeSpan(Convert.ToInt16(result[0]), Convert.ToInt16(result[1]), Convert.ToInt16(result[2]));
                        tsTotalBreakHour += breaktime;
                    }
                    if (dgvUserPeriodicReport.Rows[i].Cells[4].Value != null && dgvUserPeriodicReport.Rows[i].Cells[4].Value.ToString().Length > 0)
                    {
                        string timestr = dgvUserPeriodicReport.Rows[i].Cells[4].Value.ToString();
                        string[] result = timestr.Split(':');
                        TimeSpan extraworktime = new TimeSpan(Convert.ToInt16(result[0]), Convert.ToInt16(result[1]), Convert.ToInt16(result[2]));
                        tsTotalExtraWorkHour += extraworktime;
                    }
                    if (dgvUserPeriodicReport.Rows[i].Cells[5].Value != null && dgvUserPeriodicReport.Rows[i].Cells[5].Value.ToString().Length > 0)
                    {
                        string timestr = dgvUserPeriodicReport.Rows[i].Cells[5].Value.ToString();
                        string[] result = timestr.Split(':');
                        TimeSpan validextraworktime = new TimeSpan(Convert.ToInt16(result[0]), Convert.ToInt16(result[1]), Convert.ToInt16(result[2]));
                        tsTotalValidExtraWorkHour += validextraworktime;
                    }
                    if (dgvUserPeriodicReport.Rows[i].Cells[6].Value != null && dgvUserPeriodicReport.Rows[i].Cells[6].Value.ToString().Length > 0)
                    {
                        string timestr = dgvUserPeriodicReport.Rows[i].Cells[6].Value.ToString();
                        string[] result = timestr.Split(':');
                        TimeSpan earlyworktime = new TimeSpan(Convert.ToInt16(result[0]), Convert.ToInt16(result[1]), Convert.ToInt16(result[2]));
                        tsTotalEarlyWorkHour += earlyworktime;
                    }
                    if (dgvUserPeriodicReport.Rows[i].Cells[7].Value != null && dgvUserPeriodicReport.Rows[i].Cells[7].Value.ToString().Length > 0)
                    {
                        string timestr = dgvUserPeriodicReport.Rows[i].Cells[7].Value.ToString();
                        string[] result = timestr.Split(':');
                        TimeSpan ordinaryworktime = new TimeSpan(Convert.ToInt16(result[0]), Convert.ToInt16(result[1]), Convert.ToInt16(result[2]));
                        tsTotalOrdinaryWorkHour += ordinaryworktime;
                    }
                    if (dgvUserPeriodicReport.Rows[i].Cells[8].Value != null && dgvUserPeriodicReport.Rows[i].Cells[8].Value.ToString().Length > 0)
                    {
                        string timestr = dgvUserPeriodicReport.Rows[i].Cells[8].Value.ToString();
                        string[] result = timestr.Split(':');
                        TimeSpan worktime2 = new TimeSpan(Convert.ToInt16(result[0]), Convert.ToInt16(result[1]), Convert.ToInt16(result[2]));
                        tsTotalWorkHour += worktime2;
                    }
                    //지각시간
                    if (dgvUserPeriodicReport.Rows[i].Cells[10].Value != null && dgvUserPeriodicReport.Rows[i].Cells[10].Value.ToString().Length > 0)
                    {
                        string timestr = dgvUserPeriodicReport.Rows[i].Cells[10].Value.ToString();
                        string[] result = timestr.Split(':');
                        TimeSpan latetime2 = new TimeSpan(Convert.ToInt16(result[0]), Convert.ToInt16(result[1]), Convert.ToInt16(result[2]));
                        tsTotalLateWorkHour += latetime2;
                        totalLateDay++;
                    }
                    //조퇴시간
                    if (dgvUserPeriodicReport.Rows[i].Cells[11].Value != null && dgvUserPeriodicReport.Rows[i].Cells[11].Value.ToString().Length > 0)
                    {
                        string timestr = dgvUserPeriodicReport.Rows[i].Cells[11].Value.ToString();
                        string[] result = timestr.Split(':');
                        TimeSpan earlyleavetime2 = new TimeSpan(Convert.ToInt16(result[0]), Convert.ToInt16(result[1]), Convert.ToInt16(result[2]));
                        tsTotalEarlyLeaveHour += earlyleavetime2;
                        totalEarlyLeaveDay++;
                    }                    
                }
                // The mode passed for formatting depends on bDateFormat. The names differ from
                // what they hold: totalWorkTime carries the total overtime and extraWorkTime
                // carries the valid overtime. The summary array places each under its matching
                // column.
                if (!this.ucSearchUser.bDateFormat)
                {
                    breakTime = Utils.timeSpan2String(tsTotalBreakHour, "hourOnly");
                    extraWorkTime = Utils.timeSpan2String(tsTotalValidExtraWorkHour, "hourOnly");
                    totalWorkTime = Utils.timeSpan2String(tsTotalExtraWorkHour, "hourOnly");
                    earlywork = Utils.timeSpan2String(tsTotalEarlyWorkHour, "hourOnly");
                    ordinarywork = Utils.timeSpan2String(tsTotalOrdinaryWorkHour, "hourOnly");
                    worktime = Utils.timeSpan2String(tsTotalWorkHour, "hourOnly");
                    latetime = Utils.timeSpan2String(tsTotalLateWorkHour, "hourOnly");
                    earlyleavetime = Utils.timeSpan2String(tsTotalEarlyLeaveHour, "hourOnly");
                }
                else
                {
                    breakTime = Utils.timeSpan2String(tsTotalBreakHour, "withDay");
                    extraWorkTime = Utils.timeSpan2String(tsTotalValidExtraWorkHour, "withDay");
                    totalWorkTime = Utils.timeSpan2String(tsTotalExtraWorkHour, "withDay");
                    earlywork = Utils.timeSpan2String(tsTotalEarlyWorkHour, "withDay");
                    ordinarywork = Utils.timeSpan2String(tsTotalOrdinaryWorkHour, "withDay");
                    worktime = Utils.timeSpan2String(tsTotalWorkHour, "withDay");
                    latetime = Utils.timeSpan2String(tsTotalLateWorkHour, "withDay");
                    earlyleavetime = Utils.timeSpan2String(tsTotalEarlyLeaveHour, "withDay");
                }

                // The first cell is the number of calendar days in the range, counting both ends:
                // a start and end five days apart give 6. Cell 9 is left empty, and the last cell
                // shows the worked-day count. The range here is always read from the date-only
                // values, whatever bDateFormat is.
                string[] summary = { (Convert.ToDateTime(ucSearchUser.SearchEndDate) - Convert.ToDateTime(ucSearchUser.SearchStartDate).AddDays(-1)).TotalDays.ToString() + "일", "지각:" + totalLateDay.ToString() + "일", "조퇴:" + totalEarlyLeaveDay.ToString() + "일", breakTime,
                     totalWorkTime, extraWorkTime, earlywork, ordinarywork, worktime, "", latetime, earlyleavetime, totalWorkingDay.ToString() + "일근무"};
                updateReport(summary);
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            finally
            {
                // Setting the bar back to zero after the summary leaves it ready for the next
                // search.
                Cursor.Current = Cursors.Default;
                this.pbReport.Value = 0;
            }
        }

        /// <summary>
        /// Steps the progress bar, calling itself again on the UI thread through Invoke when
        /// reached from another thread.
        /// </summary>
        private void updatePB()
        {
            try
            {
                if (this.pbReport.InvokeRequired)
                {
                    updatePBHandler handler = new updatePBHandler(updatePB);
                    Invoke(handler);
                }
                else
                {
                    pbReport.PerformStep();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Builds the print and export title from the date range. It then appends the company and
        /// department unless they equal the literal 전체, and the name when it is not empty. It reads
        /// the text boxes, so it reflects the last searched employee.
        /// </summary>
        private string getTitle()
        {
            string title = "근태 개별통계" + "-" + this.ucSearchUser.SearchStartDate + "-" + this.ucSearchUser.SearchEndDate;
            if (tbUSerCompany.Text != "전체")
            {
                title += " " + tbUSerCompany.Text;
            }

            if (tbUserDepartment.Text != "전체")
            {
                title += " " + tbUserDepartment.Text;
            }

            if (tbUserName.Text.Length > 0)
            {
                title += " " + tbUserName.Text;
            }
            return title;
        }
    }
}

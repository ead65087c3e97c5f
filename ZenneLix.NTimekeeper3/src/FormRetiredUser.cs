/*
 * Shows a per-day attendance report for one person picked in the embedded search control, which
 * the designer sets to list retired users. The constructor loads shift names and adjustment
 * reasons through the shared DBManager and subscribes to the search control's search, print and
 * export events and to the static code-update event. A search resets the running totals, queries
 * the rows for the chosen period, and passes each row through updateReport, which reformats it,
 * adds it to the grid and steps the progress bar. When the bar reaches the row count, the grid is
 * sorted by date and addSummary appends a totals row through updateReport. Closing the form
 * removes every handler again.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    public partial class FormRetiredUser : Form
    {
        /// <summary>
        /// Shared NLog logger; every catch block in this form writes the stack trace, message and
        /// source here instead of rethrowing.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Shared database manager owned by FormMain; this form calls its load methods but does not
        /// create or dispose it.
        /// </summary>
        private DBManager dbm = FormMain.DBM;
        /// <summary>
        /// Maps a shift code to the text shown in the last grid column; filled by loadInitInfo.
        /// </summary>
        private Hashtable htShiftCodeList = new Hashtable();
        /// <summary>
        /// Maps an adjustment reason code to a string array whose first element replaces the code
        /// in the 근무상태 column; reloaded whenever codes change.
        /// </summary>
        private Hashtable htShiftAdjustmentList = null;
        /// <summary>
        /// Selected person's details, copied from the search result and used both to fill the
        /// read-only text boxes and as the query condition.
        /// </summary>
        string stUserCompany = null;
        string stUserDepartment = null;
        string stUserID = null;
        string stUserAuthID = null;
        string stUserName = null;
        string stUserPosition = null;

        /// <summary>
        /// Day counters filled by addSummary; it resets them to zero on every call.
        /// </summary>
        int totalWorkingDay = 0;
        int totalLateDay = 0;
        int totalEarlyLeaveDay = 0;
        /// <summary>
        /// Rows returned by the last search, each a string array in grid column order; its Count is
        /// the progress bar maximum and the test for when all rows have been added.
        /// </summary>
        ArrayList alUserMonthlyReport;
        /// <summary>
        /// Print document supplied by the caller and handed to PrintDGV on every print.
        /// </summary>
        PrintDocument printDoc;

        /// <summary>
        /// Running totals for the summary row. addSummary only adds to them, so they must be reset
        /// before each search, as the search handler does, or a second search would include the
        /// first search's hours.
        /// </summary>
        TimeSpan tsTotalBreakHour;
        TimeSpan tsTotalExtraWorkHour;
        TimeSpan tsTotalValidExtraWorkHour;
        TimeSpan tsTotalEarlyWorkHour;
        TimeSpan tsTotalOrdinaryWorkHour;
        TimeSpan tsTotalWorkHour;
        TimeSpan tsTotalLateWorkHour;
        TimeSpan tsTotalEarlyLeaveHour;

        /// <summary>
        /// Signatures used to re-enter updateReport and updatePB on the UI thread through Invoke.
        /// </summary>
        public delegate void updateReportHandler(string[] userMonthlyWorkInfo);
        public delegate void updatePBHandler();

        /// <summary>
        /// Any exception during setup is logged and swallowed, so the form can still open with
        /// empty code tables.
        /// </summary>
        public FormRetiredUser(PrintDocument printDoc)
        {
            try
            {
                InitializeComponent();
                this.printDoc = printDoc;
                this.loadInitInfo();

                // Events are wired after loadInitInfo so the code tables exist before a search can
                // run.
                ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
                this.ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(this.ucSearchUser_SearchSelectedUserEvent);
                this.ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(this.ucSearchUser_ExportReportEvent);
                // UpdateCodeAction is static, so this subscription keeps the form reachable until
                // FormRetiredUser_FormClosing removes it.
                FormCodeMgmt.UpdateCodeAction += new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);

                ucSearchUser.SetPersonOnly();
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        // 기간별 보고서 검색에서 나왔을 경우
        private void FormRetiredUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing a new delegate works because delegates compare equal by target and method;
            // without these lines the static event would keep calling a closed form.
            FormCodeMgmt.UpdateCodeAction -= new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
            ucSearchUser.btnPrintClick -= new EventHandler(ucSearchUser_btnPrintClick);
            this.ucSearchUser.SearchSelectedUserEvent -= new UCSearchUser.SearchSelectedUser(this.ucSearchUser_SearchSelectedUserEvent);
            this.ucSearchUser.ExportReportEvent -= new UCSearchUser.ExportReport(this.ucSearchUser_ExportReportEvent);
        }

        /// <summary>
        /// Runs one search for the selected person; bOvercheck is not read here.
        /// </summary>
        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            logger.Info("ucSearchUser_SearchSelectedUserEvent");
            Cursor.Current = Cursors.WaitCursor;
            // The search button stays disabled until the finally block, so a second search cannot
            // start while rows are being added.
            ucSearchUser.EnableSearchBtn = false;

            try
            {
                tsTotalBreakHour = new TimeSpan();
                tsTotalExtraWorkHour = new TimeSpan();
                tsTotalValidExtraWorkHour = new TimeSpan();
                tsTotalEarlyWorkHour = new TimeSpan();
                tsTotalOrdinaryWorkHour = new TimeSpan();
                tsTotalWorkHour = new TimeSpan();
                tsTotalLateWorkHour = new TimeSpan();
                tsTotalEarlyLeaveHour = new TimeSpan();
                // Refreshes shift data in the DBManager before the report is built.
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

                // Condition order is ID, auth ID, name, company, department, position, matching
                // the order the DBManager calls receive.
                string[] condition = new string[] { stUserID, stUserAuthID, stUserName, stUserCompany, stUserDepartment, stUserPosition };
                // bDateFormat picks the date-only or date-time bounds of the search control for
                // both ends of the period.
                DateTime dtTemp1 = (ucSearchUser.bDateFormat == true) ? Convert.ToDateTime(ucSearchUser.SearchStartDate) : Convert.ToDateTime(ucSearchUser.SearchStartDateTime);
                DateTime dtTemp2 = (ucSearchUser.bDateFormat == true) ? Convert.ToDateTime(ucSearchUser.SearchEndDate) : Convert.ToDateTime(ucSearchUser.SearchEndDateTime);

                // Adjustments for the period are loaded before the report rows are requested.
                dbm.loadUserAdjustmentList(condition, dtTemp1, dtTemp2);
                DataSet dsBaseData = dbm.getSearchBaseData(dtTemp1, dtTemp2);
                alUserMonthlyReport = dbm.getUserPeriodicReport(condition, dtTemp1, dtTemp2, dsBaseData);

                // 계산하고 합계 구해서 보여주는 부분.
                pbReport.Value = 0;
                // One progress step is taken per data row, so Maximum equals the row count; with
                // zero rows no step happens and no summary row is added.
                pbReport.Maximum = alUserMonthlyReport.Count;

                foreach (string[] aryUserMonthlyWorkInfo in alUserMonthlyReport)
                {
                    // Each row goes through updateReport, which also triggers sorting and the
                    // summary after the last one.
                    updateReport(aryUserMonthlyWorkInfo);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                ucSearchUser.EnableSearchBtn = true;

                // The finally block always shows the completion message, including after a logged
                // error.
                MessageBox.Show("검색완료");
            }
        }

        // 인쇄
        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            PrintDGV printer = new PrintDGV();
            // Prints the grid as shown, including the summary row, under the title built by
            // getTitle.
            printer.Print_DataGridView(dgvUserPeriodicReport, getTitle(), printDoc);
        }

        // 보고서 출력하기
        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            // With no rows there is nothing to export; otherwise Excel exports as XLS and any
            // other type as CSV.
            if (dgvUserPeriodicReport.Rows.Count == 0)
            {
                MessageBox.Show("출력할 데이터가 없습니다.");
            }
            else
            {
                try
                {
                    if (type == ReportTypeEnums.Excel)
                        Utils.reportExtract("XLS", getTitle(), dgvUserPeriodicReport);
                    else
                        Utils.reportExtract("CSV", getTitle(), dgvUserPeriodicReport);
                }
                catch (Exception ex)
                {
                    logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
                }
            }

            // Resets the report type choice in the search control whether or not an export ran.
            ucSearchUser.ClearReportType();
        }

        #region private method
        /// <summary>
        /// Loads holidays, shift names, adjustment reasons and shift data once at startup; a
        /// failure is logged and leaves whatever tables were loaded before it.
        /// </summary>
        private void loadInitInfo()
        {
            try
            {
                this.dbm.loadHolidaySchedule();
                this.htShiftCodeList = this.dbm.getShiftInfoListWithHashTable();
                htShiftAdjustmentList = this.dbm.getAdjustReasonListWithHashTable();
                this.dbm.loadShiftListData();
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        #endregion

        /// <summary>
        /// Called when codes are edited elsewhere; refreshes the search control's codes and reloads
        /// the reason table so later rows show current reason text. The shift name table is not
        /// reloaded here.
        /// </summary>
        private void FormCodeMgmt_UpdateCodeAction()
        {
            ucSearchUser.UpdateCodes();
            htShiftAdjustmentList = this.dbm.getAdjustReasonListWithHashTable();
        }

        /// <summary>
        /// Adds one report row to the grid, reformatting data rows first. Calls from another thread
        /// are forwarded to the UI thread with Invoke.
        /// </summary>
        private void updateReport(string[] userMonthlyWorkInfo)
        {
            try
            {
                if (dgvUserPeriodicReport.InvokeRequired)
                {
                    updateReportHandler h = new updateReportHandler(updateReport);
                    this.Invoke(h, new object[] { userMonthlyWorkInfo });
                }
                else
                {
                    // A first cell ending in "일" marks the summary row built by addSummary; such
                    // rows skip reformatting, progress and the completion check, which keeps
                    // addSummary from being triggered again by its own row.
                    if (userMonthlyWorkInfo[0].EndsWith("일") == false)
                    {
                        // Column 9 holds a reason code; it is replaced by the first element of the
                        // matching entry in the reason table.
                        if (userMonthlyWorkInfo[9] != null && userMonthlyWorkInfo[9].Length > 0)
                        {
                            string[] splitReason = (string[])htShiftAdjustmentList[userMonthlyWorkInfo[9]];
                            userMonthlyWorkInfo[9] = splitReason[0];
                        }

                        // Start and end values made of a date part and a time part separated by
                        // one space keep only the time part; values with no space or several
                        // spaces are left unchanged.
                        if (userMonthlyWorkInfo[1].Length > 0)
                        {
                            string[] splitWorkStartHour = userMonthlyWorkInfo[1].Split(' ');
                            if (splitWorkStartHour.Length == 2) userMonthlyWorkInfo[1] = splitWorkStartHour[1];
                        }

                        if (userMonthlyWorkInfo[2].Length > 0)
                        {
                            string[] splitWorkEndHour = userMonthlyWorkInfo[2].Split(' ');
                            if (splitWorkEndHour.Length == 2) userMonthlyWorkInfo[2] = splitWorkEndHour[1];
                        }

                        // 진행바
                        updatePB();
                    }

                    // Replaces a shift code in column 12 with its display name when the code is
                    // known; unknown values are shown as they are.
                    if (htShiftCodeList.ContainsKey(userMonthlyWorkInfo[12]))
                        userMonthlyWorkInfo[12] = (string)htShiftCodeList[userMonthlyWorkInfo[12]];

                    dgvUserPeriodicReport.Rows.Add(userMonthlyWorkInfo);

                    if (userMonthlyWorkInfo[0].EndsWith("일") == false)
                    {
                        // A non-empty late value colours the start time cell red, and a non-empty
                        // early-leave value colours the end time cell red.
                        if (userMonthlyWorkInfo[10] != null && userMonthlyWorkInfo[10].Length > 0)
                        {
                            int nRowCount = dgvUserPeriodicReport.Rows.Count - 1;
                            DataGridViewCell dgvCell = dgvUserPeriodicReport.Rows[nRowCount].Cells[1];
                            dgvCell.Style.ForeColor = Color.Red;
                        }

                        if (userMonthlyWorkInfo[11] != null && userMonthlyWorkInfo[11].Length > 0)
                        {
                            int nRowCount = dgvUserPeriodicReport.Rows.Count - 1;
                            DataGridViewCell dgvCell = dgvUserPeriodicReport.Rows[nRowCount].Cells[2];
                            dgvCell.Style.ForeColor = Color.Red;
                        }

                        // Example: with 3 rows Maximum is 3, and the third row's step makes Value
                        // 3, so the grid is sorted by the date column and then the summary is
                        // added, leaving it as the last row below the sorted data.
                        if (pbReport.Value == alUserMonthlyReport.Count)
                        {
                            DataGridViewColumn dgvColumn = dgvUserPeriodicReport.Columns[0];
                            dgvUserPeriodicReport.Sort(dgvColumn, ListSortDirection.Ascending);
                            this.addSummary();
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
        /// Builds the totals row by reading back the grid's cells rather than alUserMonthlyReport,
        /// so it sums the values as displayed.
        /// </summary>
        private void addSummary()
        {
            string stTotalBreakTime = "";
            string stTotalValidExtraWorkTime = "";
            string stTotalExtraWorkTime = "";
            string stTotalEarlyWorkTime = "";
            string stTotalOrdinaryWorkTime = "";
            string stTotalWorkTime = "";
            string stTotalLateWorkTime = "";
            string stTotalEarlyLeaveTime = "";

            try
            {
                totalWorkingDay = 0;
                totalLateDay = 0;
                totalEarlyLeaveDay = 0;

                // A row counts as a working day when it has a start or an end time.
                for (int i = 0; i < dgvUserPeriodicReport.Rows.Count; i++)
                {
                    if ((dgvUserPeriodicReport.Rows[i].Cells[1].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[1].Value.ToString().Length > 0) ||
                        (dgvUserPeriodicReport.Rows[i].Cells[2].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[2].Value.ToString().Length > 0))
                    {
                        totalWorkingDay++;
                    }

                    if (dgvUserPeriodicReport.Rows[i].Cells[3].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[3].Value.ToString().Length > 0)
                    {
                        // Times are read as hours, minutes and seconds separated by colons, each
                        // converted to a 16-bit integer; for example "01:30:00" adds 1 hour 30
                        // minutes.
                        string userBreakTime = dgvUserPeriodicReport.Rows[i].Cells[3].Value.ToString();
                        string[] strBreakTime = userBreakTime.Split(':');
                        TimeSpan tsBreakHour = new TimeSpan(Convert.ToInt16(strBreakTime[0]), Convert.ToInt16(strBreakTime[1]), Convert.ToInt16(strBreakTime[2]));
                        tsTotalBreakHour += tsBreakHour;
                    }

                    if (dgvUserPeriodicReport.Rows[i].Cells[4].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[4].Value.ToString().Length > 0)
                    {
                        string userTotalExtraWork = dgvUserPeriodicReport.Rows[i].Cells[4].Value.ToString();
                        string[] strTotalExtraWorkTime = userTotalExtraWork.Split(':');
                        TimeSpan tsTotalExtraWorkTime = new TimeSpan(Convert.ToInt16(strTotalExtraWorkTime[0]), Convert.ToInt16(strTotalExtraWorkTime[1]), Convert.ToInt16(strTotalExtraWorkTime[2]));
                        tsTotalExtraWorkHour += tsTotalExtraWorkTime;
                    }

                    if (dgvUserPeriodicReport.Rows[i].Cells[5].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[5].Value.ToString().Length > 0)
                    {
                        string userTotalValidExtraWork = dgvUserPeriodicReport.Rows[i].Cells[5].Value.ToString();
                        string[] strTotalValidExtraWorkTime = userTotalValidExtraWork.Split(':');
                        TimeSpan tsTotalValidExtraWorkTime = new TimeSpan(Convert.ToInt16(strTotalValidExtraWorkTime[0]), Convert.ToInt16(strTotalValidExtraWorkTime[1]), Convert.ToInt16(strTotalValidExtraWorkTime[2]));
                        tsTotalValidExtraWorkHour += tsTotalValidExtraWorkTime;
                    }

                    if (dgvUserPeriodicReport.Rows[i].Cells[6].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[6].Value.ToString().Length > 0)
                    {
                        string userEarlyWork = dgvUserPeriodicReport.Rows[i].Cells[6].Value.ToString();
                        string[] strEarlyWorkTime = userEarlyWork.Split(':');
                        TimeSpan tsTotalEarlyWorkTime = new TimeSpan(Convert.ToInt16(strEarlyWorkTime[0]), Convert.ToInt16(strEarlyWorkTime[1]), Convert.ToInt16(strEarlyWorkTime[2]));
                        tsTotalEarlyWorkHour += tsTotalEarlyWorkTime;
                    }

                    if (dgvUserPeriodicReport.Rows[i].Cells[7].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[7].Value.ToString().Length > 0)
                    {
                        string userOrdinalWork = dgvUserPeriodicReport.Rows[i].Cells[7].Value.ToString();
                        string[] strOrdinaryWorkTime = userOrdinalWork.Split(':');
                        TimeSpan tsTotalOrdinaryWork = new TimeSpan(Convert.ToInt16(strOrdinaryWorkTime[0]), Convert.ToInt16(strOrdinaryWorkTime[1]), Convert.ToInt16(strOrdinaryWorkTime[2]));
                        tsTotalOrdinaryWorkHour += tsTotalOrdinaryWork;
                    }

                    if (dgvUserPeriodicReport.Rows[i].Cells[8].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[8].Value.ToString().Length > 0)
                    {
                        string userTotalWork = dgvUserPeriodicReport.Rows[i].Cells[8].Value.ToString();
                        string[] strTotalWorkTime = userTotalWork.Split(':');
                        TimeSpan tsTotalWork = new TimeSpan(Convert.ToInt16(strTotalWorkTime[0]), Convert.ToInt16(strTotalWorkTime[1]), Convert.ToInt16(strTotalWorkTime[2]));
                        tsTotalWorkHour += tsTotalWork;
                    }

                    if (dgvUserPeriodicReport.Rows[i].Cells[10].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[10].Value.ToString().Length > 0)
                    {
                        string userTotalLateWork = dgvUserPeriodicReport.Rows[i].Cells[10].Value.ToString();
                        string[] strTotalLateTime = userTotalLateWork.Split(':');
                        TimeSpan tsTotalLateTime = new TimeSpan(Convert.ToInt16(strTotalLateTime[0]), Convert.ToInt16(strTotalLateTime[1]), Convert.ToInt16(strTotalLateTime[2]));
                        tsTotalLateWorkHour += tsTotalLateTime;
                        // Each row with a late time also adds one late day; the early-leave block
                        // below counts early-leave days the same way.
                        totalLateDay++;
                    }

                    if (dgvUserPeriodicReport.Rows[i].Cells[11].Value != null &&
                        dgvUserPeriodicReport.Rows[i].Cells[11].Value.ToString().Length > 0)
                    {
                        string userTotalEarlyLeaveWork = dgvUserPeriodicReport.Rows[i].Cells[11].Value.ToString();
                        string[] strTotalEarlyLeaveTime = userTotalEarlyLeaveWork.Split(':');
                        TimeSpan tsTotalEarlyLeaveTime = new TimeSpan(Convert.ToInt16(strTotalEarlyLeaveTime[0]), Convert.ToInt16(strTotalEarlyLeaveTime[1]), Convert.ToInt16(strTotalEarlyLeaveTime[2]));
                        tsTotalEarlyLeaveHour += tsTotalEarlyLeaveTime;
                        totalEarlyLeaveDay++;
                    }
                }

                // The same bDateFormat flag that chose the search bounds selects the "hourOnly" or
                // "withDay" mode passed to Utils.timeSpan2String for every total.
                if (ucSearchUser.bDateFormat == false)
                {
                    stTotalBreakTime = Utils.timeSpan2String(tsTotalBreakHour, "hourOnly");
                    stTotalValidExtraWorkTime = Utils.timeSpan2String(tsTotalValidExtraWorkHour, "hourOnly");
                    stTotalExtraWorkTime = Utils.timeSpan2String(tsTotalExtraWorkHour, "hourOnly");
                    stTotalEarlyWorkTime = Utils.timeSpan2String(tsTotalEarlyWorkHour, "hourOnly");
                    stTotalOrdinaryWorkTime = Utils.timeSpan2String(tsTotalOrdinaryWorkHour, "hourOnly");
                    stTotalWorkTime = Utils.timeSpan2String(tsTotalWorkHour, "hourOnly");
                    stTotalLateWorkTime = Utils.timeSpan2String(tsTotalLateWorkHour, "hourOnly");
                    stTotalEarlyLeaveTime = Utils.timeSpan2String(tsTotalEarlyLeaveHour, "hourOnly");
                }
                else
                {
                    stTotalBreakTime = Utils.timeSpan2String(tsTotalBreakHour, "withDay");
                    stTotalValidExtraWorkTime = Utils.timeSpan2String(tsTotalValidExtraWorkHour, "withDay");
                    stTotalExtraWorkTime = Utils.timeSpan2String(tsTotalExtraWorkHour, "withDay");
                    stTotalEarlyWorkTime = Utils.timeSpan2String(tsTotalEarlyWorkHour, "withDay");
                    stTotalOrdinaryWorkTime = Utils.timeSpan2String(tsTotalOrdinaryWorkHour, "withDay");
                    stTotalWorkTime = Utils.timeSpan2String(tsTotalWorkHour, "withDay");
                    stTotalLateWorkTime = Utils.timeSpan2String(tsTotalLateWorkHour, "withDay");
                    stTotalEarlyLeaveTime = Utils.timeSpan2String(tsTotalEarlyLeaveHour, "withDay");
                }
                
                // Array positions follow the grid columns. The first cell is the inclusive day
                // count of the period: a search from the 1st to the 3rd gives end minus (start
                // minus one day) = 3 days, so "3일", which also marks the row as the summary. The
                // start and end cells carry the late and early-leave day counts, and the last cell
                // carries the working-day count.
                string[] summary = new string[] { (Convert.ToDateTime(ucSearchUser.SearchEndDate) - Convert.ToDateTime(ucSearchUser.SearchStartDate).AddDays(-1)).TotalDays.ToString() + "일",
                                                  "지각:" + totalLateDay.ToString() + "일",
                                                  "조퇴:" + totalEarlyLeaveDay.ToString() + "일",
                                                  stTotalBreakTime,
                                                  stTotalExtraWorkTime,
                                                  stTotalValidExtraWorkTime,
                                                  stTotalEarlyWorkTime,
                                                  stTotalOrdinaryWorkTime,
                                                  stTotalWorkTime,
                                                  "",
                                                  stTotalLateWorkTime,
                                                  stTotalEarlyLeaveTime,
                                                  totalWorkingDay.ToString() + "일근무"};
                // Added through updateReport so it passes the same shift-name lookup and thread
                // check as data rows.
                updateReport(summary);
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            finally
            {
                // Resets the progress bar so the next search starts from zero.
                Cursor.Current = Cursors.Default;
                pbReport.Value = 0;
            }
        }

        // 진행바
        private void updatePB()
        {
            try
            {
                if (pbReport.InvokeRequired)
                {
                    updatePBHandler h = new updatePBHandler(updatePB);
                    this.Invoke(h, new object[] { });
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
        /// Title for print and export: the report name with the search start and end, then the
        /// company and department unless they read "전체", then the person's name when it is not
        /// empty.
        /// </summary>
        private string getTitle()
        {
            String title = "기간별보고서-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate;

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

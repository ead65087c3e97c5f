/*
 * Shows attendance totals over a date range, one row per employee, for either one chosen employee
 * or a set of selected employees, with both the range and the employees coming from the embedded
 * search control. Each search event clears the grid and the record table, loads adjustment and
 * base data through the database manager, then calls showWorkReport once per employee.
 * showWorkReport gets the period totals from the payroll manager, turns them into text, stores the
 * row in htUserReportList under the employee ID and passes it to updateReport. For a single search
 * updateReport adds the row at once; in search-all it steps the progress bar and, when the bar
 * equals the user count, adds all stored rows in selection order. Print and export take the grid
 * as it stands, and every handler attached in the constructor is detached again in FormClosing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Lists one row of attendance totals per employee over a date range. Rows can be sorted by ID,
    /// printed, or exported to Excel or CSV.
    /// </summary>
    public class FormUserPeriodicStatics : Form
    {
        /// <summary>
        /// Shared by every instance of the form. Each catch block writes the stack trace, message
        /// and source to it as a single error entry.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// These six are set only by the single-user search and are packed into userInfo in the
        /// order that showWorkReport reads.
        /// </summary>
        private string stUserCompany;
        private string stUserDepartment;
        private string stUserID;
        private string stUserAuthID;
        private string stUserName;
        private string stUserPosition;
        /// <summary>
        /// Supplied by the caller and passed unchanged to PrintDGV on each print.
        /// </summary>
        private PrintDocument printDoc;

        /// <summary>
        /// Read from FormMain.DBM when the instance is created. The load calls made on it are used
        /// only for their effect, because this form reads back nothing that loadHolidaySchedule,
        /// loadShiftListData or loadUserAdjustmentList load.
        /// </summary>
        private DBManager dbm = FormMain.DBM;
        /// <summary>
        /// The only payroll manager this form uses. showWorkReport calls getWorkReportPerPeriod on
        /// it once per employee.
        /// </summary>
        private PayrollManager prm = new PayrollManager();

        /// <summary>
        /// Each entry is a string array holding ID, auth ID, name, company, department and position
        /// at indexes 0 to 5. Only the search-all handler sets it, and updateReport uses its Count
        /// and order to decide when to flush rows and in what order.
        /// </summary>
        private ArrayList alUserList;
        /// <summary>
        /// Replaced on each search with the base data for the searched range.
        /// </summary>
        private DataSet dsBasicData;
        
        //..근무조정사항 리스트
        private Hashtable htShiftAdjustmentList = null;
        /// <summary>
        /// Maps user ID to the row array built by showWorkReport. It is cleared at the start of
        /// each search and locked around each Add.
        /// </summary>
        private Hashtable htUserReportList = new Hashtable();

        /// <summary>
        /// printDoc is kept and handed to PrintDGV when printing.
        /// </summary>
        public FormUserPeriodicStatics(PrintDocument printDoc)
        {
            // Must run first, because the handlers below attach to controls that it creates.
            InitializeComponent();
            
            this.printDoc = printDoc;

            //..변경사항 추가시 DB에 변경된 값을 가지고 오기 위해..
            dbm.loadHolidaySchedule();

            // Loads the adjustment-reason table and the shift list. The same method is attached
            // below to FormCodeMgmt.UpdateCodeAction, so it runs again on every code update.
            loadInitInfo();
            // Header clicks go to the handler that sorts the two ID columns.
            dgvUserMonthlyReport.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvUserMonthlyReport_CellMouseClick);

            // These four subscriptions to the search control cover print, single-user search,
            // search of all selected users, and export. Each one is removed one for one in
            // FormClosing.
            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent += new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);

            //..코드 저장시 최신 데이터를 나타내기 위해 코드를 다시 업로드 한다...
            FormCodeMgmt.UpdateCodeAction += new FormCodeMgmt.UpdateCodeHandler(loadInitInfo);
        }
       
        //..Form이 닫히기 전에 실행되는 이벤트 처리기..
        private void FormUserPeriodicStatics_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing with a new delegate instance works because delegates compare equal by
            // target and method.
            FormCodeMgmt.UpdateCodeAction -= new FormCodeMgmt.UpdateCodeHandler(loadInitInfo);

            // Each -= here matches a += in the constructor, so a handler added there must also be
            // removed here.
            ucSearchUser.btnPrintClick -= new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent -= new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent -= new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent -= new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        /// <summary>
        /// An exception from RowComparer is logged and not rethrown, so a failed header click does
        /// not close the form.
        /// </summary>
        private void dgvUserMonthlyReport_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    // Only header clicks reach here. Columns 0 and 1 use Programmatic sort mode,
                    // so they sort only through this RowComparer, always ascending.
                    if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                        dgvUserMonthlyReport.Sort(new RowComparer(SortOrder.Ascending, e.ColumnIndex));
                }
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
        }

        /// <summary>
        /// Builds the row for one employee. The user fields are copied from ui, the adjustment list
        /// is loaded for that single ID over the chosen range, and one row is built.
        /// </summary>
        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            logger.Info("ucSearchUser_SearchSelectedUserEvent");

            // The wait cursor stays until finally restores the default cursor.
            Cursor.Current = Cursors.WaitCursor;
            // The search button stays disabled until finally, so no overlapping search can be
            // launched from it, and it is re-enabled even on error.
            ucSearchUser.EnableSearchBtn = false;

            try
            {
                // Clearing the table first keeps Hashtable.Add in showWorkReport from meeting IDs
                // from an earlier run.
                htUserReportList.Clear();
                dgvUserMonthlyReport.Rows.Clear();

                // The values are kept in fields and also packed into userInfo below, so
                // showWorkReport sees the same index layout as a search-all entry.
                stUserID = ui.userID;
                stUserAuthID = ui.userAuthID;
                stUserName = ui.userName;
                stUserCompany = ui.userCompanyName;
                stUserDepartment = ui.userDepartmentName;
                stUserPosition = ui.userPosition;
                
                // bDateFormat picks the date-only or the date-time search fields for the range.
                DateTime dtStartDate = (ucSearchUser.bDateFormat) ? Convert.ToDateTime(ucSearchUser.SearchStartDate) : Convert.ToDateTime(ucSearchUser.SearchStartDateTime);
                // Both bounds come from the pair of fields that bDateFormat selects.
                // Convert.ToDateTime throws on text it cannot parse, and the catch then logs it
                // with no row shown.
                DateTime dtEndDate = (ucSearchUser.bDateFormat) ? Convert.ToDateTime(ucSearchUser.SearchEndDate) : Convert.ToDateTime(ucSearchUser.SearchEndDateTime);

                // Index order must match what showWorkReport reads: 0 ID, 1 auth ID, 2 name, 3
                // company, 4 department, 5 position.
                string[] userInfo = { stUserID, stUserAuthID, stUserName, stUserCompany, stUserDepartment, stUserPosition };

                // The adjustment query takes an array of IDs, so the single ID is wrapped in a
                // one-element array.
                string[] singleUser = { stUserID };

                dgvUserMonthlyReport.Rows.Clear();

                // Both loads finish before showWorkReport runs for the same range.
                dbm.loadUserAdjustmentList(singleUser, dtStartDate, dtEndDate);
                dsBasicData = dbm.getSearchBaseData(dtStartDate, dtEndDate);

                // showWorkReport passes its row to updateReport, which adds it to the grid at once
                // when ucSearchUser.bSearchAll is false.
                showWorkReport(userInfo, dtStartDate, dtEndDate);
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                ucSearchUser.EnableSearchBtn = true;
            }
        }
        
        /// <summary>
        /// Builds a row for every entry in ucSearchUser.alUsers. Unlike the single search, it
        /// reloads the shift list first and drives pbReport, and when bSearchAll is set the rows
        /// reach the grid only through updateReport's batch path.
        /// </summary>
        private void ucSearchUser_SearchAllUsersEvent(bool bOverchecked)
        {
            logger.Info("ucSearchUser_SearchAllUsersEvent");

            try
            {
                dbm.loadShiftListData();

                dgvUserMonthlyReport.Rows.Clear();
                // Same reset as the single search, so the new run starts with no rows and no
                // stored records.
                htUserReportList.Clear();
                
                // Stored in the field so that updateReport can use its count and order after the
                // loop below.
                alUserList = ucSearchUser.alUsers;

                // Resetting to 0 before setting Maximum means the count starts fresh for this run.
                pbReport.Value = 0;
                // Maximum equals the number of selected users, and updateReport flushes the grid
                // only when the bar reaches it, so each user must step it exactly once.
                pbReport.Maximum = alUserList.Count;
                // For example, three selected users give a Maximum of 3 and a three-element ID
                // array.
                string[] singleUser = new string[alUserList.Count];

                int i = 0;

				// Collects the ID at index 0 of each entry for the adjustment query.
				foreach(string[] userInfo in alUserList)
				{
					// Index 0 holds the user ID, the same index that showWorkReport uses as the
					// key in the record table.
					singleUser[i] = userInfo[0];
					i++;
				}

                // The same bDateFormat choice as in the single search, so both handlers compute
                // totals over the same fields.
                DateTime dtStartDate = (ucSearchUser.bDateFormat) ? Convert.ToDateTime(ucSearchUser.SearchStartDate) : Convert.ToDateTime(ucSearchUser.SearchStartDateTime);
                DateTime dtEndDate = (ucSearchUser.bDateFormat) ? Convert.ToDateTime(ucSearchUser.SearchEndDate) : Convert.ToDateTime(ucSearchUser.SearchEndDateTime);
                    
                // The adjustment list is loaded from one day before the start, while base data and
                // totals still use dtStartDate to dtEndDate.
                dbm.loadUserAdjustmentList(singleUser, Convert.ToDateTime(ucSearchUser.SearchStartDateTime).AddDays(-1), Convert.ToDateTime(ucSearchUser.SearchEndDateTime));
                dsBasicData = dbm.getSearchBaseData(dtStartDate, dtEndDate);

                // Called one after another in list order. With three users the bar reads 1, 2 and
                // then 3; at 3 all three rows are added in list order and the bar goes back to 0.
                foreach (string[] userInfo in alUserList)
                {
                    showWorkReport(userInfo, dtStartDate, dtEndDate);
                }
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
            finally
            {
                // The cursor is restored even when loading or building fails.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the grid's current rows, titled by getTitle, on the PrintDocument given to the
        /// constructor.
        /// </summary>
        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            PrintDGV dgvPRT = new PrintDGV();
            dgvPRT.Print_DataGridView(dgvUserMonthlyReport, getTitle(), printDoc);
        }

        /// <summary>
        /// An empty grid only shows a message. ClearReportType runs in every case, including after
        /// a logged export failure.
        /// </summary>
        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            // The grid is empty before any search, or when every row of the last search failed.
            if (dgvUserMonthlyReport.Rows.Count == 0)
            {
                // The message says there is no data to export, and no file is written.
                MessageBox.Show("출력할 데이터가 없습니다.");
            }
            else 
            {
                try
                {
                    // Excel selects "XLS". Every other value of type goes to the CSV branch, not
                    // only CSV.
                    if (type == ReportTypeEnums.Excel) Utils.reportExtract("XLS", getTitle(), dgvUserMonthlyReport);
                    else Utils.reportExtract("CSV", getTitle(), dgvUserMonthlyReport);
                }
                catch (Exception err)
                {
                    logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
                }
            }

            ucSearchUser.ClearReportType();
        }

        //..초기화 정보 불러오기..
        private void loadInitInfo()
        {
            try
            {
                // The table is replaced only if the call returns. If it throws, the earlier table
                // stays because the assignment never happens.
                htShiftAdjustmentList = dbm.getAdjustReasonListWithHashTable();

                // Both calls share one try, so the shift list is not reloaded when the reason
                // query throws.
                dbm.loadShiftListData();
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
        }

        //..연간 근태결과 조회를 위해 데이터 출력..
        private void showWorkReport(string[] userInfo, DateTime dtStartDate, DateTime dtEndDate)
        {
            // Builds one grid row for one employee. The range goes in psi, the user fields go in a
            // userPayrollInfo, and the period totals come from prm, each converted to text.
            payrollSearchInfo psi = new payrollSearchInfo();

            // All eight are set before the record is built. If any conversion throws, control
            // jumps to the catch and no record is built.
            string totalBreakHour = "";
            string totalValidExtraHour = "";
            string totalExtraHour = "";
            string totalEarlyWorkHour = "";
            string totalOrdinaryWorkHour = "";
            string totalWorkHour = "";
            string totalLateWorkHour = "";
            string totalEarlyLeaveHour = "";

            try
            {
                // psi carries only the range; the user's data travels separately in userMonthData.
                psi.SearchStartDay = dtStartDate;
                psi.SearchEndDay = dtEndDate;

                userPayrollInfo userMonthData = new userPayrollInfo();

                // Reads indexes 0 to 5. An entry with fewer than six items throws
                // IndexOutOfRangeException, and the catch then calls updateReport(null).
                userMonthData.userID = userInfo[0];
                userMonthData.userFPAuthID = userInfo[1];
                userMonthData.userName = userInfo[2];
                userMonthData.userCompanyName = userInfo[3];
                userMonthData.userDepartmentName = userInfo[4];
                userMonthData.userPosition = userInfo[5];
                
                // Totals for the range set in psi. Each TimeSpan is then formatted with
                // "hourOnly".
                workHourSum monthlyPayroll = prm.getWorkReportPerPeriod(userMonthData, psi);

                // Each TimeSpan goes through the same "hourOnly" format, so every time column
                // shows the same style of value.
                totalBreakHour = Utils.timeSpan2String(monthlyPayroll.tsTotalBreakHour, "hourOnly");
                totalValidExtraHour = Utils.timeSpan2String(monthlyPayroll.tsTotalValidExtraWorkHour, "hourOnly");
                totalExtraHour = Utils.timeSpan2String(monthlyPayroll.tsTotalExtraWorkHour, "hourOnly");
                totalEarlyWorkHour = Utils.timeSpan2String(monthlyPayroll.tsTotalEarlyWorkHour, "hourOnly");
                totalOrdinaryWorkHour = Utils.timeSpan2String(monthlyPayroll.tsTotalOrdinaryWorkHour, "hourOnly");
                totalWorkHour = Utils.timeSpan2String(monthlyPayroll.tsTotalWorkHour, "hourOnly");
                totalLateWorkHour = Utils.timeSpan2String(monthlyPayroll.tsTotalLateWorkHour, "hourOnly");
                totalEarlyLeaveHour = Utils.timeSpan2String(monthlyPayroll.tsTotalEarlyLeaveHour, "hourOnly");

                // Order must match the grid columns: six user fields, then break, total overtime,
                // accepted overtime, early, regular, total, late and early-leave hours, then the
                // summary cell. For example, 20 days, 2 late arrivals and 1 early leave give "20일
                // 근무, 2회 지각, 1회 조퇴".
                string[] userMonthlyRecord = {
                                                 userInfo[0],
                                                 userInfo[1],
                                                 userInfo[2],
                                                 userInfo[3],
                                                 userInfo[4],
                                                 userInfo[5],
                                                 totalBreakHour,
                                                 totalExtraHour,
                                                 totalValidExtraHour,
                                                 totalEarlyWorkHour,
                                                 totalOrdinaryWorkHour,
                                                 totalWorkHour,
                                                 totalLateWorkHour,
                                                 totalEarlyLeaveHour,
                                                 monthlyPayroll.totalWorkingDay.ToString() + "일 근무, "
                                                 + monthlyPayroll.totalLateDay.ToString() + "회 지각, "
                                                 + monthlyPayroll.totalEarlyLeaveDay.ToString() + "회 조퇴",
                                                 null
                                             };   

                // Hashtable.Add throws on a key already present, so the same user ID twice in one
                // run lands in the catch. That entry adds no record of its own but still steps the
                // bar, so in search-all the batch is still flushed.
                lock (htUserReportList)
                {
                    htUserReportList.Add(userInfo[0], userMonthlyRecord);
                }
                // Called after the lock is released, so the lock covers only the table write.
                updateReport(userMonthlyRecord);
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
                // updateReport checks for null before Rows.Add, so this call adds no row in single
                // search. In search-all it still steps the bar.
                updateReport(null);
            }
        }

        /// <summary>
        /// Matches the signature of updateReport so that Invoke can call it again on the UI thread.
        /// </summary>
        public delegate void updateReportHandler(string[] userMonthlyRecord);
        /// <summary>
        /// Grid and bar may only be touched on the UI thread, so a call from another thread is
        /// re-run there through Invoke with the same record.
        /// </summary>
        private void updateReport(string[] userMonthlyRecord)
        {
            try
            {
                // Only the grid's thread is checked. pbReport belongs to the same form and is
                // handled on the same thread after the switch.
                if (this.dgvUserMonthlyReport.InvokeRequired)
                {
                    updateReportHandler d = new updateReportHandler(updateReport);
                    // Control.Invoke waits until the UI thread has run the call, so steps are
                    // counted in the order callers reach this point.
                    this.Invoke(d, new object[] { userMonthlyRecord });
                }
                else
                {
                    // Search-all only steps the bar here, while the single-user search adds its
                    // one row at once.
                    if (ucSearchUser.bSearchAll) updatePB();
                    else if (userMonthlyRecord != null) dgvUserMonthlyReport.Rows.Add(userMonthlyRecord);
                        
                    // In search-all mode rows are held back until the bar reaches the user count.
                    // They are then added in alUserList order from htUserReportList, so the grid
                    // follows the selection order whichever user finished first, and the bar is
                    // reset to zero.
                    if (pbReport.Value == alUserList.Count)
                    {
                        // Only rows stored in htUserReportList reach the grid, and they follow the
                        // order of alUserList.
                        foreach (string[] userInfo in alUserList)
                        {
                            // The Hashtable indexer returns null for a missing key, so a user
                            // whose row failed is skipped by the null check below.
                            string[] userMonthlyRecordFromBTable = (string[])htUserReportList[userInfo[0]];
                            if (userMonthlyRecordFromBTable != null) dgvUserMonthlyReport.Rows.Add(userMonthlyRecordFromBTable);
                        }

                        // Back to 0, so a later search starts counting from zero.
                        pbReport.Value = 0;
                    }
                }
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
        }

        /// <summary>
        /// Takes no arguments, so Invoke is given an empty argument array.
        /// </summary>
        public delegate void updatePBHandler();
        /// <summary>
        /// Same marshalling as updateReport. With Step = 1 each call adds one user to the bar.
        /// </summary>
        private void updatePB()
        {
            try
            {
                if (this.pbReport.InvokeRequired)
                {
                    updatePBHandler d = new updatePBHandler(updatePB);
                    this.Invoke(d, new object[] { });
                }
                else
                {
                    // PerformStep adds Step, which is 1, and stops at Maximum. With Maximum 3 the
                    // values are 1, 2 and 3.
                    pbReport.PerformStep();
                }
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
        }

        /// <summary>
        /// Title for printing and export, in the form "근태 기간통계-start-end", built from the date-only
        /// fields.
        /// </summary>
        private string getTitle()
        {
            // Always uses the date-only fields, even when the search used the date-time fields.
            string title = "근태 기간통계" + "-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate;
            return title;
        }

        /// <summary>
        /// Holds the components created with it, such as the tooltip, so that Dispose can release
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization, and
            // the base Form cleanup always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a horizontal split with the search control on top and, below it, a group box
        /// holding the progress bar and the read-only, single-select grid. The grid gets fifteen
        /// columns in the order of showWorkReport's record, and only the two ID columns use
        /// Programmatic sort mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttuserPeriodicStaticReport = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userWholeWorkTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userOrdinaryWorkHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userLateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userEarlyWorkHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userEarlyLeaveTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWholeWorkInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userShiftName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userAthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shiftCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사원명 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userValidExtraWorkHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userExtraWorkHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scuserPeriodicStaticReport = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new UCSearchUser();
            this.gbUserPeriodicReport = new System.Windows.Forms.GroupBox();
            this.pbReport = new System.Windows.Forms.ProgressBar();
            this.dgvUserMonthlyReport = new System.Windows.Forms.DataGridView();
            this.userID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userAuthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userBreakTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shiftStartDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scuserPeriodicStaticReport)).BeginInit();
            this.scuserPeriodicStaticReport.Panel1.SuspendLayout();
            this.scuserPeriodicStaticReport.Panel2.SuspendLayout();
            this.scuserPeriodicStaticReport.SuspendLayout();
            this.gbUserPeriodicReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserMonthlyReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "휴게시간";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "근무명";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "총잔업시간";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "직책";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "조퇴시간";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 75;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "잔업인정시간";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 120;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "지각시간";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 70;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "부서명";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 75;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "총근무시간";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 110;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "회사명";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 75;
            // 
            // userWholeWorkTime
            // 
            this.userWholeWorkTime.HeaderText = "총근무";
            this.userWholeWorkTime.Name = "userWholeWorkTime";
            this.userWholeWorkTime.ReadOnly = true;
            this.userWholeWorkTime.Width = 75;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "사원명";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 70;
            // 
            // userOrdinaryWorkHour
            // 
            this.userOrdinaryWorkHour.HeaderText = "정상근무";
            this.userOrdinaryWorkHour.Name = "userOrdinaryWorkHour";
            this.userOrdinaryWorkHour.ReadOnly = true;
            this.userOrdinaryWorkHour.Width = 85;
            // 
            // userLateTime
            // 
            this.userLateTime.HeaderText = "지각";
            this.userLateTime.Name = "userLateTime";
            this.userLateTime.ReadOnly = true;
            this.userLateTime.Width = 65;
            // 
            // userEarlyWorkHour
            // 
            this.userEarlyWorkHour.HeaderText = "조기근무";
            this.userEarlyWorkHour.Name = "userEarlyWorkHour";
            this.userEarlyWorkHour.ReadOnly = true;
            this.userEarlyWorkHour.Width = 85;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "인증번호";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // userEarlyLeaveTime
            // 
            this.userEarlyLeaveTime.HeaderText = "조퇴";
            this.userEarlyLeaveTime.Name = "userEarlyLeaveTime";
            this.userEarlyLeaveTime.ReadOnly = true;
            this.userEarlyLeaveTime.Width = 65;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "사원번호";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 78;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "사원번호";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 85;
            // 
            // dgvWholeWorkInfo
            // 
            this.dgvWholeWorkInfo.HeaderText = "근무정보";
            this.dgvWholeWorkInfo.Name = "dgvWholeWorkInfo";
            this.dgvWholeWorkInfo.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "회사명";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 75;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.HeaderText = "근무명";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "부서명";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 75;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.HeaderText = "근무코드";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.HeaderText = "근무시작일";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "직책";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            // 
            // userShiftName
            // 
            this.userShiftName.HeaderText = "근무명";
            this.userShiftName.Name = "userShiftName";
            this.userShiftName.ReadOnly = true;
            // 
            // userAthID
            // 
            this.userAthID.HeaderText = "인증번호";
            this.userAthID.Name = "userAthID";
            this.userAthID.ReadOnly = true;
            // 
            // shiftCode
            // 
            this.shiftCode.HeaderText = "근무코드";
            this.shiftCode.Name = "shiftCode";
            this.shiftCode.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "부서명";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Width = 75;
            // 
            // 사원명
            // 
            this.사원명.HeaderText = "사원명";
            this.사원명.Name = "사원명";
            this.사원명.ReadOnly = true;
            this.사원명.Width = 74;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "회사명";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Width = 75;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "잔업인정시간";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 120;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "사원명";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 74;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "총잔업시간";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 75;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "총근무시간";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 110;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "직책";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 65;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "인증번호";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Width = 65;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "지각시간";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Width = 110;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "사원번호";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Width = 85;
            // 
            // userValidExtraWorkHour
            // 
            this.userValidExtraWorkHour.HeaderText = "잔업인정";
            this.userValidExtraWorkHour.Name = "userValidExtraWorkHour";
            this.userValidExtraWorkHour.ReadOnly = true;
            this.userValidExtraWorkHour.Width = 85;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "조퇴시간";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Width = 75;
            // 
            // userExtraWorkHour
            // 
            this.userExtraWorkHour.HeaderText = "총잔업";
            this.userExtraWorkHour.Name = "userExtraWorkHour";
            this.userExtraWorkHour.ReadOnly = true;
            this.userExtraWorkHour.Width = 75;
            // 
            // scuserPeriodicStaticReport
            // 
            this.scuserPeriodicStaticReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scuserPeriodicStaticReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scuserPeriodicStaticReport.Location = new System.Drawing.Point(3, 3);
            this.scuserPeriodicStaticReport.Name = "scuserPeriodicStaticReport";
            this.scuserPeriodicStaticReport.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scuserPeriodicStaticReport.Panel1
            // 
            this.scuserPeriodicStaticReport.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scuserPeriodicStaticReport.Panel2
            // 
            this.scuserPeriodicStaticReport.Panel2.Controls.Add(this.gbUserPeriodicReport);
            this.scuserPeriodicStaticReport.Size = new System.Drawing.Size(842, 639);
            this.scuserPeriodicStaticReport.SplitterDistance = 287;
            this.scuserPeriodicStaticReport.TabIndex = 1;
            // 
            // ucSearchUser
            // 
            this.ucSearchUser.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ucSearchUser.bRetireUsers = false;
            this.ucSearchUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchUser.EnableSearchBtn = true;
            this.ucSearchUser.Location = new System.Drawing.Point(0, 0);
            this.ucSearchUser.Name = "ucSearchUser";
            this.ucSearchUser.Padding = new System.Windows.Forms.Padding(6);
            this.ucSearchUser.Size = new System.Drawing.Size(838, 283);
            this.ucSearchUser.TabIndex = 0;
            this.ucSearchUser.VisibleCbOvercheck = false;
            this.ucSearchUser.VisibleCbReport = true;
            this.ucSearchUser.VisibleClbTA = false;
            this.ucSearchUser.VisiblePrintBtn = true;
            this.ucSearchUser.VisibleTimeFormat = true;
            // 
            // gbUserPeriodicReport
            // 
            this.gbUserPeriodicReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbUserPeriodicReport.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserPeriodicReport.Controls.Add(this.pbReport);
            this.gbUserPeriodicReport.Controls.Add(this.dgvUserMonthlyReport);
            this.gbUserPeriodicReport.Location = new System.Drawing.Point(3, 3);
            this.gbUserPeriodicReport.Name = "gbUserPeriodicReport";
            this.gbUserPeriodicReport.Size = new System.Drawing.Size(832, 343);
            this.gbUserPeriodicReport.TabIndex = 0;
            this.gbUserPeriodicReport.TabStop = false;
            this.gbUserPeriodicReport.Text = "근태 기간통계";
            // 
            // pbReport
            // 
            this.pbReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbReport.Location = new System.Drawing.Point(7, 16);
            this.pbReport.Name = "pbReport";
            this.pbReport.Size = new System.Drawing.Size(819, 10);
            this.pbReport.Step = 1;
            this.pbReport.TabIndex = 6;
            // 
            // dgvUserMonthlyReport
            // 
            this.dgvUserMonthlyReport.AllowUserToAddRows = false;
            this.dgvUserMonthlyReport.AllowUserToDeleteRows = false;
            this.dgvUserMonthlyReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUserMonthlyReport.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvUserMonthlyReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserMonthlyReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.userID,
            this.userAuthID,
            this.userName,
            this.userCompany,
            this.userDepartment,
            this.userPosition,
            this.userBreakTime,
            this.userExtraWorkHour,
            this.userValidExtraWorkHour,
            this.userEarlyWorkHour,
            this.userOrdinaryWorkHour,
            this.userWholeWorkTime,
            this.userLateTime,
            this.userEarlyLeaveTime,
            this.dgvWholeWorkInfo});
            this.dgvUserMonthlyReport.Location = new System.Drawing.Point(7, 32);
            this.dgvUserMonthlyReport.MultiSelect = false;
            this.dgvUserMonthlyReport.Name = "dgvUserMonthlyReport";
            this.dgvUserMonthlyReport.ReadOnly = true;
            this.dgvUserMonthlyReport.RowHeadersVisible = false;
            this.dgvUserMonthlyReport.RowTemplate.Height = 23;
            this.dgvUserMonthlyReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserMonthlyReport.Size = new System.Drawing.Size(819, 299);
            this.dgvUserMonthlyReport.TabIndex = 5;
            // 
            // userID
            // 
            this.userID.HeaderText = "사번";
            this.userID.Name = "userID";
            this.userID.ReadOnly = true;
            this.userID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.userID.Width = 65;
            // 
            // userAuthID
            // 
            this.userAuthID.HeaderText = "인증";
            this.userAuthID.Name = "userAuthID";
            this.userAuthID.ReadOnly = true;
            this.userAuthID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.userAuthID.Width = 65;
            // 
            // userName
            // 
            this.userName.HeaderText = "사원명";
            this.userName.Name = "userName";
            this.userName.ReadOnly = true;
            this.userName.Width = 80;
            // 
            // userCompany
            // 
            this.userCompany.HeaderText = "회사명";
            this.userCompany.Name = "userCompany";
            this.userCompany.ReadOnly = true;
            this.userCompany.Width = 75;
            // 
            // userDepartment
            // 
            this.userDepartment.HeaderText = "부서명";
            this.userDepartment.Name = "userDepartment";
            this.userDepartment.ReadOnly = true;
            this.userDepartment.Width = 75;
            // 
            // userPosition
            // 
            this.userPosition.HeaderText = "직책";
            this.userPosition.Name = "userPosition";
            this.userPosition.ReadOnly = true;
            // 
            // userBreakTime
            // 
            this.userBreakTime.HeaderText = "휴게";
            this.userBreakTime.Name = "userBreakTime";
            this.userBreakTime.ReadOnly = true;
            this.userBreakTime.Width = 65;
            // 
            // shiftStartDay
            // 
            this.shiftStartDay.HeaderText = "근무시작일";
            this.shiftStartDay.Name = "shiftStartDay";
            this.shiftStartDay.ReadOnly = true;
            // 
            // FormUserPeriodicStatics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 645);
            this.Controls.Add(this.scuserPeriodicStaticReport);
            this.Name = "FormUserPeriodicStatics";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "근태 기간통계";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUserPeriodicStatics_FormClosing);
            this.scuserPeriodicStaticReport.Panel1.ResumeLayout(false);
            this.scuserPeriodicStaticReport.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scuserPeriodicStaticReport)).EndInit();
            this.scuserPeriodicStaticReport.ResumeLayout(false);
            this.gbUserPeriodicReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserMonthlyReport)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.ToolTip ttuserPeriodicStaticReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn userWholeWorkTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn userOrdinaryWorkHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn userLateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn userEarlyWorkHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn userEarlyLeaveTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWholeWorkInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn userShiftName;
        private System.Windows.Forms.DataGridViewTextBoxColumn userAthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn shiftCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn 사원명;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn userValidExtraWorkHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn userExtraWorkHour;
        private System.Windows.Forms.SplitContainer scuserPeriodicStaticReport;
        private System.Windows.Forms.GroupBox gbUserPeriodicReport;
        /// <summary>
        /// Its Maximum is set by the search-all handler, and updateReport compares its Value with
        /// alUserList.Count to decide when to add rows.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbReport;
        /// <summary>
        /// Rows are added only through updateReport and are cleared at the start of each search.
        /// Printing and export both read from it.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvUserMonthlyReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn userID;
        private System.Windows.Forms.DataGridViewTextBoxColumn userAuthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn userName;
        private System.Windows.Forms.DataGridViewTextBoxColumn userCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn userDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn userPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn userBreakTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn shiftStartDay;
        /// <summary>
        /// Supplies the date range, the user list, the bSearchAll and bDateFormat flags and the
        /// search button state, and raises the search, print and export events handled above.
        /// </summary>
        private UCSearchUser ucSearchUser;

    }
}

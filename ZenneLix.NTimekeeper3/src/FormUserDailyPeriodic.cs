/*
 * Builds a per-day attendance report over a date range, for one selected user or for every user
 * listed in the search control, and shows one grid row per report record. The constructor loads
 * holiday, shift and adjustment-reason lookups through the shared DBManager and subscribes to the
 * search control's events and to a static code-update event; FormClosing removes every
 * subscription. A search clears the per-user result table, loads adjustment and base data, then
 * calls showWorkReport once per user, which translates codes, trims timestamps, prefixes six user
 * fields and stores the rows under the user id. updateReport copies stored rows into the grid; in
 * all-users mode it does so only once the progress bar has counted every user. Print and export
 * read the grid as it currently stands.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    public partial class FormUserDailyPeriodic : Form
    {
        #region Field
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Shared DBManager taken from FormMain when the form is created; every data load in this
        /// form goes through it, and some calls (loadUserAdjustmentList, loadShiftListData) change
        /// its state for later calls.
        /// </summary>
        DBManager dbm = FormMain.DBM;

        /// <summary>
        /// List of string[] user rows with the user id at index 0; updateReport walks it in order,
        /// so it must name exactly the users whose results should appear.
        /// </summary>
        ArrayList alUserList;

        string stUserCompany = string.Empty;
        string stUserDepartment = string.Empty;
        string stUserID = string.Empty;
        string stUserAuthID = string.Empty;
        string stUserName = string.Empty;
        string stUserPosition = string.Empty;

        /// <summary>
        /// Maps a user id to an ArrayList of 19-element string arrays in grid column order;
        /// Hashtable.Add throws on a repeated id, which showWorkReport catches and logs.
        /// </summary>
        Hashtable htUserReportList = new Hashtable();
        /// <summary>
        /// Shift code to shift name, used to replace report field 12; stays empty if loadInitInfo
        /// fails.
        /// </summary>
        Hashtable htShiftCodeList = new Hashtable();
        /// <summary>
        /// Adjustment reason code to a string[] whose first element replaces report field 9; stays
        /// null if loadInitInfo fails.
        /// </summary>
        Hashtable htShiftAdjustmentList = null;

        PrintDocument printDoc;

        /// <summary>
        /// Base data fetched once per search and handed to getUserPeriodicReport for each user, so
        /// it must be set before showWorkReport runs.
        /// </summary>
        DataSet dsBasicData;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because it creates ucSearchUser, whose events are
        /// subscribed below.
        /// </summary>
        public FormUserDailyPeriodic(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;

            // The holiday schedule is loaded into dbm before any report is built.
            dbm.loadHolidaySchedule();

            loadInitInfo();

            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent += new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);

            // A static event keeps this form referenced until the handler is removed in
            // FormClosing.
            FormCodeMgmt.UpdateCodeAction += new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
        }

        private void FormUserDailyPeriodic_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing with a fresh delegate works because delegates with the same target and
            // method compare equal.
            FormCodeMgmt.UpdateCodeAction -= new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);

            ucSearchUser.btnPrintClick -= new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent -= new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent -= new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent -= new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            logger.Info("ucSearchUser_SearchSelectedUserEvent");
            Cursor.Current = Cursors.WaitCursor;

            ucSearchUser.EnableSearchBtn = false;

            try
            {
                htUserReportList.Clear();
                dgvUserDailyReport.Rows.Clear();

                stUserID = ui.userID;
                stUserAuthID = ui.userAuthID;
                stUserName = ui.userName;
                stUserCompany = ui.userCompanyName;
                stUserDepartment = ui.userDepartmentName;
                stUserPosition = ui.userPosition;

                // bDateFormat selects the date-only or the date-time values from the search
                // control; the same choice applies to the end date.
                DateTime startDate = (ucSearchUser.bDateFormat) ? Convert.ToDateTime(ucSearchUser.SearchStartDate) : Convert.ToDateTime(ucSearchUser.SearchStartDateTime);
                DateTime endDate = (ucSearchUser.bDateFormat) ? Convert.ToDateTime(ucSearchUser.SearchEndDate) : Convert.ToDateTime(ucSearchUser.SearchEndDateTime);

                // Order matches the first six grid columns and showWorkReport's use of indices 0
                // to 5.
                string[] userInfo = new string[6] {
                    stUserID,
                    stUserAuthID, 
                    stUserName, 
                    stUserCompany, 
                    stUserDepartment, 
                    stUserPosition};

                string[] userList = new string[1] { ui.userID };

                dgvUserDailyReport.Rows.Clear();

                // Adjustments are loaded only for this user and exactly over the chosen range.
                dbm.loadUserAdjustmentList(userList, startDate, endDate);

                dsBasicData = dbm.getSearchBaseDataByAuthId(stUserAuthID, startDate, endDate);

                showWorkReport(userInfo, startDate, endDate);

            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
            finally
            {
                Cursor.Current = Cursors.Default;

                ucSearchUser.EnableSearchBtn = true;

                // Runs after failures too, since exceptions above are only logged.
                MessageBox.Show("검색완료");
            }
        }

        void ucSearchUser_SearchAllUsersEvent(bool bOverchecked)
        {
            logger.Info("ucSearchUser_SearchAllUsersEvent");

            Cursor.Current = Cursors.WaitCursor;

            ucSearchUser.EnableSearchBtn = false;
            try
            {
                htUserReportList.Clear();

                alUserList = ucSearchUser.alUsers;

                // The maximum equals the user count; showWorkReport steps the bar once per user,
                // and updateReport renders only when the value reaches this maximum.
                pbReport.Value = 0;
                pbReport.Maximum = alUserList.Count;

                DateTime startDate = (ucSearchUser.bDateFormat) ? Convert.ToDateTime(ucSearchUser.SearchStartDate) : Convert.ToDateTime(ucSearchUser.SearchStartDateTime);
                DateTime endDate = (ucSearchUser.bDateFormat) ? Convert.ToDateTime(ucSearchUser.SearchEndDate) : Convert.ToDateTime(ucSearchUser.SearchEndDateTime);

                string[] userList = new string[alUserList.Count];

                int i = 0;
                foreach (string[] ui in alUserList)
                {
                    userList[i] = ui[0];
                    i++;
                }

                dgvUserDailyReport.Rows.Clear();

                // Unlike the single-user search, the adjustment range starts one day before the
                // start and always uses the date-time fields, whatever bDateFormat says.
                dbm.loadUserAdjustmentList(userList, Convert.ToDateTime(ucSearchUser.SearchStartDateTime).AddDays(-1), Convert.ToDateTime(ucSearchUser.SearchEndDateTime));
                // Base data is fetched once for the whole range rather than per auth id.
                dsBasicData = dbm.getSearchBaseData(startDate, endDate);

                i = 0;
                foreach (string[] ui in alUserList)
                {
                    showWorkReport(ui, startDate, endDate);
                }              
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
            finally
            {
                Cursor.Current = Cursors.Default;

                ucSearchUser.EnableSearchBtn = true;

                MessageBox.Show("검색완료");
            }
        }

        void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            PrintDGV pDGV = new PrintDGV();
            pDGV.Print_DataGridView(dgvUserDailyReport, getTitle(), printDoc);
        }

        /// <summary>
        /// Any type other than Excel is exported as CSV.
        /// </summary>
        void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            if (dgvUserDailyReport.Rows.Count == 0)
            {
                MessageBox.Show("출력할 데이터가 없습니다.");
            }
            else
            {
                try
                {
                    if (type == ReportTypeEnums.Excel)
                        Utils.reportExtract("XLS", getTitle(), dgvUserDailyReport);
                    else
                        Utils.reportExtract("CSV", getTitle(), dgvUserDailyReport);
                }
                catch (Exception err)
                {
                    logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
                }
            }

            // The report type choice is reset whether or not an export happened.
            ucSearchUser.ClearReportType();
        }

        /// <summary>
        /// On failure the error is only logged and the lookup tables keep their previous values.
        /// </summary>
        void loadInitInfo()
        {
            try
            {
                htShiftAdjustmentList = dbm.getAdjustReasonListWithHashTable();
                
                // Shift list data must be loaded into dbm before the shift table is read from it.
                dbm.loadShiftListData();
                htShiftCodeList = dbm.getShiftInfoListWithHashTable();
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
        }
        #region FormCodeAction
        /// <summary>
        /// Refreshes the search control's codes when code management reports a change.
        /// </summary>
        void FormCodeMgmt_UpdateCodeAction()
        {
            ucSearchUser.UpdateCodes();
        }
        #endregion

        #region Method
        /// <summary>
        /// Each record from getUserPeriodicReport is a string[] of at least 13 fields, indexed 0 to
        /// 12; codes are translated in place before the row is built.
        /// </summary>
        void showWorkReport(string[] userInfo, DateTime dtStartDate, DateTime dtEndDate)
        {
            try
            {
                ArrayList alReport = dbm.getUserPeriodicReport(userInfo, dtStartDate, dtEndDate, dsBasicData);

                ArrayList alResult = new ArrayList();

                for (int i = 0; i < alReport.Count; i++)
                {
                    string[] reportData = (string[])alReport[i];

                    if (htShiftCodeList.ContainsKey(reportData[12]))
                        reportData[12] = (string)htShiftCodeList[reportData[12]];

                    // Field 9 is translated only when it is non-empty and its code is known;
                    // otherwise the raw value is kept.
                    if (reportData[9] != null && reportData[9].Length > 0)
                    {
                        if (htShiftAdjustmentList.ContainsKey(reportData[9]))
                        {
                            string[] tempValue = (string[])htShiftAdjustmentList[reportData[9]];

                            reportData[9] = tempValue[0];
                        }
                    }

                    // A 19-character value such as one in yyyy-MM-dd HH:mm:ss form keeps only the
                    // part from index 11, giving HH:mm:ss; other lengths pass unchanged.
                    if (reportData[1] != null && reportData[1].Length == 19)
                        reportData[1] = reportData[1].Substring(11);

                    if (reportData[2] != null && reportData[2].Length == 19)
                        reportData[2] = reportData[2].Substring(11);

                    // Six user fields plus thirteen report fields make 19 values, matching the
                    // grid's 19 columns in order.
                    string[] addReportData = {
                                userInfo[0],
                                userInfo[1],
                                userInfo[2],
                                userInfo[3],
                                userInfo[4],
                                userInfo[5],
                                reportData[0],
                                reportData[1],
                                reportData[2],
                                reportData[3],
                                reportData[4],
                                reportData[5],
                                reportData[6],
                                reportData[7],
                                reportData[8],
                                reportData[9],
                                reportData[10],
                                reportData[11],
                                reportData[12]};

                    alResult.Add(addReportData);
                }

                htUserReportList.Add(userInfo[0], alResult);

                // In all-users mode the bar is stepped and updateReport renders only after the
                // last user; in single mode alUserList is replaced so updateReport renders just
                // this user.
                if (ucSearchUser.bSearchAll)
                {
                    updatePB();
                    updateReport();
                }
                else
                {
                    alUserList = new ArrayList();
                    alUserList.Add(userInfo);

                    updateReport();
                }
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);

                // Stepping even on failure lets the bar still reach its maximum, so the grid fills
                // with the users that succeeded.
                if (ucSearchUser.bSearchAll)
                {
                    updatePB();
                    updateReport();
                }
            }
        }

        /// <summary>
        /// When called off the UI thread it re-invokes itself on it through Invoke and does nothing
        /// else.
        /// </summary>
        void updateReport()
        {
            try
            {
                if (dgvUserDailyReport.InvokeRequired)
                {
                    updateReportHandler mp = new updateReportHandler(updateReport);
                    Invoke(mp, new object[0]);
                }
                else
                {
                    // In all-users mode the grid fills only when every user has been counted; a
                    // selected-user search fills it at once.
                    if ((pbReport.Value == alUserList.Count && ucSearchUser.bSearchAll) || (ucSearchUser.bSelectedUser))
                    {
                        string[] su;

                        foreach (string[] ui in alUserList)
                        {
                            ArrayList alResult = (ArrayList)htUserReportList[ui[0]];
                            // Users with no stored results are skipped.
                            if (alResult == null)
                                continue;
                            for (int i = 0; i < alResult.Count; i++)
                            {
                                su = (string[])alResult[i];
                                // A string[] can be passed as object[] through array covariance,
                                // giving one cell per element.
                                dgvUserDailyReport.Rows.Add((Object[])su);
                            }
                            // Lets the UI process messages between users while many rows are
                            // added.
                            Application.DoEvents();
                        }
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
        /// Advances the bar by its Step of 1, marshalling to the UI thread when needed.
        /// </summary>
        void updatePB()
        {
            try
            {
                if (pbReport.InvokeRequired)
                {
                    updatePBHandler mp = new updatePBHandler(updatePB);
                    Invoke(mp, new object[0]);
                }
                else
                {
                    pbReport.PerformStep();
                }
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
        }
        #endregion

        #region Utils
        /// <summary>
        /// Uses the date-only search strings whatever time format was chosen.
        /// </summary>
        string getTitle()
        {
            string title = "근태 일일기간" + "-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate;

            return title;
        }
        #endregion

        #region Delegate
        /// <summary>
        /// Parameterless delegates used to marshal updatePB and updateReport through Invoke.
        /// </summary>
        public delegate void updatePBHandler();
        public delegate void updateReportHandler();
        #endregion
    }
}

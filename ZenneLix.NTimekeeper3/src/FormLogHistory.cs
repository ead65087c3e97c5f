/*
 * Reads stored log entries from a time-attendance device over a chosen date range into the grid,
 * then writes the grid rows into the database as work or meal events. btnSearch_Click picks a
 * device path: outside server mode it pings the device and opens its own FPClient connection,
 * while in server mode it reuses the device that FormMain has registered under FPSystemID. Either
 * way it asks the device for the log index range that covers the dates, then reads each index with
 * peekLog, filling rows through addDataToList and advancing the progress bar through makeProgress.
 * btnSaveToDB_Click reads the grid back, can delete existing records in the range, and inserts the
 * rows. The grid is the only hand-off between the two handlers, so a search must run before a
 * save, and the work/meal radio choice is read separately by each handler.
 */
using System.Windows.Forms;
using NLog;
using System;
using System.Collections;

namespace ZenneLix.NTimekeeper3
{
    public partial class FormLogHistory : Form
    {
        /// <summary>
        /// Device connection and identity values from the constructor. FPIP and FPPort are reloaded
        /// from the read-only text boxes on each search, and companyName and FPLocation are used
        /// only to build the FPClient on the direct-connection path.
        /// </summary>
        private string FPIP;
        private string FPPort;
        private string FPSystemID;
        private string companyName;
        private string FPLocation;

        /// <summary>
        /// FormMain.DBM is read once, when the form is constructed, and both delete and insert go
        /// through this reference.
        /// </summary>
        private DBManager dbm = FormMain.DBM;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public FormLogHistory(string FPIP, string FPPort, string FPSystemID, string companyName, string FPLocation)
        {
            // InitializeComponent must run before the text boxes are filled, because tbIP and
            // tbPort are created there.
            InitializeComponent();
            this.FPIP = FPIP;
            this.FPPort = FPPort;
            this.FPSystemID = FPSystemID;
            this.companyName = companyName;
            this.FPLocation = FPLocation;
            this.tbIP.Text = FPIP;
            this.tbPort.Text = FPPort;
        }

        /// <summary>
        /// 날짜별 데이터 전송명령
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {

            // GetLogFromData2Date fills these through ref as strings, and they are parsed to long
            // once the call reports a positive count.
            string logStartIndex = null;
            string logEndIndex = null;

            string info = null;
            string FPType = null;
            // Counts every index read, including entries that were null or dated before the start,
            // so the final message reports indices read rather than rows added to the grid.
            int totalDataReadCount = 0;
            
            try
            {

                // Each search replaces the previous result, because the save handler stores every
                // row left in the grid.
                dgvDataList.Rows.Clear();

                this.FPIP = tbIP.Text;
                this.FPPort = tbPort.Text;

                if (rbRestoreWorkData.Checked)
                    FPType = "001";
                else
                    FPType = "002";

                // The picker values are cut to whole days: the start becomes 00:00:00 and the end
                // becomes 23:59:59. Choosing the same day for both therefore still gives an end
                // later than the start, so a single day passes the check below.
                string searchStartDateTemp = this.dtpSearchStartDate.Value.ToString("yyyy-MM-dd");
                string searchEndDateTemp = this.dtpSearchEndDate.Value.ToString("yyyy-MM-dd");

                DateTime searchStartDate = Convert.ToDateTime(searchStartDateTemp + " 00:00:00");
                DateTime searchEndDate = Convert.ToDateTime(searchEndDateTemp + " 23:59:59");

                if (searchEndDate > searchStartDate)
                {
                    // Outside server mode this form opens its own connection to the device, and in
                    // server mode it uses the device connection that FormMain already holds.
                    if (!FormMain.IS_SERVER)
                    {
                        if (FPClient.pingTest(FPIP))
                        {
                            MessageBox.Show("과거 데이터를 검색합니다. 대상은 " + FPIP + "[" + FPPort + "] 입니다. 기간은 " + searchStartDate.ToString("yyyy-MM-dd") + "~" + searchEndDate.ToString("yyyy-MM-dd") + "입니다");

                            //FPType -> /001(Work) | 002(Meal)
                            FPClient fpClient = new FPClient(companyName, this.FPSystemID, FPIP, FPPort, FPLocation, FPType);

                            // The connection is used only to find the index range and is closed
                            // right after, so it is not held open while the confirmation dialog
                            // waits. It is reopened after the user answers Yes.
                            if (fpClient.initConnection())
                            {
                                int targetDataCount = fpClient.GetLogFromData2Date(searchStartDate, searchEndDate, ref logStartIndex, ref logEndIndex);

                                fpClient.endConnection();

                                // A zero or negative count stops the search with an error message
                                // and nothing is read.
                                if (targetDataCount > 0)
                                {
                                    long logStartIndexTmp = Convert.ToInt64(logStartIndex);
                                    long logEndIndexTmp = Convert.ToInt64(logEndIndex);
                                    info = "시작 : " + logStartIndex + "끝 : " + logEndIndex;

                                    // The device log is treated as a ring of 102400 slots numbered
                                    // from 1, so both indices must lie in 1..102400 before any
                                    // count or read loop runs.
                                    if (logStartIndexTmp <= 102400 && logStartIndexTmp > 0 && logEndIndexTmp <= 102400 && logEndIndexTmp > 0)
                                    {
                                        long totalReadTargetCount = 0;

                                        if (logEndIndexTmp >= logStartIndexTmp)
                                        {
                                            // Without wrap, for example start 100 and end 250
                                            // gives 250 - 100 + 1 = 151 entries.
                                            totalReadTargetCount = logEndIndexTmp - logStartIndexTmp + 1;
                                        }
                                        else
                                        { //오버
                                            // With wrap the read runs from start up to slot 102400
                                            // and then from 1 to end. For example start 102300 and
                                            // end 50 gives 102400 - 102300 + 1 + 50 = 151.
                                            totalReadTargetCount = 102400 - logStartIndexTmp + 1 + logEndIndexTmp;
                                        }


                                        info = info + " 총[" + totalReadTargetCount.ToString() + "] 건의 데이터가 전송됩니다";

                                        // The maximum equals the number of indices to read, and
                                        // every read calls makeProgress once, so the bar is full
                                        // after the last index. The cast cannot overflow because
                                        // the count is at most 102400.
                                        pbProgress.Maximum = (int)totalReadTargetCount;
                                        pbProgress.Value = 0;

                                        if (MessageBox.Show(info, "과거 데이터 정보 전송", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            // The earlier connection was closed, so the device is
                                            // checked and connected again before reading.
                                            if(FPClient.pingTest(FPIP))
                                            {
                                                if(fpClient.initConnection())
                                                {
                                                    if (logEndIndexTmp >= logStartIndexTmp)
                                                    {
                                                        for (long i = logStartIndexTmp; i <= logEndIndexTmp; i++)
                                                        {
                                                            eventInfo eInfo = null;
                                                            // Each index is fetched one at a time. Only entries
                                                            // on or after the start of the range are kept, and
                                                            // the end of the range is bounded by the end index
                                                            // rather than by a date test.
                                                            fpClient.peekLog(33, ref eInfo, i);

                                                            if (eInfo != null && eInfo.dtEventDate >= searchStartDate)
                                                                this.addDataToList(eInfo);
                                                            totalDataReadCount++;
                                                            makeProgress();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The first pass of a wrapped range runs to the last
                                                        // slot of the ring.
                                                        for (long i = logStartIndexTmp; i <= 102400; i++)
                                                        {
                                                            eventInfo eInfo = null;
                                                            fpClient.peekLog(33, ref eInfo, i);

                                                            if (eInfo != null && eInfo.dtEventDate >= searchStartDate)
                                                                this.addDataToList(eInfo);
                                                            totalDataReadCount++;
                                                            makeProgress();
                                                        }

                                                        // This second pass continues after the wrap and
                                                        // reads from index 1 up to the end index.
                                                        for (long i = 1; i <= logEndIndexTmp; i++)
                                                        {
                                                            eventInfo eInfo = null;
                                                            fpClient.peekLog(33, ref eInfo, i);

                                                            if (eInfo != null && eInfo.dtEventDate >= searchStartDate)
                                                                this.addDataToList(eInfo);
                                                            totalDataReadCount++;
                                                            makeProgress();
                                                        }
                                                    }

                                                    fpClient.endConnection();

                                                    // Reading only fills the grid, and the database is
                                                    // not touched until the DB restore button is
                                                    // pressed.
                                                    MessageBox.Show("전송이 끝났습니다. 전송된 사용자 출입 데이터는 총[" + totalDataReadCount.ToString() + "] 건 입니다. DB복원 버튼을 누르면 저장됩니다.");
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        info = info + "장비의 로그 인덱스 범위 오류입니다. 인덱스는 0 ~ 102400 사이 값만 올 수 있습니다";
                                        MessageBox.Show(info);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("장비로부터 정확한 데이터가 전송되지 않습니다");
                                }
                            }
                            else
                            {
                                MessageBox.Show("연결 할 수 없습니다");
                            }
                        }
                        else
                        {
                            MessageBox.Show("네트워크 상태를 확인해 주십시오");
                        }
                    }
                    else
                    {
                        // In server mode the device is looked up by system ID, and the search goes
                        // ahead only if it is registered and reports a connection.
                        FPInfo fInfo = FormMain.GetFPDevice(this.FPSystemID);

                        if (fInfo != null && fInfo.IsConnected)
                        {
                            MessageBox.Show("과거 데이터를 검색합니다. 대상은 " + FPIP + "[" + FPPort + "] 입니다. 기간은 " + searchStartDate.ToString("yyyy-MM-dd") + "~" + searchEndDate.ToString("yyyy-MM-dd") + "입니다");

                            // This path opens and closes no connection itself and relies on the
                            // IsConnected state checked above.
                            FPClient fpClient = new FPClient(fInfo);

                            int targetDataCount = fpClient.GetLogFromData2Date(searchStartDate, searchEndDate, ref logStartIndex, ref logEndIndex);

                            if (targetDataCount > 0)
                            {
                                long logStartIndexTmp = Convert.ToInt64(logStartIndex);
                                long logEndIndexTmp = Convert.ToInt64(logEndIndex);
                                info = "시작 : " + logStartIndex + "끝 : " + logEndIndex;

                                // The range check, count arithmetic and read loops below follow
                                // the same rules as the direct-connection path.
                                if (logStartIndexTmp <= 102400 && logStartIndexTmp > 0 && logEndIndexTmp <= 102400 && logEndIndexTmp > 0)
                                {
                                    long totalReadTargetCount = 0;

                                    if (logEndIndexTmp >= logStartIndexTmp)
                                    {
                                        totalReadTargetCount = logEndIndexTmp - logStartIndexTmp + 1;
                                    }
                                    else
                                    { //오버
                                        totalReadTargetCount = 102400 - logStartIndexTmp + 1 + logEndIndexTmp;
                                    }

                                    info = info + " 총[" + totalReadTargetCount.ToString() + "] 건의 데이터가 전송됩니다";

                                    pbProgress.Maximum = (int)totalReadTargetCount;
                                    pbProgress.Value = 0;

                                    if (MessageBox.Show(info, "과거 데이터 정보 전송", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        if (logEndIndexTmp >= logStartIndexTmp)
                                        {
                                            for (long i = logStartIndexTmp; i <= logEndIndexTmp; i++)
                                            {
                                                eventInfo eInfo = null;
                                                fpClient.peekLog(33, ref eInfo, i);

                                                if (eInfo != null && eInfo.dtEventDate >= searchStartDate)
                                                    this.addDataToList(eInfo);
                                                totalDataReadCount++;
                                                makeProgress();
                                            }
                                        }
                                        else
                                        {
                                            for (long i = logStartIndexTmp; i <= 102400; i++)
                                            {
                                                eventInfo eInfo = null;
                                                fpClient.peekLog(33, ref eInfo, i);

                                                if (eInfo != null && eInfo.dtEventDate >= searchStartDate)
                                                    this.addDataToList(eInfo);
                                                totalDataReadCount++;
                                                makeProgress();
                                            }

                                            for (long i = 1; i <= logEndIndexTmp; i++)
                                            {
                                                eventInfo eInfo = null;
                                                fpClient.peekLog(33, ref eInfo, i);

                                                if (eInfo != null && eInfo.dtEventDate >= searchStartDate)
                                                    this.addDataToList(eInfo);
                                                totalDataReadCount++;
                                                makeProgress();
                                            }
                                        }

                                        MessageBox.Show("전송이 끝났습니다. 전송된 사용자 출입 데이터는 총[" + totalDataReadCount.ToString() + "] 건 입니다. DB복원 버튼을 누르면 저장됩니다.");
                                    }
                                }
                                else
                                {
                                    info = info + "장비의 로그 인덱스 범위 오류입니다. 인덱스는 0 ~ 102400 사이 값만 올 수 있습니다";
                                    MessageBox.Show(info);
                                }
                            }
                            else
                            {
                                MessageBox.Show("장비로부터 정확한 데이터가 전송되지 않습니다");
                            }

                        }
                        else
                        {
                            MessageBox.Show("네트워크 상태를 확인해 주십시오");
                        }
                    }
                }
                else
                {
                    // Reached when the end day is earlier than the start day, since same-day
                    // ranges pass the check.
                    MessageBox.Show("검색기간을 확인해 주십시오");
                }
            }
            catch (Exception ex)
            {
                // Any failure during the search is only logged at Debug level, and no message is
                // shown to the user.
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// DB에 자료의 내용을 저장한다
        /// </summary>
        private void btnSaveToDB_Click(object sender, EventArgs e)
        {
            String eTime = null;
            String eType = null;
            String eMode = null;
            String eStatus = null;
            String eTA = null;
            String eAuthID = null;
            String eUpdateInfo = null;

            int result = 0;

            // The insert methods fill this list, and each entry is read back as an int row index
            // when the error message is built.
            ArrayList eventErrorList = new ArrayList();

            try
            {
                // Yes deletes matching records in the range and then inserts, No inserts without
                // deleting, and Cancel does nothing.
                DialogResult answer = MessageBox.Show("총 " + dgvDataList.Rows.Count.ToString() + " 건의 정보를 업데이트 합니다. *주의* 같은 기간내 기록을 삭제하고 복구하시려면 '예', 삭제하지 않고 복구하시려면 '아니오', 취소하시려면 '취소'를 눌러주세요. 근태 및 식수 선택 여부를 정확히 확인하십시오.", "정보 업데이트", MessageBoxButtons.YesNoCancel);

                if (answer == DialogResult.Yes || answer == DialogResult.No)
                {

                    // The default cursor is restored after the inner try/catch, so it is reset
                    // even when the restore fails.
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    try
                    {
                        // The delete range starts at midnight of the start picker's date, written
                        // with Utils.DATE_SHORT and parsed back.
                        DateTime dtS = Convert.ToDateTime(this.dtpSearchStartDate.Value.ToString(Utils.DATE_SHORT));
                        // The end of the delete range is the time of the last grid row, which
                        // addDataToList writes as "yyyy-MM-dd HH:mm:ss". If the grid is empty,
                        // this throws. The inner catch logs and reports it, and nothing is
                        // deleted or inserted.
                        DateTime dtE = Convert.ToDateTime(this.dgvDataList.Rows[this.dgvDataList.Rows.Count - 1].Cells[0].Value.ToString()); 

                        // Records are deleted only on Yes. In server mode the system ID is passed
                        // as well, and the radio button picks the work or meal table.
                        if (answer == DialogResult.Yes)
                        {
                            if (FormMain.IS_SERVER)
                                this.dbm.deleteEventInfo(this.rbRestoreWorkData.Checked ? FPTypeEnums.WORK_TYPE : FPTypeEnums.MEAL_TYPE, dtS, dtE, tbIP.Text, this.FPSystemID);
                            else
                                this.dbm.deleteEventInfo(this.rbRestoreWorkData.Checked ? FPTypeEnums.WORK_TYPE : FPTypeEnums.MEAL_TYPE, dtS, dtE, tbIP.Text);
                        }

                        // Each grid row becomes a ten-slot string array holding time, type, mode,
                        // status, TA, auth ID, an empty string, IP, location and system ID. Grid
                        // columns 7 and 8 (location, IP) are placed in the opposite order in the
                        // array.
                        ArrayList datalists = new ArrayList();
                        for (int i = 0; i < dgvDataList.Rows.Count; i++)
                        {
                            DataGridViewRow dgvRows = dgvDataList.Rows[i];
                            eTime = dgvRows.Cells[0].Value.ToString(); 
                            eType = dgvRows.Cells[1].Value.ToString();
                            eMode = dgvRows.Cells[2].Value.ToString();
                            eStatus = dgvRows.Cells[3].Value.ToString();
                            eTA = dgvRows.Cells[4].Value.ToString();
                            eAuthID = dgvRows.Cells[5].Value.ToString();
                            eUpdateInfo = dgvRows.Cells[6].Value.ToString();

                            String fpLocation = dgvRows.Cells[7].Value.ToString();
                            String fpIP = dgvRows.Cells[8].Value.ToString();

                            String[] arr = new string[10] { eTime, eType, eMode, eStatus, eTA, eAuthID, "", fpIP, fpLocation, this.FPSystemID };
                            datalists.Add(arr);
                        }

                        // The table is chosen by the radio state at save time, which can differ
                        // from the one used when the grid was filled.
                        if (this.rbRestoreWorkData.Checked)
                            result = dbm.insertInOutEvent(datalists, ref eventErrorList);
                        else if (this.rbRestoreMealData.Checked)
                            result = dbm.insertMealEvent(datalists, ref eventErrorList);

                        // A result of -1 or any reported row index counts as failure, and the
                        // message lists the indices, each followed by a comma.
                        if (result == -1 || eventErrorList.Count > 0)
                        {
                            string errorData = "오류가 있습니다. 이상 데이터 : ";

                            foreach (int errorIndex in eventErrorList)
                            {
                                errorData += errorIndex.ToString();
                                errorData += ", ";
                            }

                            MessageBox.Show(errorData);
                        }
                        else
                            MessageBox.Show("복구가 끝났습니다");
                    }
                    catch (Exception ex)
                    {
                        // Covers an empty grid, unparsable times, null cells and insert failures.
                        // These are logged and shown to the user, and nothing after the failing
                        // step runs.
                        logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
                        MessageBox.Show("복구를 진행 할 수 없습니다" + Environment.NewLine + ex.Message);
                    }

                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Only the outer setup and confirmation steps end here, and they are logged
                // without a message.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Advances the bar by its Step, which the designer sets to 1, so one call marks one index
        /// read.
        /// </summary>
        private void makeProgress()
        {
            pbProgress.PerformStep();
        }

        /// <summary>
        /// Turns one device entry into a grid row whose nine cells follow the grid's column order.
        /// The time is written as "yyyy-MM-dd HH:mm:ss" so the save handler can parse it back, and
        /// a row that fails to build is logged and skipped.
        /// </summary>
        private void addDataToList(eventInfo eInfo)
        {
            try
            {
                if (eInfo != null)
                {
                    DataGridViewRow dRow = new DataGridViewRow();
                    // CreateCells gives the row one cell for each grid column, so the index-based
                    // assignments below line up with the columns.
                    dRow.CreateCells(this.dgvDataList);

                    dRow.Cells[0].Value = eInfo.dtEventDate.ToString("yyyy-MM-dd HH:mm:ss");
                    dRow.Cells[1].Value = eInfo.eventType;
                    dRow.Cells[2].Value = eInfo.stMode;
                    dRow.Cells[3].Value = eInfo.stStatus;
                    dRow.Cells[4].Value = eInfo.stTA;
                    dRow.Cells[5].Value = eInfo.stAuthID;
                    dRow.Cells[6].Value = "";
                    dRow.Cells[7].Value = eInfo.FPLocation;
                    // The IP comes from the form's current FPIP rather than from the entry, while
                    // the location comes from the entry.
                    dRow.Cells[8].Value = this.FPIP;

                    dgvDataList.Rows.Add(dRow);
                }
            }
            catch (Exception e)
            {
                logger.Debug(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }
        }
    }
}

/*
 * Shows the communication state of devices and a rolling list of received signals. On load it
 * builds two device trees from the database, split by use type "001" and "002", and fills the grid
 * with the last six hours of logs. After that, handlers attached to static events of other forms
 * add log rows or rebuild the trees, and setFPSystemStatus and setMealFPSystemStatus change
 * per-device icons. Calls from other threads are marshalled to the UI thread with Invoke, and
 * bRebuildTree makes status updates skip while the trees are being rebuilt. Subscriptions made in
 * the constructor are removed again in FormClosing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    public partial class FormCommDisplay : Form
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Taken from FormMain once, when the form is constructed; every query in this form goes
        /// through it.
        /// </summary>
        private DBManager dbm = FormMain.DBM;

        /// <summary>
        /// Upper bound on grid rows; commManager_UpdateLogToListHandlerAction removes the oldest
        /// row once it is exceeded.
        /// </summary>
        private int maxCount = 500;

        /// <summary>
        /// Maps an auth ID to "ID:name:department". It survives reloads and only gains keys, so a
        /// user keeps the first cached value for as long as this form lives.
        /// </summary>
        Hashtable htUserList = new Hashtable();

        /// <summary>
        /// True while loadModuleList clears and refills the trees; both status setters return at
        /// once while it is set.
        /// </summary>
        private bool bRebuildTree = false;

        public FormCommDisplay()
        {
            InitializeComponent();

            try
            {
                // Loads schedules before the handlers are attached, so checkMealSchedule has data
                // when the first meal signal arrives. If either load throws, the catch skips every
                // subscription below.
                dbm.loadShiftListData();
                dbm.loadMealSchedule();

                // Both log sources feed the same handler. Both device-list events rebuild the
                // trees.
                FPClient.UpdateLogToListHandlerAction += new FPClient.UpdateLogToListHandler(commManager_UpdateLogToListHandlerAction);
                FormMealMgmt.UpdateMealScheduleHandlerAction += new FormMealMgmt.UpdateMealScheduleHandler(MealManagementForm_UpdateMealScheduleHandlerAction);
                FormFindDevice.saveModuleListHandlerAction += new FormFindDevice.saveModuleListHandler(FindDeviceForm_saveModuleListHandlerAction);
                FormMain.NewDeviceHandlerAction += new FormMain.newDeviceHandler(FindDeviceForm_saveModuleListHandlerAction);
                FormMain.UpdateLogToListHandlerAction += new FormMain.UpdateCvtLogToListHandler(commManager_UpdateLogToListHandlerAction);
            }
            catch (Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        private void FormCommDisplay_Load(object sender, EventArgs e)
        {
            // Trees are built first, then the signal list.
            loadModuleList();

            loadInitSignal();
        }

        private void FormCommDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same method on this instance compares equal to the one added,
            // so each removal detaches it. Without this, the static events would keep calling into
            // the closed form.
            FPClient.UpdateLogToListHandlerAction -= new FPClient.UpdateLogToListHandler(commManager_UpdateLogToListHandlerAction);
            FormMealMgmt.UpdateMealScheduleHandlerAction -= new FormMealMgmt.UpdateMealScheduleHandler(MealManagementForm_UpdateMealScheduleHandlerAction);
            FormFindDevice.saveModuleListHandlerAction -= new FormFindDevice.saveModuleListHandler(FindDeviceForm_saveModuleListHandlerAction);
            FormMain.NewDeviceHandlerAction -= new FormMain.newDeviceHandler(FindDeviceForm_saveModuleListHandlerAction);
            FormMain.UpdateLogToListHandlerAction -= new FormMain.UpdateCvtLogToListHandler(commManager_UpdateLogToListHandlerAction);
        }

        private void logTimer_Elapsed(object sender, EventArgs e)
        {
            // Stopped before reloading and restarted only at the end of loadInitSignal for
            // non-admins, so ticks can't overlap a reload. A reload that throws before Start
            // leaves the timer stopped.
            logTimer.Stop();

            loadInitSignal();
        }

        private void loadInitSignal()
        {
            // Clearing first makes each refresh replace the grid rather than append to it.
            dgvLogList.Rows.Clear();

            DateTime dTime = System.DateTime.Now;

            try
            {
                // Each user row is a string array: index 1 is the key that log rows carry at index
                // 2, and indices 0, 2 and 4 become ID, name and department.
                ArrayList alUserInfoList = dbm.getUserList(FormMain.LoginedCompanyName, "", "", "", "", "", false);

                foreach (string[] sUser in alUserInfoList)
                {
                    // The Contains check keeps Add from throwing on a duplicate key; the first
                    // occurrence wins.
                    if (!htUserList.Contains(sUser[1]))
                        htUserList.Add(sUser[1], sUser[0] + ":" + sUser[2] + ":" + sUser[4]);
                }

                // Window of six hours ending now.
                DateTime fromTime = DateTime.Now.AddHours(-6);
                DateTime toTime = DateTime.Now;

                ArrayList alLogList = dbm.getUserAccessLogListWithSystemSignal(fromTime, toTime);

                foreach (string[] sLog in alLogList)
                {
                    // An auth ID with no cached user gives null, which leaves ID, name and
                    // department blank.
                    string sUserInfo = (string)htUserList[sLog[2]];

                    string userID = "";
                    string userName = "";
                    string userDepartment = "";

                    if (sUserInfo != null)
                    {
                        // ID, name and department were joined with ':' above. A name containing
                        // ':' would shift the parts read here.
                        string[] sUserInfos = sUserInfo.Split(':');
                        userID = sUserInfos[0];
                        userName = sUserInfos[1];
                        userDepartment = sUserInfos[2];
                    }

                    // Reuses the live handler with signal type "init", so loaded rows pass the
                    // same filters and formatting. For both use types, "init" rows appear only
                    // while cbInvalidSignal is checked.
                    commManager_UpdateLogToListHandlerAction("init", sLog[9], userID, sLog[2], userName, sLog[0], sLog[1], sLog[6], sLog[8], sLog[7], userDepartment);
                }

                // Column 4 is the time column. The handler rewrites times as yyyy-MM-dd HH:mm:ss,
                // fixed-width from year to second, so text order equals time order.
                DataGridViewColumn col = dgvLogList.Columns[4];
                dgvLogList.Sort(col, ListSortDirection.Ascending);

                // Only non-admin sessions refresh automatically, every 5000 ms.
                if (!FormMain.IS_ADMIN)
                {
                    logTimer.Interval = 5000;
                    logTimer.Start();
                }
            }
            catch (Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Devices of use type "001" go under company nodes in the work tree and "002" in the meal
        /// tree; other types are skipped. A device node's key and text are "ID[IP Port] Location",
        /// and its Tag holds the device ID that the status setters match on.
        /// </summary>
        public void loadModuleList()
        {
            try
            {

                bRebuildTree = true;

                // Suppresses redrawing during the bulk changes; each call is paired with EndUpdate
                // below.
                tvWorkModuleMap.BeginUpdate();
                tvMealModuleMap.BeginUpdate();

                tvWorkModuleMap.Nodes.Clear();
                tvMealModuleMap.Nodes.Clear();

                ArrayList ALFPInfo = dbm.getFPList(FormMain.LoginedCompanyName);

                foreach (FPInfo fpInfo in ALFPInfo)
                {
                    string FPCompanyName = fpInfo.CompanyName;
                    string FPDeviceID = fpInfo.DeviceID;
                    string FPIP = fpInfo.DeviceIP;
                    string FPPort = fpInfo.DevicePort;
                    string FPLocation = fpInfo.Location;
                    string FPUseType = fpInfo.UseType;
                    bool FPActivated = fpInfo.FPActivation;

                    if (FPUseType == "001")
                    {
                        TreeNode ndCompany = null;
                        // Company nodes are keyed by company name, so devices of one company share
                        // one parent; the status setters look them up by the same key.
                        if (tvWorkModuleMap.Nodes.ContainsKey(FPCompanyName))
                        {
                            ndCompany = tvWorkModuleMap.Nodes[FPCompanyName];
                        }
                        else
                        {
                            // Company nodes use image 0.
                            ndCompany = tvWorkModuleMap.Nodes.Add(FPCompanyName, FPCompanyName, 0);
                            ndCompany.SelectedImageIndex = 0;
                        }

                        string sNodeName = FPDeviceID + "[" + FPIP + " " + FPPort + "] " + FPLocation;
                        Console.WriteLine(sNodeName);
                        // Devices start with image 2 until a status update sets 1 or 2; image 3
                        // shows when selected.
                        TreeNode ndFP = ndCompany.Nodes.Add(sNodeName, sNodeName, 2);
                        ndFP.Tag = FPDeviceID;
                        ndFP.SelectedImageIndex = 3;
                    }
                    else if (FPUseType == "002")
                    {
                        TreeNode ndCompany = null;
                        if (tvMealModuleMap.Nodes.ContainsKey(FPCompanyName))
                        {
                            ndCompany = tvMealModuleMap.Nodes[FPCompanyName];
                        }
                        else
                        {
                            ndCompany = tvMealModuleMap.Nodes.Add(FPCompanyName, FPCompanyName, 0);
                            ndCompany.SelectedImageIndex = 0;
                        }

                        string sNodeName = FPDeviceID + "[" + FPIP + " " + FPPort + "] " + FPLocation;
                        TreeNode ndFP = ndCompany.Nodes.Add(sNodeName, sNodeName, 2);
                        ndFP.Tag = FPDeviceID;
                        ndFP.SelectedImageIndex = 3;
                    }
                }

                tvWorkModuleMap.EndUpdate();
                tvWorkModuleMap.ExpandAll();

                tvMealModuleMap.EndUpdate();
                tvMealModuleMap.ExpandAll();
            }
            catch (Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            finally
            {
                // Runs even when loading fails, so status updates resume afterwards.
                bRebuildTree = false;
            }
        }


        private void MealManagementForm_UpdateMealScheduleHandlerAction()
        {
            // Reloads the schedule so later checkMealSchedule calls see the edits.
            dbm.loadMealSchedule();
        }

        /// <summary>
        /// Matches the handler's signature so it can be re-invoked on the UI thread.
        /// </summary>
        public delegate void updateLogDataDelegate(string SignalType, string FPUseType, string userID, string userAuthID, string userName, string FTEventTime, string FTEventType, string FPIP, string FPID, string FPLocation, string userDepartment);

        /// <summary>
        /// Decides from use type, signal type and checkboxes whether to show a signal, then appends
        /// one row. Any use type other than "001" or "002" shows nothing.
        /// </summary>
        public void commManager_UpdateLogToListHandlerAction(string SignalType, string FPUseType, string userID, string userAuthID, string userName, string FTEventTime, string FTEventType, string FPIP, string FPID, string FPLocation, string userDepartment)
        {
            bool bView = false;

            string mealType = "";

            try
            {
                // Invoke runs this method again on the UI thread and waits for it; on that thread
                // InvokeRequired is false.
                if (this.InvokeRequired)
                {
                    updateLogDataDelegate d = new updateLogDataDelegate(commManager_UpdateLogToListHandlerAction);
                    this.Invoke(d, new object[] { SignalType, FPUseType, userID, userAuthID, userName, FTEventTime, FTEventType, FPIP, FPID, FPLocation, userDepartment });
                }
                else
                {
                    // An unparsable time throws here; the catch logs it and the row is dropped.
                    FTEventTime = Convert.ToDateTime(FTEventTime).ToString("yyyy-MM-dd HH:mm:ss");

                    if (FPUseType == "001")
                    {
                        // Door, in/out and invalid signals each follow their own checkbox. Any
                        // other signal type stays hidden.
                        switch (SignalType)
                        {
                            case "DoorSignal":
                                if (cbDoorSignal.Checked)
                                    bView = true;
                                break;
                            case "InOutSignal":
                                if (cbInOutSignal.Checked)
                                    bView = true;
                                break;
                            case "InvalidSignal":
                                if (cbInvalidSignal.Checked)
                                    bView = true;
                                break;
                            case "init":
                                if (cbInvalidSignal.Checked)
                                    bView = true;
                                break;
                        }
                    }
                    else if (FPUseType == "002")
                    {
                        // Here in/out signals follow cbMealSignal rather than cbInOutSignal.
                        switch (SignalType)
                        {
                            case "DoorSignal":
                                if (cbDoorSignal.Checked)
                                    bView = true;
                                break;
                            case "InOutSignal":
                                if (cbMealSignal.Checked)
                                    bView = true;
                                break;
                            case "InvalidSignal":
                            case "init":
                                if (cbInvalidSignal.Checked)
                                    bView = true;
                                break;
                        }

                        // Only shown events whose type starts with "인증" look up the meal schedule
                        // at the event time. Codes "001" to "004" map to meal names; a null result
                        // or any other code gives "식사시간 아님".
                        if (FTEventType.StartsWith("인증") & bView)
                        {
                            mealSchedule ms = dbm.checkMealSchedule(Convert.ToDateTime(FTEventTime));

                            string meal = "";

                            if (ms != null)
                            {
                                switch (ms.mealType)
                                {
                                    case "001":
                                        meal = "아침";
                                        break;
                                    case "002":
                                        meal = "점심";
                                        break;
                                    case "003":
                                        meal = "저녁";
                                        break;
                                    case "004":
                                        meal = "간식";
                                        break;
                                    default:
                                        meal = "식사시간 아님";
                                        break;
                                }
                            }
                            else
                                meal = "식사시간 아님";

                            mealType = meal;
                        }
                    }


                    if (bView)
                    {
                        // Moves the text after ')' into the meal column. Example: "인증(A) B" splits
                        // into "인증(A" and " B", giving event type "인증(A)" and meal text "B". With
                        // no ')' or more than one, the type is kept whole.
                        if (FTEventType.StartsWith("인증")&&FPUseType=="001")
                        {
                            string[] AccessType = FTEventType.Split(')');
                            if (AccessType.Length == 2)
                            {
                                FTEventType = AccessType[0].Trim() + ")";
                                mealType = AccessType[1].Trim();
                            }
                        }

                        string typeName = "";
                        if (FPUseType == "001")
                            typeName = "근태";
                        else if (FPUseType == "002")
                            typeName = "식수";

                        // Order matches the grid's eleven designer columns.
                        string[] objArray = new string[11] { typeName, userID, userAuthID, userName, FTEventTime, FTEventType, mealType, FPIP, FPID, FPLocation, userDepartment };
                        dgvLogList.Rows.Add(objArray);
                        // Scrolls so the newest row is visible.
                        dgvLogList.FirstDisplayedScrollingRowIndex = dgvLogList.Rows.Count - 1;

                        // Example: adding the 501st row makes the count 501 > 500, so row 0 goes
                        // and 500 remain.
                        if (dgvLogList.Rows.Count > maxCount)
                            dgvLogList.Rows.RemoveAt(0);

                    }
                }
            }
            catch (Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Matches setFPSystemStatus for re-invocation on the UI thread.
        /// </summary>
        public delegate void updateModuleStatusDelegate(string companyName, string FPSystemID, string FPSystemIP, string FPSystemPort, string FPLocation, bool status);

        private void FindDeviceForm_saveModuleListHandlerAction()
        {
            // Both device-list events rebuild both trees.
            loadModuleList();
        }

        /// <summary>
        /// Finds the company node, then the first child whose Tag equals FPSystemID. It rewrites
        /// that child's text with the given IP, port and location, and shows image 1 for true or 2
        /// for false. An unknown company or device changes nothing.
        /// </summary>
        public void setFPSystemStatus(string companyName, string FPSystemID, string FPSystemIP, string FPSystemPort, string FPLocation, bool status)
        {
            TreeNode ndCompany = null;
            // Checked on the caller's thread, before any marshalling.
            if (bRebuildTree)
                return;

            try
            {
                if (this.InvokeRequired)
                {
                    updateModuleStatusDelegate d = new updateModuleStatusDelegate(setFPSystemStatus);
                    this.Invoke(d, new object[] { companyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, status });
                }
                else
                {
                    tvWorkModuleMap.BeginUpdate();

                    if (tvWorkModuleMap.Nodes.ContainsKey(companyName))
                    {
                        ndCompany = tvWorkModuleMap.Nodes[companyName];
                    }

                    if (ndCompany == null)
                    {
                        // Balances BeginUpdate before the early return.
                        tvWorkModuleMap.EndUpdate();
                        return;
                    }

                    string sNodeName = FPSystemID + "[" + FPSystemIP + " " + FPSystemPort + "] " + FPLocation;

                    foreach (TreeNode ndTreeNode in ndCompany.Nodes)
                    {
                        // Matching by Tag finds the node even when its IP, port or location text
                        // has changed.
                        if (ndTreeNode.Tag.ToString() == FPSystemID)
                        {
                            ndTreeNode.Text = sNodeName;

                            if (status)
                                ndTreeNode.ImageIndex = 1;
                            else
                                ndTreeNode.ImageIndex = 2;

                            break;
                        }
                    }

                    tvWorkModuleMap.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        public delegate void updateMealModuleStatusDelegate(string companyName, string FPSystemID, string FPSystemIP, string FPSystemPort, string FPLocation, bool status);

        /// <summary>
        /// Works as setFPSystemStatus does, but on the meal tree. The loop has no break, so every
        /// child with a matching Tag is updated.
        /// </summary>
        public void setMealFPSystemStatus(string companyName, string FPSystemID, string FPSystemIP, string FPSystemPort, string FPLocation, bool status)
        {
            TreeNode ndCompany = null;
            if (bRebuildTree)
                return;

            try
            {
                if (this.InvokeRequired)
                {
                    updateMealModuleStatusDelegate d = new updateMealModuleStatusDelegate(setMealFPSystemStatus);
                    this.Invoke(d, new object[] { companyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, status });
                }
                else
                {
                    tvMealModuleMap.BeginUpdate();

                    if (tvMealModuleMap.Nodes.ContainsKey(companyName))
                    {
                        ndCompany = tvMealModuleMap.Nodes[companyName];
                    }

                    if (ndCompany == null)
                    {
                        // Balances BeginUpdate before the early return.
                        tvMealModuleMap.EndUpdate();
                        return;
                    }

                    string sNodeName = FPSystemID + "[" + FPSystemIP + " " + FPSystemPort + "] " + FPLocation;

                    foreach (TreeNode ndFPSystemNode in ndCompany.Nodes)
                    {
                        if (ndFPSystemNode.Tag.ToString() == FPSystemID)
                        {
                            ndFPSystemNode.Text = sNodeName;
                            if (status)
                            {
                                ndFPSystemNode.ImageIndex = 1;
                            }
                            else
                            {
                                ndFPSystemNode.ImageIndex = 2;
                            }
                        }

                    }

                    tvMealModuleMap.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }
    }

}

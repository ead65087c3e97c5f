/*
 * Shows fingerprint terminals in a dockable panel as two company-grouped trees, filled from the
 * terminal list that dbm.getFPList returns. The constructor builds the controls, subscribes to
 * FindDeviceForm's static save event and calls loadModuleList, which clears and rebuilds both
 * trees with every terminal marked offline. Later, setFPSystemStatus and setMealFPSystemStatus
 * switch a terminal's icon between online and offline, moving to the UI thread when needed and
 * adding missing company or terminal nodes. A double click on a terminal parses its IP and port
 * back out of the node key to open SystemConfigForm. Failures in loading and status updates go to
 * fdm's log and are not rethrown.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using WeifenLuo.WinFormsUI.Docking;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Dockable panel with two trees, attendance terminals on top and meal terminals below. Each
    /// tree has one root node per company, keyed by company name, with that company's terminal
    /// nodes under it.
    /// </summary>
    public class ModuleStatusForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Used here only to write exception details to a log through logAdder.
        /// </summary>
        fileDataManager fdm;
        //callback을 위한 delegate부분 declare
        public delegate void updateModuleStatusDelegate(string companyName
            , string FPSystemID, string FPSystemIP, string FPSystemPort
            , string FPLocation, bool status);
        /// <summary>
        /// Same signature as updateModuleStatusDelegate; this type is what setMealFPSystemStatus
        /// wraps itself in when it re-invokes on the UI thread.
        /// </summary>
        public delegate void updateMealModuleStatusDelegate(string companyName
            , string FPSystemID, string FPSystemIP, string FPSystemPort
            , string FPLocation, bool status);
        //DataBase처리 부분.
        private DBManager dbm;

        private System.Windows.Forms.SplitContainer scModuleStatus;
        private System.Windows.Forms.GroupBox gbModuleList;
        private System.Windows.Forms.TreeView tvWorkModuleMap;
        /// <summary>
        /// Shared by both trees, so an icon index means the same thing in either tree.
        /// </summary>
        private System.Windows.Forms.ImageList ilModuleMap;
        private System.Windows.Forms.GroupBox gbMealModuleList;
        private System.Windows.Forms.TreeView tvMealModuleMap;
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// InitializeComponent must run first, because loadModuleList fills the trees it creates.
        /// The event is reached through the type name, so it is static, and its delegate keeps this
        /// form referenced until FormClosing removes the handler.
        /// </summary>
        public ModuleStatusForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //Instance declar
            fdm = new fileDataManager();
            dbm = new DBManager();

            //delegate Action,
            FindDeviceForm.saveModuleListHandlerAction += new FindDeviceForm.saveModuleListHandler(FindDeviceForm_saveModuleListHandlerAction);

            // Runs once at construction, so both trees show every listed terminal before any
            // status arrives.
            loadModuleList();

        }

        /// <summary>
        /// Detaches the handler attached in the constructor. Both must use the same method so the
        /// removal matches.
        /// </summary>
        private void ModuleStatusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //delegate Action, 
            FindDeviceForm.saveModuleListHandlerAction -= new FindDeviceForm.saveModuleListHandler(FindDeviceForm_saveModuleListHandlerAction);

        }

        /// <summary>
        /// Raised after the terminal list is saved elsewhere. The rebuild resets every terminal to
        /// the offline icon until the next status call.
        /// </summary>
        private void FindDeviceForm_saveModuleListHandlerAction()
        {
            loadModuleList();
        }


        /// <summary>
        /// A double click on a terminal opens its configuration. The node key is "ID[IP Port]
        /// location".
        /// </summary>
        private void tvModuleMap_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Level 0 nodes are companies; only level 1 terminal nodes carry a bracketed address
            // in their key.
            if (e.Node.Level != 1) return;

            // Example: key "7[host 5005] Gate" gives "host 5005] Gate" after the '[', then "host
            // 5005" before the ']', then ["host", "5005"], so address[0] is the IP and address[1]
            // the port. The ID and location are not used.
            string[] address = e.Node.Name.Substring(e.Node.Name.IndexOf('[') + 1).Split(']')[0].Split(' ');
            // The using block disposes the dialog once ShowDialog returns or is skipped.
            using (SystemConfigForm frm = new SystemConfigForm(address[0], address[1]))
            {
                // The form closes itself when the terminal cannot be reached.
                if (!frm.IsDisposed)
                    frm.ShowDialog();
            }
        }

        /// <summary>
        /// Updates one attendance terminal's icon: 1 when status is true, 2 otherwise. If the
        /// company or terminal is not yet in the tree, it is added. So a terminal that reports
        /// status but is missing from the database list still appears until the next
        /// loadModuleList.
        /// </summary>
        public void setFPSystemStatus(string companyName, string FPSystemID, string FPSystemIP, string FPSystemPort
                                                            , string FPLocation, bool status){

            // Holds the company node first; in the add branches it is reassigned to the new
            // terminal node.
            TreeNode tn = null;

            try
            {
                // Status reports may arrive from a non-UI thread. Invoke re-enters this method on
                // the UI thread and blocks the caller until it returns.
                if (tvWorkModuleMap.InvokeRequired)
                {
                    updateModuleStatusDelegate dlgt = new updateModuleStatusDelegate(setFPSystemStatus);
                    // Invoke blocks, so the object array is passed back into this method unchanged
                    // on the UI thread.
                    Invoke(dlgt, new object[] { companyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, status });

                }
                else
                {
                    // Company nodes use the name as both key and text, so this lookup finds the
                    // node that loadModuleList created.
                    if (tvWorkModuleMap.Nodes.ContainsKey(companyName))
                    {

                        tn = tvWorkModuleMap.Nodes[companyName];

                    }
                    else
                    {
                        //enddevice의 부모노드없는경우 노드추가
                        tn = tvWorkModuleMap.Nodes.Add(companyName, companyName, 0);
                        // Keeps a selected company node on the company icon instead of the tree's
                        // default selected image 3.
                        tn.SelectedImageIndex = 0;

                    }

                    // Must match the key built in loadModuleList exactly, or the same terminal
                    // gets a second node. Example: ID "7", IP "host", port "5005", location "Gate"
                    // gives "7[host 5005] Gate".
                    string devListKey = FPSystemID + "["
                                + FPSystemIP + " "
                                + FPSystemPort + "] "
                                + FPLocation;

                    // For an existing terminal only the icon changes; the node keeps its position
                    // and selected image.
                    if (tn.Nodes.ContainsKey(devListKey))         //FingerPrint 장비리스트에 존재한다면
                    {

                        if (status)
                        {

                            TreeNode tnTemp = tn.Nodes[devListKey];
                            // Image indices follow ilModuleMap: 0 company, 1 online, 2 offline, 3
                            // selected. Only ImageIndex changes, so a selected node still shows
                            // image 3.
                            tnTemp.ImageIndex = 1;

                        }
                        else
                        {

                            TreeNode tnTemp = tn.Nodes[devListKey];
                            tnTemp.ImageIndex = 2;

                        }

                    }
                    else
                    {
                        if (status)
                        {
                            
                            // The node is added with image 0 and immediately switched to the
                            // online icon.
                            tn = tn.Nodes.Add(devListKey, devListKey, 0);
                            tn.ImageIndex = 1;

                        }
                        else
                        {

                            // Same as the online branch, but with the offline icon.
                            tn = tn.Nodes.Add(devListKey, devListKey, 0);
                            tn.ImageIndex = 2;
                        }

                    }

                }
            }
            catch (Exception e)
            {

                // Errors are logged and swallowed, so callers never see an exception from a status
                // update.
                fdm.logAdder(e.StackTrace.ToString() + "\n"
                        + e.Message + "\n"
                        + e.Source);

            }

        }
        /// <summary>
        /// Same steps as setFPSystemStatus, applied to the meal tree: it finds or adds the company,
        /// finds or adds the terminal, and sets icon 1 or 2.
        /// </summary>
        public void setMealFPSystemStatus(string companyName, string FPSystemID, string FPSystemIP, string FPSystemPort
                                                            , string FPLocation, bool status)
        {

            TreeNode tn = null;

            try
            {
                // Both trees are created together in InitializeComponent, so either one's
                // InvokeRequired answers for the same UI thread.
                if (tvWorkModuleMap.InvokeRequired)
                {
                    updateMealModuleStatusDelegate dlgt = new updateMealModuleStatusDelegate(setMealFPSystemStatus);
                    Invoke(dlgt, new object[] { companyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, status });

                }
                else
                {
                    // Only the thread check uses the attendance tree; every lookup and insert here
                    // uses the meal tree.
                    if (tvMealModuleMap.Nodes.ContainsKey(companyName))
                    {

                        tn = tvMealModuleMap.Nodes[companyName];

                    }
                    else
                    {
                        //enddevice의 부모노드없는경우 노드추가
                        tn = tvMealModuleMap.Nodes.Add(companyName, companyName, 0);
                        tn.SelectedImageIndex = 0;

                    }

                    // Same key format as the "002" branch of loadModuleList, so status calls land
                    // on the nodes it created.
                    string devListKey = FPSystemID + "["
                                + FPSystemIP + " "
                                + FPSystemPort + "] "
                                + FPLocation;

                    if (tn.Nodes.ContainsKey(devListKey))         //FingerPrint 장비리스트에 존재한다면
                    {

                        if (status)
                        {

                            TreeNode tnTemp = tn.Nodes[devListKey];
                            tnTemp.ImageIndex = 1;

                        }
                        else
                        {

                            TreeNode tnTemp = tn.Nodes[devListKey];
                            tnTemp.ImageIndex = 2;

                        }

                    }
                    else
                    {
                        if (status)
                        {

                            tn = tn.Nodes.Add(devListKey, devListKey, 0);
                            tn.ImageIndex = 1;

                        }
                        else
                        {

                            tn = tn.Nodes.Add(devListKey, devListKey, 0);
                            tn.ImageIndex = 2;
                        }

                    }

                }
            }
            catch (Exception e)
            {

                // As in the attendance version, the exception is logged and swallowed, so a failed
                // update leaves the tree as it was at that point.
                fdm.logAdder(e.StackTrace.ToString() + "\n"
                        + e.Message + "\n"
                        + e.Source);

            }

        }
        /// <summary>
        /// 20171016 장비상태 구분 -->출결 = 001, 식수 = 002
        /// </summary>
        public void loadModuleList() {

            // Rebuilds both trees from the database list. If an exception occurs partway through,
            // the trees were already cleared and keep only the terminals added before the failure.
            try
            {
                // Suppresses redraw while both trees are rebuilt. Each BeginUpdate is paired with
                // an EndUpdate in the finally block, so a failed load still redraws.
                tvWorkModuleMap.BeginUpdate();
                tvMealModuleMap.BeginUpdate();

                // Clearing first keeps a reload from duplicating nodes. Company and terminal nodes
                // are looked up by key, and duplicate keys would make lookups hit only the first
                // match.
                tvWorkModuleMap.Nodes.Clear();
                tvMealModuleMap.Nodes.Clear();
             

                // Each element is read as FPInfo by the foreach cast; the list is read once per
                // reload.
                ArrayList tempModuleList = this.dbm.getFPList();
                foreach (FPInfo tempModule in tempModuleList)
                {
                    //enddevice의 부모노드 검색
                    string tempCompanyName = tempModule.CompanyName;
                    string tempFPSystemID = tempModule.DeviceID;
                    string tempFPSystemIP = tempModule.DeviceIP;
                    string tempFPSystemPort = tempModule.DevicePort;
                    string tempFPLocation = tempModule.Location;
                    string useTypeCode = tempModule.UseType;
                    bool bTemp = tempModule.FPActivation;


                    // "001" entries go to the attendance tree and "002" entries to the meal tree.
                    // Any other code is not shown.
                    if (useTypeCode == "001")
                    {

                        TreeNode tnTemp = null;

                        // Company roots are created only when a terminal of the matching use type
                        // appears. A company with only meal terminals therefore has no root in the
                        // attendance tree.
                        if (tvWorkModuleMap.Nodes.ContainsKey(tempCompanyName))
                        {

                            tnTemp = tvWorkModuleMap.Nodes[tempCompanyName];

                        }
                        else
                        {
                            //출결 장비리스트의 부모노드없는경우 노드추가
                            tnTemp = tvWorkModuleMap.Nodes.Add(tempCompanyName, tempCompanyName, 0);
                            tnTemp.SelectedImageIndex = 0;

                        }

                        string devListKey = tempFPSystemID + "["
                                    + tempFPSystemIP + " "
                                    + tempFPSystemPort + "] "
                                    + tempFPLocation;

                        // New terminals start with the offline icon (2) and the selected icon (3)
                        // until a status call updates them.
                        TreeNode tnTemp2 = tnTemp.Nodes.Add(devListKey, devListKey,2);
                        // Selected terminals show image 3, while the company node set above stays
                        // on image 0.
                        tnTemp2.SelectedImageIndex = 3;

                    }
                    else if (useTypeCode == "002") {

                        TreeNode tnTemp = null;

                        if (tvMealModuleMap.Nodes.ContainsKey(tempCompanyName))
                        {

                            tnTemp = tvMealModuleMap.Nodes[tempCompanyName];

                        }
                        else
                        {
                            //식수 장비리스트의 부모노드없는경우 노드추가
                            tnTemp = tvMealModuleMap.Nodes.Add(tempCompanyName, tempCompanyName, 0);
                            tnTemp.SelectedImageIndex = 0;

                        }

                        string devListKey = tempFPSystemID + "["
                                    + tempFPSystemIP + " "
                                    + tempFPSystemPort + "] "
                                    + tempFPLocation;

                        // Meal terminals also start offline, with the same selected image as
                        // attendance terminals.
                        TreeNode tnTemp2 = tnTemp.Nodes.Add(devListKey, devListKey, 2);
                        tnTemp2.SelectedImageIndex = 3;
                    }

                }

                // Expanded so every terminal is visible without clicking.
                tvWorkModuleMap.ExpandAll();
                // ExpandAll runs inside BeginUpdate, so the expansion is drawn together with the
                // rebuild at EndUpdate.
                tvMealModuleMap.ExpandAll();

            }
            catch (Exception e)
            {

                // The log entry holds the stack trace, the message and the source, separated by
                // newlines.
                fdm.logAdder(e.StackTrace.ToString() + "\n"
                        + e.Message + "\n"
                        + e.Source);

            }
            finally
            {
                // Runs whether or not loading failed, so both trees resume drawing after every
                // reload.
                tvWorkModuleMap.EndUpdate();
                tvMealModuleMap.EndUpdate();
            }

        }





        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. ilModuleMap was created with that
            // container, so it is released with it.
            if (disposing)
                {
                    if (components != null) 
                    {
                        components.Dispose();
                    }
                }
            // The base DockContent disposal runs in every case, including finalizer calls where
            // disposing is false.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleStatusForm));
            this.scModuleStatus = new System.Windows.Forms.SplitContainer();
            this.gbModuleList = new System.Windows.Forms.GroupBox();
            this.tvWorkModuleMap = new System.Windows.Forms.TreeView();
            this.ilModuleMap = new System.Windows.Forms.ImageList(this.components);
            this.gbMealModuleList = new System.Windows.Forms.GroupBox();
            this.tvMealModuleMap = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.scModuleStatus)).BeginInit();
            this.scModuleStatus.Panel1.SuspendLayout();
            this.scModuleStatus.Panel2.SuspendLayout();
            this.scModuleStatus.SuspendLayout();
            this.gbModuleList.SuspendLayout();
            this.gbMealModuleList.SuspendLayout();
            this.SuspendLayout();
            // 
            // scModuleStatus
            // 
            this.scModuleStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scModuleStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scModuleStatus.Location = new System.Drawing.Point(0, 0);
            this.scModuleStatus.Name = "scModuleStatus";
            this.scModuleStatus.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scModuleStatus.Panel1
            // 
            this.scModuleStatus.Panel1.Controls.Add(this.gbModuleList);
            // 
            // scModuleStatus.Panel2
            // 
            this.scModuleStatus.Panel2.Controls.Add(this.gbMealModuleList);
            this.scModuleStatus.Size = new System.Drawing.Size(303, 480);
            this.scModuleStatus.SplitterDistance = 295;
            this.scModuleStatus.TabIndex = 0;
            // 
            // gbModuleList
            // 
            this.gbModuleList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbModuleList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbModuleList.Controls.Add(this.tvWorkModuleMap);
            this.gbModuleList.Location = new System.Drawing.Point(1, 2);
            this.gbModuleList.Name = "gbModuleList";
            this.gbModuleList.Size = new System.Drawing.Size(300, 286);
            this.gbModuleList.TabIndex = 1;
            this.gbModuleList.TabStop = false;
            this.gbModuleList.Text = "근태장비리스트";
            // 
            // tvWorkModuleMap
            // 
            this.tvWorkModuleMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvWorkModuleMap.ImageIndex = 0;
            this.tvWorkModuleMap.ImageList = this.ilModuleMap;
            this.tvWorkModuleMap.Location = new System.Drawing.Point(6, 19);
            this.tvWorkModuleMap.Name = "tvWorkModuleMap";
            this.tvWorkModuleMap.SelectedImageIndex = 3;
            this.tvWorkModuleMap.Size = new System.Drawing.Size(288, 261);
            this.tvWorkModuleMap.TabIndex = 0;
            this.tvWorkModuleMap.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvModuleMap_NodeMouseDoubleClick);
            // 
            // ilModuleMap
            // 
            this.ilModuleMap.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilModuleMap.ImageStream")));
            this.ilModuleMap.TransparentColor = System.Drawing.Color.Transparent;
            this.ilModuleMap.Images.SetKeyName(0, "earth.ico");
            this.ilModuleMap.Images.SetKeyName(1, "lock_ok.ico");
            this.ilModuleMap.Images.SetKeyName(2, "lock_error.ico");
            this.ilModuleMap.Images.SetKeyName(3, "lock_new.ico");
            // 
            // gbMealModuleList
            // 
            this.gbMealModuleList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMealModuleList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbMealModuleList.Controls.Add(this.tvMealModuleMap);
            this.gbMealModuleList.Location = new System.Drawing.Point(-1, 4);
            this.gbMealModuleList.Name = "gbMealModuleList";
            this.gbMealModuleList.Size = new System.Drawing.Size(300, 175);
            this.gbMealModuleList.TabIndex = 2;
            this.gbMealModuleList.TabStop = false;
            this.gbMealModuleList.Text = "식수장비리스트";
            // 
            // tvMealModuleMap
            // 
            this.tvMealModuleMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMealModuleMap.ImageIndex = 0;
            this.tvMealModuleMap.ImageList = this.ilModuleMap;
            this.tvMealModuleMap.Location = new System.Drawing.Point(6, 19);
            this.tvMealModuleMap.Name = "tvMealModuleMap";
            this.tvMealModuleMap.SelectedImageIndex = 3;
            this.tvMealModuleMap.Size = new System.Drawing.Size(288, 150);
            this.tvMealModuleMap.TabIndex = 0;
            this.tvMealModuleMap.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvModuleMap_NodeMouseDoubleClick);
            // 
            // ModuleStatusForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(303, 480);
            this.Controls.Add(this.scModuleStatus);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ModuleStatusForm";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockLeft;
            this.Text = "장비상태정보";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ModuleStatusForm_FormClosing);
            this.scModuleStatus.Panel1.ResumeLayout(false);
            this.scModuleStatus.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scModuleStatus)).EndInit();
            this.scModuleStatus.ResumeLayout(false);
            this.gbModuleList.ResumeLayout(false);
            this.gbMealModuleList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

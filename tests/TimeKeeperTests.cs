using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DoorManager;
using TerminalSim;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using ZenneLix.NTimekeeper3;
using ZenneLix.TimeKeeper;

namespace ZenneLix.Tests
{
    /// <summary>
    /// TimeKeeper's main window jobs through MDIParent as LoginForm opens it: role gating and the
    /// docked layout (T1), one polling round against the terminal stand-in (T2), and the status
    /// tree after a registration (T3/T4). Networked parts run inside `unshare -n`.
    /// </summary>
    public class TimeKeeperTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Private).GetValue(o);
        }

        // MDIParent's Dispose closes the login form through this event, as LoginForm subscribes it.
        static MDIParent NewMainWindow()
        {
            MDIParent.closeLoginFormHandlerAction += NoLoginForm;
            MDIParent mdi = new MDIParent();
            windows.Add(mdi);
            return mdi;
        }

        static readonly List<MDIParent> windows = new List<MDIParent>();

        // The program makes one MDIParent, which keeps FPClient's static event to the end; the other
        // tests' polling must not reach the windows made here.
        public void Dispose()
        {
            foreach (MDIParent mdi in windows)
                ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandlerAction -= (ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandler)Delegate.CreateDelegate(
                    typeof(ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandler), mdi, "FPClient_UpdateEventToMainListHandlerAction");
            windows.Clear();
        }

        static void NoLoginForm()
        {
            MDIParent.closeLoginFormHandlerAction -= NoLoginForm;
        }

        [Fact]
        public void T1_RoleEnablesTheTabsAsSetLoginSays()
        {
            foreach (string role in new[] { "admin", "user", "ringbell" })
            {
                using (MDIParent mdi = NewMainWindow())
                {
                    mdi.setLogin(role);
                    Assert.Equal(role != "ringbell", Field<RibbonStyle.Tab>(mdi, "tabModuleManagment").Enabled);
                    Assert.Equal(role != "ringbell", Field<RibbonStyle.RibbonButton>(mdi, "rbnBtnCommDisplay").Enabled);
                    Assert.Equal(role == "admin", Field<RibbonStyle.RibbonButton>(mdi, "rbnBtnFindDevice").Enabled);
                    Assert.Equal(role == "admin", Field<RibbonStyle.RibbonButton>(mdi, "rbnBtnLoginManagement").Enabled);
                    Assert.True(Field<RibbonStyle.Tab>(mdi, "tabUpload").Enabled);
                }
            }
        }

        [Fact]
        public void T1_LayoutIsSavedOnCloseAndRestoredAtStart()
        {
            string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPanel.config");
            File.Delete(path);
            try
            {
                MDIParent mdi = NewMainWindow();
                mdi.Show();
                Assert.False(Field<HomeMain>(mdi, "homef").IsHidden);
                // 통신상태 docks the status windows in place of the home screen.
                mdi.GetType().GetMethod("rbnBtnCommDisplay_Click", Private).Invoke(mdi, new object[] { null, null });
                mdi.Close();
                Assert.True(File.Exists(path));

                mdi = NewMainWindow();
                mdi.Show();
                DockPanel dockPanel = Field<DockPanel>(mdi, "dockPanel");
                Assert.Same(dockPanel, Field<ModuleStatusForm>(mdi, "msf").DockPanel);
                Assert.Equal(DockStyle.Left, Field<ModuleStatusForm>(mdi, "msf").Dock);
                Assert.Equal(DockStyle.Bottom, Field<commDisplay>(mdi, "commD").Dock);
                Assert.Equal(DockStyle.Fill, Field<DailyInfoForm>(mdi, "dif").Dock);
                mdi.Close();
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void T2_PollingRoundStoresTheTerminalLogsInFPEvent()
        {
            DateTime day = new DateTime(2003, 4, 5);
            Terminal t = new Terminal(62, 0);
            t.AddLine("2003-04-05 08:59:12, 6201, 1, 43");
            t.AddLine("2003-04-05 18:02:40, 6201, 2, 42");
            t.Start();
            try
            {
                using (DBManager dbm = new DBManager())
                using (MDIParent mdi = NewMainWindow())
                {
                    dbm.deleteEventInfo(FPTypeEnums.WORK_TYPE, day, day);
                    FPInfo fp = new FPInfo("Company", "62", "127.0.0.1", t.Port.ToString(), "Gate", "001", false, false, "", true);
                    mdi.GetType().GetField("alFPList", Private).SetValue(mdi, new ArrayList { fp });

                    // startCollecting names each polling thread after the terminal's index in alFPList.
                    MethodInfo round = mdi.GetType().GetMethod("getInfoFromModule", Private);
                    Thread poll = new Thread((ThreadStart)Delegate.CreateDelegate(typeof(ThreadStart), mdi, round)) { Name = "0" };
                    poll.Start();
                    Assert.True(poll.Join(30000));

                    Assert.Empty(t.Pending);
                    string[] rows = dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day, day).Tables[0].Rows.Cast<DataRow>()
                        .Where(r => (string)r["userAuthID"] == "6201")
                        .Select(r => ((DateTime)r["eventTime"]).ToString("HH:mm:ss") + " " + r["TA"]).Distinct().OrderBy(s => s).ToArray();
                    Assert.Equal(new[] { "08:59:12 1", "18:02:40 2" }, rows);
                    dbm.deleteEventInfo(FPTypeEnums.WORK_TYPE, day, day);
                }
            }
            finally
            {
                t.Stop();
            }
        }

        [Fact]
        public void T4_StatusTreeFollowsARegistrationAndTheTerminalState()
        {
            using (DBManager dbm = new DBManager())
            {
                dbm.deleteFPList("127.0.0.66", "4066");
                ModuleStatusForm msf = new ModuleStatusForm();
                msf.Show();
                try
                {
                    // FindDeviceForm stores the terminal and tells the status windows.
                    dbm.insertFPList(new FPInfo("", "66", "127.0.0.66", "4066", "lobby", "001", false, false, "", false));
                    ((Delegate)typeof(FindDeviceForm).GetField("saveModuleListEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).DynamicInvoke();

                    TreeView tree = Field<TreeView>(msf, "tvWorkModuleMap");
                    TreeNode company = tree.Nodes[""];
                    Assert.Equal(2, company.Nodes["66[127.0.0.66 4066] lobby"].ImageIndex);

                    msf.setFPSystemStatus("", "66", "127.0.0.66", "4066", "lobby", true);
                    Assert.Equal(1, company.Nodes["66[127.0.0.66 4066] lobby"].ImageIndex);

                    // A terminal the tree does not list yet goes under its company, not beside it.
                    msf.setFPSystemStatus("", "67", "127.0.0.67", "4067", "side", false);
                    Assert.Single(tree.Nodes.Cast<TreeNode>(), n => n.Name == "");
                    Assert.Equal(2, company.Nodes["67[127.0.0.67 4067] side"].ImageIndex);
                }
                finally
                {
                    msf.Close();
                    dbm.deleteFPList("127.0.0.66", "4066");
                }
            }
        }
    }
}

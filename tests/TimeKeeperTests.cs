/*
 * These tests drive TimeKeeper's main window and status tree by reading their private fields and
 * calling their private handlers through reflection. Each test builds a fresh MDIParent through
 * NewMainWindow, which subscribes a one-shot handler to the static login-form event and records
 * the window. Dispose then detaches every recorded window from FPClient's static event, so later
 * tests do not reach windows that are already closed. The status test works on a database row and
 * a layout file, and it removes both before and after it runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DoorManager;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using ZenneLix.NTimekeeper3;
using ZenneLix.TimeKeeper;

namespace ZenneLix.Tests
{
    /// <summary>
    /// TimeKeeper's main window jobs through MDIParent as LoginForm opens it: role gating and the
    /// docked layout, and the status tree after a registration.
    /// </summary>
    public class TimeKeeperTests : IDisposable
    {
        /// <summary>
        /// Covers non-public instance members only, so the static event field on FindDeviceForm
        /// needs its own flags.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks the field up on the runtime type and casts it to T, so a wrong name or type fails
        /// the test.
        /// </summary>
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

        /// <summary>
        /// Static, so windows from every test instance are collected in one place until Dispose
        /// clears them.
        /// </summary>
        static readonly List<MDIParent> windows = new List<MDIParent>();

        // The program makes one MDIParent, which keeps FPClient's static event to the end; the other
        // tests' polling must not reach the windows made here.
        public void Dispose()
        {
            // CreateDelegate binds the same instance and method, which gives a delegate equal to
            // the subscribed one, so -= removes it, and it does nothing if the window never
            // subscribed.
            foreach (MDIParent mdi in windows)
                ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandlerAction -= (ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandler)Delegate.CreateDelegate(
                    typeof(ZenneLix.TimeKeeper.FPClient.UpdateEventToMainListHandler), mdi, "FPClient_UpdateEventToMainListHandlerAction");
            windows.Clear();
        }

        static void NoLoginForm()
        {
            // Removes itself, so each handler runs at most once and does not pile up across
            // windows.
            MDIParent.closeLoginFormHandlerAction -= NoLoginForm;
        }

        [Fact]
        public void RoleEnablesTheTabsAsSetLoginSays()
        {
            // Only ringbell loses module management and the comm display, only admin gets
            // find-device and login management, and every role keeps upload.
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
        public void LayoutIsSavedOnCloseAndRestoredAtStart()
        {
            string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPanel.config");
            // The file is deleted first so the window starts with its default layout, and
            // File.Delete does not throw when the file is missing.
            File.Delete(path);
            try
            {
                MDIParent mdi = NewMainWindow();
                mdi.Show();
                // With no saved layout, the home screen shows first.
                Assert.False(Field<HomeMain>(mdi, "homef").IsHidden);
                // 통신상태 docks the status windows in place of the home screen.
                mdi.GetType().GetMethod("rbnBtnCommDisplay_Click", Private).Invoke(mdi, new object[] { null, null });
                // Closing the window writes the docked layout beside the executable.
                mdi.Close();
                Assert.True(File.Exists(path));

                // The second window reads that file and restores msf on the left, commD at the
                // bottom and dif as the fill.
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
                // The file is removed so no other run starts from this layout.
                File.Delete(path);
            }
        }

        [Fact]
        public void StatusTreeFollowsARegistrationAndTheTerminalState()
        {
            using (DBManager dbm = new DBManager())
            {
                // Clears any earlier row for this address and port, so the insert below starts
                // from a known state.
                dbm.deleteFPList("127.0.0.66", "4066");
                ModuleStatusForm msf = new ModuleStatusForm();
                msf.Show();
                try
                {
                    // FindDeviceForm stores the terminal and tells the status windows.
                    dbm.insertFPList(new FPInfo("", "66", "127.0.0.66", "4066", "lobby", "001", false, false, "", false));
                    ((Delegate)typeof(FindDeviceForm).GetField("saveModuleListEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).DynamicInvoke();

                    // Nodes are found by key: the company is "" and a terminal is "id[ip port]
                    // name".
                    TreeView tree = Field<TreeView>(msf, "tvWorkModuleMap");
                    TreeNode company = tree.Nodes[""];
                    Assert.Equal(2, company.Nodes["66[127.0.0.66 4066] lobby"].ImageIndex);

                    // After a true status the terminal's image changes from 2 to 1.
                    msf.setFPSystemStatus("", "66", "127.0.0.66", "4066", "lobby", true);
                    Assert.Equal(1, company.Nodes["66[127.0.0.66 4066] lobby"].ImageIndex);

                    // A terminal the tree does not list yet goes under its company, not beside it.
                    msf.setFPSystemStatus("", "67", "127.0.0.67", "4067", "side", false);
                    // Exactly one root is named "", so the new terminal did not add a second
                    // company node.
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

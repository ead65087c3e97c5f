namespace ZenneLix.NTimekeeper3.Properties
{
    /// <summary>
    /// NTimekeeper3's texts and ribbon art (Properties/Resources.resx, embedded as
    /// ZenneLix.NTimekeeper3.Properties.Resources.resources). The art is one blank placeholder.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ZenneLix.NTimekeeper3.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string String_Dialog_Title_Info { get { return ResourceManager.GetString("String_Dialog_Title_Info"); } }

        internal static global::System.Drawing.Bitmap acinquiry32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("acinquiry32"); } }
        internal static global::System.Drawing.Bitmap adjust32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("adjust32"); } }
        internal static global::System.Drawing.Bitmap assign32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("assign32"); } }
        internal static global::System.Drawing.Bitmap backup32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("backup32"); } }
        internal static global::System.Drawing.Bitmap codes32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("codes32"); } }
        internal static global::System.Drawing.Bitmap connect32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("connect32"); } }
        internal static global::System.Drawing.Bitmap daily32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("daily32"); } }
        internal static global::System.Drawing.Bitmap detail32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("detail32"); } }
        internal static global::System.Drawing.Bitmap device32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("device32"); } }
        internal static global::System.Drawing.Bitmap door32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("door32"); } }
        internal static global::System.Drawing.Bitmap exceluser32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("exceluser32"); } }
        internal static global::System.Drawing.Bitmap exit16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("exit16"); } }
        internal static global::System.Drawing.Bitmap exit32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("exit32"); } }
        internal static global::System.Drawing.Bitmap finddevice32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("finddevice32"); } }
        internal static global::System.Drawing.Bitmap fslinquiry32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("fslinquiry32"); } }
        internal static global::System.Drawing.Bitmap help32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("help32"); } }
        internal static global::System.Drawing.Bitmap home32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("home32"); } }
        internal static global::System.Drawing.Bitmap interwork32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("interwork32"); } }
        internal static global::System.Drawing.Bitmap intro { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("intro"); } }
        internal static global::System.Drawing.Bitmap login32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("login32"); } }
        internal static global::System.Drawing.Bitmap meal32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("meal32"); } }
        internal static global::System.Drawing.Bitmap mealperson32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mealperson32"); } }
        internal static global::System.Drawing.Bitmap mealstat32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mealstat32"); } }
        internal static global::System.Drawing.Bitmap overtime32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("overtime32"); } }
        internal static global::System.Drawing.Bitmap overtime_mgmt32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("overtime_mgmt32"); } }
        internal static global::System.Drawing.Bitmap period32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("period32"); } }
        internal static global::System.Drawing.Bitmap printer32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("printer32"); } }
        internal static global::System.Drawing.Bitmap retirees32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("retirees32"); } }
        internal static global::System.Drawing.Bitmap shift32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("shift32"); } }
        internal static global::System.Drawing.Bitmap tainquiry32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("tainquiry32"); } }
        internal static global::System.Drawing.Bitmap taperson32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("taperson32"); } }
        internal static global::System.Drawing.Bitmap tastat32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("tastat32"); } }
        internal static global::System.Drawing.Bitmap timekeeper32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("timekeeper32"); } }
        internal static global::System.Drawing.Bitmap timezone32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("timezone32"); } }
        internal static global::System.Drawing.Bitmap upload32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("upload32"); } }
        internal static global::System.Drawing.Bitmap users32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("users32"); } }
    }
}

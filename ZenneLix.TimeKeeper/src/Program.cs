/*
 * Starts the time-keeping client as a single instance by holding a named mutex, silently registers
 * a COM DLL with regsvr32, and unpacks a pending update zip before the login form's message loop
 * begins. Update entries are renamed from the zip's code page to the system one and are only
 * extracted when they resolve inside the target folder. On exit, NLog is flushed and a background
 * thread held by MDIParent is aborted.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using System.IO;

namespace ZenneLix.TimeKeeper
{
    static class Program
    {
        public static readonly string CONFIG_PATH = "configs";
        private static Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Any exception escaping startup or the message loop is logged, and the process then
            // ends quietly.
            try
            {
                bool ret = true;
                bool isMutextChk = true;
                Application.ApplicationExit += new EventHandler(Application_ApplicationExit);

                if (isMutextChk)
                {
                    // With initiallyOwned true, ret comes back true only when this process created
                    // the mutex, so a second launch finds it false and shows the message instead.
                    Mutex USB = new Mutex(true, "VMU_WATCHDOG", out ret); // 해당 이름 단독 점유확인
                    if (ret)
                    {
                        // The DLL is registered and the zip extracted before any form exists, so
                        // the UI starts with the updated files in place.
                        Registar_Dlls("UdsPPurioX5Comm.dll"); // 미리 등록해야 되네..
                        CheckUpdateZip("CA2.zip", "CA2");

                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        Application.Run(new LoginForm());

                        // Run blocks until the login form's message loop ends, so the mutex is
                        // held for the app's whole lifetime.
                        USB.ReleaseMutex(); // 뮤텍스명을 릴리즈 해준다
                    }
                    else
                    {
                        MessageBox.Show("이미 실행중입니다");
                    }
                }
                else
                {
                    Registar_Dlls("UdsPPurioX5Comm.dll"); // 미리 등록해야 되네..
                    CheckUpdateZip("CA2.zip", "CA2");

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new LoginForm());
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                log.Error(ex.StackTrace);
            }
        }

        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Shutdown flushes pending NLog targets before the process exits.
            LogManager.Shutdown();
            if (MDIParent._thFRTimeZone != null)
            {
                MDIParent._thFRTimeZone.Abort();
                MDIParent._thFRTimeZone = null;
            }
        }


        private static void CheckUpdateZip(string zipFileName, string extractPath)
        {
            try {
                string gzDevInstalfilePath = Path.Combine(Application.StartupPath, zipFileName);
                string scanpath = Path.Combine(Application.StartupPath, extractPath);
                if (File.Exists(gzDevInstalfilePath)) {
                    using (var zip = ZipFile.Read(gzDevInstalfilePath)) {
                        zip.ExtractExistingFile = ExtractExistingFileAction.OverwriteSilently;
                        // Entries are copied into an array so the loop walks a fixed list while
                        // each entry's FileName is rewritten.
                        int num = zip.Entries.Count;
                        ZipEntry[] entri = new ZipEntry[num];

                        zip.Entries.CopyTo(entri, 0);
                        for (var i = 0; i < num; i++) {
                            var e = entri[i];
                            // The name is turned back into the raw bytes it was decoded from as
                            // IBM437, then decoded with the system ANSI code page, so non-Latin
                            // names come out readable.
                            byte[] bytes = Encoding.GetEncoding("IBM437").GetBytes(e.FileName);
                            e.FileName = Encoding.Default.GetString(bytes);
                            if (!IsInsideFolder(scanpath, e.FileName)) {
                                log.Error("[{0}] skipped: entry path leaves the extract folder", e.FileName);
                                continue;
                            }
                            e.Extract(scanpath, ExtractExistingFileAction.OverwriteSilently);
                        }
                    }
                    // The zip is deleted only after every entry was handled; if extraction throws,
                    // the catch logs it and the zip stays for the next start.
                    File.Delete(gzDevInstalfilePath);
                }
            }
            catch (Exception e) {
                log.Error(e.Message);
                log.Error(e.StackTrace);
            }
        }

        private static bool IsInsideFolder(string baseDir, string entryName)
        {
            // The trailing separator stops a sibling such as "CA2x" from matching the prefix
            // "CA2": for base C:\app\CA2, the entry "..\x.dll" resolves to C:\app\x.dll and is
            // rejected.
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(root, entryName));
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        public static void Registar_Dlls(string filename)
        {
            try {
                // The path is quoted so spaces in the startup folder survive, and /s suppresses
                // regsvr32's dialog boxes.
                string cmdstr = "/s \"" + Application.StartupPath + "\\" + filename + "\"";
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "regsvr32.exe";
                proc.StartInfo.Arguments = cmdstr;
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = true;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.Start();
                // Waiting for exit makes registration finish before startup moves on to the update
                // and the login form.
                proc.WaitForExit();
                proc.Close();
                log.Debug("[{0}] registered", filename);
            } catch (Exception e) {
                log.Error(e.Message);
                log.Error(e.StackTrace);
            }
        }
    }
}

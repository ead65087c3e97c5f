/*
 * Entry point: turns on visual styles and runs DoorManagerForm as the main window on a
 * single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace DoorManager
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DoorManagerForm());
        }
    }
}

using System;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다. FormMain이 Load에서 로그인 화면을 띄운다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}

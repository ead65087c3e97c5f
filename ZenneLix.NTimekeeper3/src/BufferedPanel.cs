using System.Windows.Forms;
using System.Drawing;       //<- Color, Point등의 그리기 함수를 이용하기 위함
using System.Runtime.InteropServices;   //<- DllImport를 이용하기 위함

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 더블 버퍼 기능을 지원하는 Panel Control
    /// </summary>
    public class BufferedPanel : Panel
    {
        public BufferedPanel()
        {
            // UserPaint and AllPaintingInWmPaint route all drawing, including background, through
            // WM_PAINT into the double buffer.
            SetStyle(ControlStyles.UserPaint
                        | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
        }
    }
}

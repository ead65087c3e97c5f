using System;
using System.Windows.Forms;
using System.Drawing;       //<- Color, Point등의 그리기 함수를 이용하기 위함
using System.Runtime.InteropServices;   //<- DllImport를 이용하기 위함

namespace ZenneLix.NTimekeeper3 {
    /// <summary>
    /// 더블 버퍼 기능을 지원하는 TreeView Control
    /// </summary>
    public class BufferedTreeView : TreeView {

        #region Logic

        private const int TVM_SETEXTENDEDSTYLE = 0x112C;
        private const int TVM_GETEXTENDEDSTYLE = 0x112D;
        private const int TVS_EX_DOUBLEBUFFER = 0x0004;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// Runs on every handle creation, so the style is applied again whenever the native window
        /// is recreated.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e) {
            // Mask and value are both TVS_EX_DOUBLEBUFFER, so only that extended style bit is set.
            SendMessage(this.Handle, TVM_SETEXTENDEDSTYLE, (IntPtr)TVS_EX_DOUBLEBUFFER, (IntPtr)TVS_EX_DOUBLEBUFFER);
            base.OnHandleCreated(e);
        }

        #endregion
    }
}

/*
 * Per-connection state for SwServer: the accepted socket and two 8 KB buffers. SwServer receives
 * into recvBuf and passes this object as the async state.
 */
using System.Net.Sockets;

namespace ZenneLix.NTimekeeper3
{
    public class UBServerInfo
    {
        #region Fields (4)

        internal readonly Socket socket;
        internal byte[] sendBuf = new byte[8 * 1024];
        internal byte[] recvBuf = new byte[8 * 1024];
        internal bool shutdown = false;

        #endregion Fields

        #region Constructors (1)

        internal UBServerInfo(Socket s)
        {
            socket = s;
        }

        #endregion Constructors
    }
}

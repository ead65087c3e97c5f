using System;
using System.Net.Sockets;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// A terminal that dialled in to FPServer (server mode), with what it announced. The connection
    /// stays open; FPClient(FPInfo) sends its requests over it.
    /// </summary>
    public class FPDevice
    {
        public string TA_ID;
        public string IP_ADDR;
        public string MAC_ADDR;
        public string APP_VER;
        public string CORE_VER;

        internal Socket Sock { get; private set; }

        /// <summary>
        /// False once the terminal has ended the connection (readable with nothing to read), not
        /// only after a failed send.
        /// </summary>
        public bool Connected
        {
            get
            {
                try
                {
                    return Sock != null && Sock.Connected && !(Sock.Poll(0, SelectMode.SelectRead) && Sock.Available == 0);
                }
                catch (Exception)
                {
                    return false;   // closed
                }
            }
        }

        internal FPDevice(Socket sock)
        {
            this.Sock = sock;
        }

        internal void Close()
        {
            try { Sock.Close(); } catch { }
        }
    }
}

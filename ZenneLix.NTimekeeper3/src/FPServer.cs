using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Server mode (IS_SERVER=Y): terminals connect to the PC on SERVER_PORT, announce themselves,
    /// and the connection is then used like a client-mode one. Every announcement raises
    /// updateDeviceHandlerAction. The code holds no trace of the original announcement, so it is the
    /// plainest frame of the terminal protocol: command 0x10 (discovery), payload the 39-byte device
    /// block of the UDP discovery reply (deviceData), then the core version (16 bytes, NUL-padded;
    /// LEN 55, or 39 without it). The checksum is not checked; the PC sends no reply.
    /// </summary>
    public class FPServer
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public delegate void UpdateFPDeviceHandler(FPDevice dev);
        public static event UpdateFPDeviceHandler updateDeviceHandlerAction = null;

        private TcpListener listener = null;

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();

            Thread th = new Thread(new ThreadStart(AcceptLoop));
            th.IsBackground = true;
            th.Start();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                try
                {
                    Socket sock = listener.AcceptSocket();
                    Thread th = new Thread(new ParameterizedThreadStart(ReadAnnouncement));
                    th.IsBackground = true;
                    th.Start(sock);
                }
                catch (Exception exp)
                {
                    logger.Error(exp.Message + Environment.NewLine + exp.StackTrace);
                    return;
                }
            }
        }

        private void ReadAnnouncement(object state)
        {
            Socket sock = (Socket)state;
            try
            {
                sock.ReceiveTimeout = 10000;
                byte[] header = Receive(sock, 9);
                byte[] len = Receive(sock, 4);
                int length = BitConverter.ToInt32(len, 0);
                if (header[0] != 0x16 || header[1] != 0x01 || header[2] != 0x52 || header[3] != 0x46 || header[4] != 0x50
                    || header[8] != 0x10 || length < 39 || length > 1024)
                {
                    logger.Error("FPServer: not an announcement from [{0}]", sock.RemoteEndPoint);
                    sock.Close();
                    return;
                }
                byte[] payload = Receive(sock, length + 1 + 5); // payload, CHK, tail
                sock.ReceiveTimeout = 0;

                deviceData info = new deviceData(payload);
                FPDevice dev = new FPDevice(sock);
                dev.TA_ID = info.deviceID;
                dev.IP_ADDR = ((IPEndPoint)sock.RemoteEndPoint).Address.ToString();
                dev.MAC_ADDR = info.MacAddress;
                dev.APP_VER = info.Version;
                dev.CORE_VER = length >= 55 ? Encoding.Default.GetString(payload, 39, 16).TrimEnd('\0') : string.Empty;

                logger.Info("FPServer: [{0}] [{1}] [{2}] announced", dev.IP_ADDR, dev.TA_ID, dev.MAC_ADDR);
                UpdateFPDeviceHandler handler = updateDeviceHandlerAction;
                if (handler != null)
                    handler(dev);
            }
            catch (Exception exp)
            {
                logger.Error(exp.Message + Environment.NewLine + exp.StackTrace);
                sock.Close();
            }
        }

        private static byte[] Receive(Socket sock, int size)
        {
            byte[] buffer = new byte[size];
            int read = 0;
            while (read < size)
            {
                int n = sock.Receive(buffer, read, size - read, SocketFlags.None);
                if (n <= 0)
                    throw new SocketException((int)SocketError.ConnectionReset);
                read += n;
            }
            return buffer;
        }
    }
}

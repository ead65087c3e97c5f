/*
 * Talks to door-access devices over TCP and finds them on the local subnet over UDP. Every request
 * is a frame built the same way: a fixed 9-byte header whose last byte carries the command, then a
 * body, then a fixed 5-byte tail. The body is a 4-byte little-endian payload length from
 * long2Byte, the payload, and a one-byte additive checksum from getCheckSum. Command methods need
 * a prior successful initConnection and read a fixed-size reply from the same socket. Discovery
 * works in two parts: findDevices sprays UDP requests across the /24, and the thread started by
 * Listener collects the answers and raises the static event.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Threading;
namespace DoorManager
{
    class FPClient 
    {
        

        /// <summary>
        /// The event is static, so every subscriber hears replies caused by any instance, and
        /// handlers run on the listener thread rather than the caller's thread.
        /// </summary>
        public delegate void findDeviceListenerHandler(deviceData data);
        public static event findDeviceListenerHandler findDeviceListenerHandlerAction;
        private byte[] header = null;
        private byte[] body = null;
        private byte[] tail = null;
        /// <summary>
        /// Static, so all instances assemble their outgoing TCP frame in this one shared array.
        /// </summary>
        private static byte[] data;
        /// <summary>
        /// Nothing here changes this from 0, so discovery requests always carry an empty payload.
        /// </summary>
        private long payloadLength = 0;
        private byte[] payloadLengthData;
        private byte[] checkSum;
        private System.Net.IPAddress targetIPAddress;
        /// <summary>
        /// Assigned only by initConnection; the command methods and endConnection dereference it,
        /// so on an instance that never connected they end in a NullReferenceException.
        /// </summary>
        private System.Net.Sockets.Socket commSocket;
        /// <summary>
        /// The TCP port used when a constructor does not set one; the discovery ports are separate.
        /// </summary>
        private int port = 4070;
        public string CompanyName;
        public string FPSystemID;
        public string FPIP;
        public string FPLocation;
        private string FPUseType;
        private string datePatt = "yyyy-MM-dd HH:mm:ss";
        private Thread findDeviceTh;
        private System.Net.Sockets.Socket newsock = null;
        DBManager dbm;
        private static IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
        private static EndPoint remote = (EndPoint)sender;
        /// <summary>
        /// Convert.ToInt32 throws FormatException for non-numeric FPPort text, while a null string
        /// gives port 0.
        /// </summary>
        public FPClient(string CompanyName, string FPSystemID, string FPIP, string FPPort, string FPLocation)
        {
            this.CompanyName = CompanyName;
            this.FPSystemID = FPSystemID;
            this.FPIP = FPIP;
            this.port = Convert.ToInt32(FPPort);
            this.FPLocation = FPLocation;
            
            // Bytes 0 to 7 stay fixed; byte 8 is overwritten by each command with its command code
            // before the frame is copied out.
            header = new byte[9];
            header[0] = 0x16;
            header[1] = 0x01;
            header[2] = 0x52;
            header[3] = 0x46;
            header[4] = 0x50;
            header[5] = 0x02;
            header[6] = 0x00;
            header[7] = 0x00;
            header[8] = 0x00;
            // Appended unchanged after the checksum byte of every frame, TCP and UDP alike.
            tail = new byte[5];
            tail[0] = 0x03;
            tail[1] = 0x34;
            tail[2] = 0x30;
            tail[3] = 0x37;
            tail[4] = 0x04;
            
            // Only this constructor and the six-argument one create dbm; the other two leave it
            // null.
            dbm = new DBManager();
        }
        public FPClient(string CompanyName, string FPSystemID, string FPIP, string FPPort, string FPLocation, string FPUseType)
        {
            this.CompanyName = CompanyName;
            this.FPSystemID = FPSystemID;
            this.FPIP = FPIP;
            this.port = Convert.ToInt32(FPPort);
            this.FPLocation = FPLocation;
            this.FPUseType = FPUseType;
            header = new byte[9];
            header[0] = 0x16;
            header[1] = 0x01;
            header[2] = 0x52;
            header[3] = 0x46;
            header[4] = 0x50;
            header[5] = 0x02;
            header[6] = 0x00;
            header[7] = 0x00;
            header[8] = 0x00;
            tail = new byte[5];
            tail[0] = 0x03;
            tail[1] = 0x34;
            tail[2] = 0x30;
            tail[3] = 0x37;
            tail[4] = 0x04;

            dbm = new DBManager();
        }
        //관리프로그램 생성자
        public FPClient()
        {
            // Port stays 4070 and FPIP stays null, so initConnection on such an instance fails
            // inside GetHostAddresses and returns false.
            header = new byte[9];
            header[0] = 0x16;
            header[1] = 0x01;
            header[2] = 0x52;
            header[3] = 0x46;
            header[4] = 0x50;
            header[5] = 0x02;
            header[6] = 0x00;
            header[7] = 0x00;
            header[8] = 0x00;
            tail = new byte[5];
            tail[0] = 0x03;
            tail[1] = 0x34;
            tail[2] = 0x30;
            tail[3] = 0x37;
            tail[4] = 0x04;
        }

        /// <summary>
        /// Sets only the address and port, enough for initConnection and the command methods.
        /// </summary>
        public FPClient(string FPIP , string FPPort)
        {
            this.FPIP = FPIP;
            this.port = Convert.ToInt32(FPPort); 
            header = new byte[9];
            header[0] = 0x16;
            header[1] = 0x01;
            header[2] = 0x52;
            header[3] = 0x46;
            header[4] = 0x50;
            header[5] = 0x02;
            header[6] = 0x00;
            header[7] = 0x00;
            header[8] = 0x00;
            tail = new byte[5];
            tail[0] = 0x03;
            tail[1] = 0x34;
            tail[2] = 0x30;
            tail[3] = 0x37;
            tail[4] = 0x04;
        }
        /// <summary>
        ///  프로그램 종료 시 삭제처리할 것
        /// </summary>
        public void Dispose()
        {
            // Closing the listener socket makes its blocking ReceiveFrom throw, which ends the
            // receive loop through its catch; the TCP socket is left to endConnection.
            if (newsock != null)
            {
                newsock.Close();
            }
            if (findDeviceTh != null && findDeviceTh.IsAlive)
                findDeviceTh.Abort();
        }

        #region 출입기 통신 전체 함수(Silk-FP4000)
        // 출입기와 접속
        public bool initConnection()
        {
            string ip = null;
            try
            {
                // The loop keeps overwriting ip, so the last resolved address is the one used; an
                // empty result leaves ip null and IPAddress.Parse throws.
                System.Net.IPAddress[] iphostadd = System.Net.Dns.GetHostAddresses(this.FPIP);
                foreach (IPAddress addr in iphostadd)
                {
                    ip = addr.ToString();
                }
                targetIPAddress = IPAddress.Parse(ip);
                System.Net.IPEndPoint remoteEP = new System.Net.IPEndPoint(targetIPAddress, port);
                this.commSocket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                // Connect blocks and throws when the device refuses or does not answer, so such
                // failures arrive at the catch, are logged, and give false.
                commSocket.Connect(remoteEP);
                if (commSocket.Connected == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                DoorManager.fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
                return false;
            }
        }

        // 출입기와의 접속을 종료
        public void endConnection()
        {
            // Shutdown on a socket that is not connected throws, so this belongs after a
            // successful initConnection.
            commSocket.Shutdown(SocketShutdown.Both);
            commSocket.Close();
        }
        // 프로그램 실행 시 IP 검색하는 스레드 -> 관리프로그램 통신 사용 X
        public void findDevices()
        {
            // Returns as soon as the 255 threads are started; it neither waits for them nor
            // gathers replies, which arrive only through Listener.
            Thread[] th = new Thread[255];
            try{
                string myIP = Get_MyIP();
                string[] iparray = myIP.Split('.');
                // i runs from 1 to 255 and travels to each thread as its name, because ThreadStart
                // passes no argument.
                for (int i = 1; i < 256; i++)
                {
                    th[i-1] = new Thread(new ThreadStart(SendPacketsElement));
                    th[i-1].Name = i.ToString();
                    th[i-1].Start();
 
                    
                }
            }catch(Exception ex){
            
                 DoorManager.fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }
            
        }
        // Brocast 신호 날리는 함수
        private void SendPacketsElement()
        {
            int i = 0;
           try{
            // The thread name set by findDevices becomes the last octet of this thread's target
            // address.
            i = Convert.ToInt32(Thread.CurrentThread.Name.ToString());
            string myIP = Get_MyIP();
            string[] iparray = myIP.Split('.');
            string sendIP = iparray[0] + "." + iparray[1] + "." + iparray[2] + "." + i;
            // header belongs to the instance and byte 8 is rewritten by each command, so one
            // instance can build only one request at a time. Every sweep thread writes the same
            // 0x10 and the same zero-length body here. Each sweep thread builds its frame in its
            // own local arrays.
            header[8] = 0x10;
            byte[] body = new byte[5];
            // Length bytes are all zero, so the checksum is 0 and the whole datagram is 9 + 5 + 5
            // = 19 bytes.
            byte[] payloadLengthData = long2Byte(payloadLength);
            byte[] checkSum = new byte[1];

            checkSum[0] = getCheckSum(checkSum[0], payloadLengthData);
            Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
            Buffer.BlockCopy(checkSum, 0, body, payloadLengthData.Length, checkSum.Length);

            byte[] data = new byte[header.Length + body.Length + tail.Length];
            Buffer.BlockCopy(header, 0, data, 0, header.Length);
            Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
            Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);


            // Requests go to UDP port 64070; answers are expected on 64071, where
            // listenFindDeviceMessage is bound.
            System.Net.IPEndPoint targetEP = new System.Net.IPEndPoint(IPAddress.Parse(sendIP), 64070);
            System.Net.Sockets.Socket tempSocket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);

            tempSocket.SendTo(data, data.Length, SocketFlags.None, targetEP);
            tempSocket.Close();
           }catch(Exception ex){
               DoorManager.fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
           }
            
            

        }
        /// <summary>
        /// returns the local IPv4 address
        /// </summary>
        /// <returns></returns>
        public string Get_MyIP()
        {
            System.Net.IPHostEntry host;
            string localIP = null;
            // Returns the first IPv4 address in the host's entry, or null when it has none.
            host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily.ToString().Equals("InterNetwork"))
                {
                    localIP = ip.ToString();
                    break;
                }
            }
            return localIP;
        }
        // 리스너 스레드 실행함수
        public void Listener()
        {


            // A new thread object is created only when there is none yet or the earlier one has
            // finished.
            if (!(findDeviceTh != null && findDeviceTh.IsAlive))
            {
                findDeviceTh = new Thread(new ThreadStart(listenFindDeviceMessage));
            }
            findDeviceTh.Start();


        }
        // 출입기IP 검색에 대한 응답 리스너
        public void listenFindDeviceMessage()
        {

            try
            {

                // One 64-byte buffer is reused for every datagram, so each reply's bytes are read
                // before the next ReceiveFrom overwrites them.
                byte[] data = new byte[64];
                IPEndPoint ep = new IPEndPoint(IPAddress.Any, 64071);
                newsock = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // If port 64071 is already bound, Bind throws and the thread just logs and ends.
                newsock.Bind(ep);
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                EndPoint remote = (EndPoint)sender;

                while (true)
                {
                    // The loop has no exit of its own; it ends only when a receive throws, for
                    // example after Dispose closes newsock.
                    int recv = newsock.ReceiveFrom(data, ref remote);
                    byte[] temp = new byte[39];
                    // Takes the 39 bytes starting at offset 14, which is also where the TCP
                    // replies below put their result data.
                    Buffer.BlockCopy(data, 14, temp, 0, 39);
                    deviceData ddata = new deviceData(temp);
                    OnfindDeviceListenerHandlerAction(ddata);
                   
                }
                
            }
            catch (Exception ex)
            {
                DoorManager.fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }


        }

        protected void OnfindDeviceListenerHandlerAction(deviceData data)
        {

            // Copying nothing and testing for null means replies with no subscribers are dropped
            // silently.
            if (findDeviceListenerHandlerAction != null) findDeviceListenerHandlerAction(data);
        }
        // 출입기가 접속되어있는지 테스트하는 함수 Ping
        public static bool pingTest(string ping)
        {
            // Any exception, such as a null or unresolvable host, is logged and leaves the result
            // false.
            bool retFlag = false;
            try
            {
                Ping p = new Ping();
                PingOptions o = new PingOptions();
                o.DontFragment = true;
                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                // The timeout is in milliseconds; a device that answers slower than 120 ms counts
                // as unreachable.
                int timeout = 120;
                PingReply rply = p.Send(ping, timeout, buffer, o);
                if (rply.Status == IPStatus.Success)
                    retFlag = true;
                else
                    retFlag = false;
            }
            catch (Exception ex)
            {
                 DoorManager.fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }
          
            return retFlag;
        }



        #region 로그기능 함수
        //출입기 로그의 갯수를 가져오는 함수
        public int getLogCount()
        {
            // Command 0x20 takes no parameters, so the body is four zero length bytes and a
            // checksum.
            int protocol = 0x20;
            body = new byte[5];
            header[8] = (byte)protocol;
            int counts = 0;
            
            byte[] recvData;
            byte[] countsBytes;
            long payLoad = 0;
            int receive = 0;
            byte[] recvProtocol;
            byte[] errorCode;
           
            try
            {    //파라미터가 없으므로 페이로드 0
                // Starts at 0, so getCheckSum returns just the sum of the bytes passed in.
                byte[] recheck = new byte[1];
                if (commSocket.Connected)
                {
                    payLoad = 0;
                    payloadLengthData = long2Byte(payLoad);
                    Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);

                    // Summing four zero length bytes gives a checksum of 0.
                    recheck[0] = getCheckSum(recheck[0], payloadLengthData);
                    Buffer.BlockCopy(recheck, 0, body, payloadLengthData.Length, recheck.Length);

                    // 9 header + 5 body + 5 tail = 19 bytes, written into the static data field.
                    data = new byte[header.Length + body.Length + tail.Length];
                    Buffer.BlockCopy(header, 0, data, 0, header.Length);
                    Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
                    Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

                    commSocket.Send(data, 0, data.Length, SocketFlags.None);

                    // The offsets below read whatever one Receive call placed in the 24-byte
                    // buffer; bytes it did not fill stay zero.
                    recvData = new byte[24];
                    receive = commSocket.Receive(recvData, 0, recvData.Length, SocketFlags.None);

                    recvProtocol = new byte[1];
                    Buffer.BlockCopy(recvData, 13, recvProtocol, 0, 1);
                    errorCode = new byte[1];
                    Buffer.BlockCopy(recvData, 8, errorCode, 0, 1);

                    int error = recvData[8];
                    string error2 = errorCode[0].ToString();
                    string protocolStr = recvProtocol[0].ToString();
                    // Accepts the reply only when byte 13 is 6 and byte 8 echoes the command code
                    // 0x20.
                    if (protocolStr == "6" && error == 0x20)
                    {
                        countsBytes = new byte[4];
                        Buffer.BlockCopy(recvData, 14, countsBytes, 0, 4);

                        // Little-endian: bytes 10 27 00 00 (hex) give 0x10 + 0x27 * 256 = 16 +
                        // 9984 = 10000.
                        counts = Convert.ToInt32(countsBytes[0]) + Convert.ToInt32(countsBytes[1]) * 0x100 + Convert.ToInt32(countsBytes[2]) * 0x100 * 0x100 + Convert.ToInt32(countsBytes[3]) * 0x100 * 0x100 * 0x100;
                       
                    }

                }
                else
                {
                    // -1 marks an unconnected socket, distinct from the 0 returned for a rejected
                    // reply or an exception.
                    counts = -1;
                }

            }
            catch (Exception ex)
            {
                DoorManager.fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());

            }

            return counts;
        }
        //출입기 제어에의 문상태를  가져오는 함수
        public bool getDoorStatus()
        {
            // Command 0x70 also carries an empty payload.
            int protocol = 0x70;
            body = new byte[5];
            header[8] = (byte)protocol;
            byte[] recvData;
            
            long payLoad = 0;
            int receive = 0;
            byte[] recvProtocol;
            string protocolStr;
            bool doorStatus = false;
            try
            {    //파라미터 없으므로 페이로드 0
                byte[] recheck = new byte[1];
                if (commSocket.Connected)
                {

                    payLoad = 0;
                    payloadLengthData = long2Byte(payLoad);
                    Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);

                    // Sums the whole body, but its last byte is still 0 here, so the result equals
                    // the sum of the length bytes, as in getLogCount.
                    recheck[0] = getCheckSum(recheck[0], body);
                    Buffer.BlockCopy(recheck, 0, body, payloadLengthData.Length, recheck.Length);

                    data = new byte[header.Length + body.Length + tail.Length];
                    Buffer.BlockCopy(header, 0, data, 0, header.Length);
                    Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
                    Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

                    commSocket.Send(data, 0, data.Length, SocketFlags.None);

                    // Reply buffer is 21 bytes; byte 13 is the status and byte 14 the door state.
                    recvData = new byte[21];
                    receive = commSocket.Receive(recvData, 0, recvData.Length, SocketFlags.None);
                    recvProtocol = new byte[1];
                    Buffer.BlockCopy(recvData, 13, recvProtocol, 0, 1);
                    protocolStr = recvProtocol[0].ToString();

                    if (protocolStr == "6")
                    {
                        // A door state of 0 is reported as true; any other value stays false.
                        if (recvData[14].ToString() == "0")
                            doorStatus = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DoorManager.fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());

            }

            // false also covers a rejected reply, an unconnected socket and an exception, so
            // callers cannot tell these apart.
            return doorStatus;
        }
        // 출입기 제어의 문을 열어주고, 몇 초 동안 열어둘지 정하는 함수
        public string SetRelayStatus(bool status, int doorTime)
        {
            // Command 0x71 carries a 5-byte payload: a flag byte from status, then four bytes for
            // doorTime.
            int protocol = 0x71;
            string retcode = null;
            try
            {
                byte[] intdoorTime = new byte[5];
                // 4 length bytes + 5 payload bytes + 1 checksum byte = 10 bytes, so the frame is
                // 24 bytes.
                body = new byte[4 + intdoorTime.Length + 1];
                header[8] = (byte)protocol;
                byte[] recheck = new byte[1];
                if (status == true)
                    intdoorTime[0] = 0x01;
                else
                    intdoorTime[0] = 0x00;
                // Only the first four bytes returned by fileDataManager.long2Byte are copied,
                // behind the flag byte.
                byte[] doorTimeByte = fileDataManager.long2Byte(doorTime);
                Buffer.BlockCopy(doorTimeByte, 0, intdoorTime, 1, 4);
                if (commSocket.Connected)
                {
                    long payLoad = intdoorTime.Length;
                    payloadLengthData = long2Byte(payLoad);
                    Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
                    Buffer.BlockCopy(intdoorTime, 0, body, payloadLengthData.Length, intdoorTime.Length);
                    // Taken while the body's last slot is still 0, so it is the sum of the length
                    // and payload bytes modulo 256.
                    recheck[0] = getCheckSum(recheck[0], body);
                    Buffer.BlockCopy(recheck, 0, body, payloadLengthData.Length + intdoorTime.Length, recheck.Length);

                    data = new byte[header.Length + body.Length + tail.Length];
                    Buffer.BlockCopy(header, 0, data, 0, header.Length);
                    Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
                    Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

                    commSocket.Send(data, 0, data.Length, SocketFlags.None);

                    // Byte 13 must be 6; the four bytes from offset 14 are the device's result
                    // code.
                    byte[] recvData = new byte[24];
                    int receive = commSocket.Receive(recvData, 0, recvData.Length, SocketFlags.None);
                    byte[] recvProtocol = new byte[1];
                    Buffer.BlockCopy(recvData, 13, recvProtocol, 0, 1);
                    byte[] errorCode = new byte[1];
                    Buffer.BlockCopy(recvData, 8, errorCode, 0, 1);

                    int error = recvData[8];
                    string error2 = errorCode[0].ToString();
                    string protocolStr = recvProtocol[0].ToString();

                    if (protocolStr == "6")
                    {
                        byte[] result = new byte[4];
                        Buffer.BlockCopy(recvData, 14, result, 0, 4);
                        // The four result bytes are turned into text by
                        // fileDataManager.HexToString and returned to the caller.
                        retcode = fileDataManager.HexToString(result, 0, 4);
                    }
                    
                }
              }
            catch (Exception ex)
            {
                DoorManager.fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }
            finally
            {
            }
            // null means no accepted reply: not connected, byte 13 not 6, or an exception already
            // logged.
            return retcode;     
          }
        

        #endregion

        #endregion


        #region 프로토콜 변환 함수 (ASCII.string.Hex)
        // 4자리 16진수로 변환하는 함수
        public byte[] long2Byte(long length)
        {

            // Builds a 4-byte little-endian value by going through hexadecimal text.
            byte[] hexBytes = new byte[4];
            // X2 gives at least two uppercase hex digits, and the loop pads on the left to eight;
            // for 300 this gives "12C", then "0000012C".
            string hexString = string.Format("{0:X2}", length);
            string newhexString = null;
            int padLength = hexString.Length;
            while (padLength < 8)
            {
                newhexString += "0";
                padLength++;
            }
            newhexString += hexString;
            // Pairs are read left to right and stored from index 3 down, so "0000012C" becomes 2C
            // 01 00 00; text longer than eight digits has only its first eight read.
            for (int i = 0; i < 4; i++)
            {
                string sHex = newhexString.Substring(i * 2, 2);
                hexBytes[3 - i] = (byte)Convert.ToInt32(sHex, 16);
            }

            return hexBytes;
        }
        // 체크섬을 구하는 함수
        public byte getCheckSum(byte checuSum, byte[] file)
        {

            // Adds each byte onto the starting value, with the byte cast wrapping modulo 256; for
            // example 0xF0 + 0x20 gives 0x10.
            foreach (byte bb in file)
            {

                checuSum = (byte)(checuSum + bb);
            }

            return checuSum;
        }

        

        #endregion

    }
        
}

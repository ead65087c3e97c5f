/*
 * A TCP server that serves overtime records. Start binds a listening socket on every local IPv4
 * address and posts an asynchronous accept, and OnAccept re-posts it after each connection. Each
 * client gets a UBServerInfo with its own receive buffer, is added to clientSockets, and loops
 * through OnReceive. Every read of at least 108 bytes is parsed as one SWRequest, the day's
 * records are fetched through DBManager, and an SWResponse is sent back synchronously before the
 * next receive is posted. Stop sets _shouldStop and closes the listener, which ends the accept
 * loop; Start must run before Stop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;

using NLog;
using ZenneLix.NTimekeeper3.Overtime;

namespace ZenneLix.NTimekeeper3
{
    public class SwServer
    {
        private static Logger log = LogManager.GetCurrentClassLogger();

        #region Fields (3)

        
        /// <summary>
        /// Synchronized list, also locked explicitly; OnAccept adds each client and ClientClose
        /// removes it.
        /// </summary>
        private
            ArrayList clientSockets = ArrayList.Synchronized(new ArrayList());

        /// <summary>
        /// Volatile so accept callbacks on pool threads see the value Stop writes.
        /// </summary>
        private volatile bool _shouldStop;
        private Socket serverSocket;

        internal static int nProcessedPackets;

        private AsyncCallback acceptProc,receiveProc;

        /// <summary>
        /// Read in the field initializer, so FormMain.DBM must be set before a SwServer is
        /// constructed.
        /// </summary>
        private DBManager dbm = FormMain.DBM;

        private static int TA_RESET_TIME;

        // 전송할 mesg 버퍼의 바이트 사이즈
        private readonly int _bufferSize = 8 * 1024;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// A missing or empty TA_RESET_TIME setting gives 5. A non-numeric value makes
        /// Convert.ToInt32 throw here, and that surfaces as a TypeInitializationException the first
        /// time SwServer is used.
        /// </summary>
        static SwServer()
        {
            if (System.Configuration.ConfigurationManager.AppSettings["TA_RESET_TIME"] == null ||
                System.Configuration.ConfigurationManager.AppSettings["TA_RESET_TIME"].ToString().Length <= 0)
            {
                TA_RESET_TIME = 5;
            }
            else
            {
                TA_RESET_TIME = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["TA_RESET_TIME"]);
            }
        }


        #endregion Constructors

        #region Methods (7)

        //Public methods 
        public SwServer()
        {
        }

        // Public methods 
        public void Start(int port)
        {
            // Failures are only logged, so a port that cannot be bound leaves the server silently
            // not listening.
            try
            {
                // 콜백 함수 초기화 
                acceptProc = new AsyncCallback (OnAccept );
                receiveProc = new AsyncCallback(OnReceive);
                
                log.Debug("Waiting SW Client....");

                //Get endpoint for the listener 
                IPEndPoint ep = new IPEndPoint(IPAddress.Any, port);

                //Create the listener socket in this machines IP address  
                serverSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // ReuseAddress lets Bind succeed while earlier connections on the port are still
                // lingering.
                serverSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);      // reuse the port
                serverSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, 1);       // keep-alive mode
                serverSocket.Bind(ep);
                // At most 10 pending connections queue before they are accepted.
                serverSocket.Listen(10);

                //Start listening for more clients  
                // Wait for connections from clients
                serverSocket.BeginAccept(acceptProc, null);
            }
            catch (SocketException se)
            {
                log.Error(se.Message);
                log.Error(se.StackTrace);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                log.Error(ex.StackTrace);
            }
        }

        public void Stop()
        {
            log.Debug("SW Server stopping");

            try
            {
                serverSocket.Shutdown(SocketShutdown.Receive);
            }
            catch { }
            // Set before Close so that the accept callback fired by closing the listener returns
            // at the _shouldStop check instead of calling EndAccept on a closed socket.
            _shouldStop = true;
            serverSocket.Close();
        }

        // Private methods 
        void OnAccept(IAsyncResult ar)
        {
            try
            {
                if (_shouldStop)
                    return;

                Socket s = serverSocket.EndAccept(ar);

                if (!s.Connected)
                    return;

                // Passed as the async state so OnReceive gets the same socket and buffer back.
                UBServerInfo si = new UBServerInfo(s);
                lock (clientSockets)
                {
                    clientSockets.Add(si);
                }
                        


                // Client로 부터 데이터 비동기 수신 호출 
                s.BeginReceive(si.recvBuf, 0, si.recvBuf.Length, SocketFlags.None, receiveProc, si );
            }
            catch (SocketException se)
            {
                log.Error(se.Message);
                log.Error(se.StackTrace);
            }
            finally
            {
                // 다음 Accept 비동기 연결 요청을 받아들이도록 한다.
                if (!_shouldStop)
                {
                    try
                    {
                        // Re-armed in finally so that a failed accept does not end listening;
                        // after Stop no new accept is posted.
                        serverSocket.BeginAccept(acceptProc, null);
                    }
                    catch (SocketException se)
                    {
                        log.Error(se.Message);
                        log.Error(se.StackTrace);
                    }
                }
            }
        }

        void OnReceive(IAsyncResult ar)
        {
            UBServerInfo si = (UBServerInfo)ar.AsyncState;
            
            byte[] sendbuf = null;

            try
            {
                #region Connection Check

                if (!si.socket.Connected) ClientClose(si);

                int dataRead = si.socket.EndReceive(ar);
                // Zero bytes means the peer closed the connection; returning here without posting
                // another receive ends this client's loop.
                if (dataRead == 0)
                {
                    ClientClose(si);
                    return;
                }

                #endregion Connection Check

                // 수신 전문의 메시지 길이를 체크하여, 기본 전문의 최소 길이보다 큰
                // 경우에만 DB 처리후 response 전송                
                if (108 > dataRead)
                {
                    // Unknown packet
                    log.Error("Unknown Packet receive " + dataRead + " bytes. [" + Encoding.ASCII.GetString(si.recvBuf, 0, dataRead) + "]");
                }
                else
                {
                    // Stopwatch 초기화 및 측정 시작
                    Stopwatch sw = new Stopwatch();
                    sw.Start();

                    // Copies exactly dataRead bytes, because the 8 KB buffer is reused and may
                    // still hold bytes from an earlier, longer read. Each read is handled as one
                    // whole request.
                    byte[] _receive_bytes = new byte[dataRead];
                    Buffer.BlockCopy(si.recvBuf, 0, _receive_bytes, 0, dataRead);

                    SWRequest swr = new SWRequest(_receive_bytes);
                    log.Debug(swr.ToString());

                    // The request date is passed as both ends of the range, so a single day is
                    // queried.
                    List<NICEOvertimeReport> revers_List = dbm.getEgovOvertimeWork(swr.inq_date, swr.inq_date, TA_RESET_TIME);
                    int nRecord = 0;

                    // The response echoes the request's interface id and message key.
                    SWResponse resp = new SWResponse(swr.GetIf_Id(), swr.GetMsg_Key());
                    if (revers_List != null && revers_List.Count > 0)
                    {
                        nRecord = revers_List.Count;
                        foreach (NICEOvertimeReport reqItem in revers_List)
                        {
                            resp.AddOvertimeRow(reqItem);
                        }

                        sendbuf = resp.GetBytes();
                        int dataSent = si.socket.Send(sendbuf, sendbuf.Length, SocketFlags.None);
                    }
                    else
                    {
                        // When there are no records, a response without rows is still sent, so the
                        // client always gets a reply.
                        nRecord = 0;
                        sendbuf = resp.GetBytes();
                        int dataSent = si.socket.Send(sendbuf, sendbuf.Length, SocketFlags.None);
                    }

                    sw.Stop();                    
                    log.Debug("SW Overtime {0} records, elapsed {1}", nRecord, sw.ElapsedMilliseconds);                    
                }

                // 다음 Receive 비동기 수신 요청 
                si.socket.BeginReceive(si.recvBuf, 0, si.recvBuf.Length, SocketFlags.None, receiveProc, si);

                #region try ~ catch

            }
            catch (Exception ex)
            {
                // Any failure while parsing, querying or sending closes this client, and no
                // further receive is posted for it.
                log.Error(ex.Message);
                log.Error(ex.StackTrace);

                if (si != null) ClientClose(si);
            }

            #endregion
        }

        /// <summary>
        /// Removes the client from the list, then shuts the socket down. Shutdown errors are
        /// ignored, and Close sits in its own try so it still runs when Shutdown fails.
        /// </summary>
        private void ClientClose(UBServerInfo si)
        {
            try
            {
                if (si == null) return;

                lock (clientSockets)
                {
                    clientSockets.Remove(si);
                }

                if (si.socket != null)
                    si.socket.Shutdown(SocketShutdown.Both);
            }
            catch { }
            
            try
            {
                si.socket.Close();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                log.Error(ex.StackTrace);
            }              
        }

        #endregion Methods        
    }
}

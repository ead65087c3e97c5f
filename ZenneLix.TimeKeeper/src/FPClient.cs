/*
 * Talks to access and time-attendance terminals over a framed binary TCP exchange, finds terminals
 * by sending a UDP probe to each host of a local /24 subnet, and asks a DDNS web service for a
 * terminal's address. Each TCP request is laid out as the nine-byte header with the command in
 * header[8], a four-byte little-endian payload length from long2Byte, the payload, a one-byte
 * additive checksum from getCheckSum, and the five-byte tail. Replies are judged by a status byte
 * compared with 6. Decoded events leave through static events, so a handler attached once hears
 * every instance. header, body, data and payloadLengthData are per-instance scratch that each
 * request rewrites, so one instance must run one request at a time, on a socket opened by
 * initConnection or taken from FPInfo.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace ZenneLix.TimeKeeper
{
 internal class FPClient
  {
#region Delegate Events
    /// <summary>
    /// These delegate events and HandOverInOutEvent are static. Handlers attached once receive what
    /// any FPClient instance decodes. They run on the thread that called the decoding method
    /// (getLog, getCA2Log, getLogPhoto) or, for device discovery, on the listener thread.
    /// </summary>
    public delegate void UpdateEventToMainListHandler(eventInfo eInfo);
    public static event UpdateEventToMainListHandler UpdateEventToMainListHandlerAction = null;
    /// <summary>
    /// SignalType is one of the texts the decoders pass: SystemSignal, DoorSignal, InOutSignal,
    /// GuardSignal or InvalidSignal. FTEventTime is the event's time as text. photoID is the photo
    /// number from getLogPhoto and empty text from the other decoders.
    /// </summary>
    public delegate void UpdateLogToListHandler(string SignalType, string FPUseType, string userID, string userAuthID, string userName, string FTEventTime, string FTEventType, string FPIP, string FPID, string FPLocation, string userDepartment, string photoID);
    public static event UpdateLogToListHandler UpdateLogToListHandlerAction = null;
    public delegate void findDeviceListenerHandler(deviceData data);
    public static event findDeviceListenerHandler findDeviceListenerHandlerAction = null;
    /// <summary>
    /// Raised after each acknowledged upload frame, so a progress display steps once per 128 KiB
    /// chunk of multiUpload, or once per singleUpload or slideUpload call.
    /// </summary>
    public delegate void UpdatePerformanceHandler();
    public static event UpdatePerformanceHandler UpdatePerformanceHandlerAction = null;
    /// <summary>
    /// Carries records of types 145 and 146 (the texts 입실 and 퇴실) as InOutEvent objects. They come
    /// only from getLog, and only when dev_id is not 0.
    /// </summary>
    public static event HandOverInOutEventDelegate HandOverInOutEvent = null;
#endregion

    /// <summary>
    /// Per-instance request scratch. The constructors build header, and afterwards only header[8]
    /// changes. body, data and payloadLengthData are replaced by each request. Two requests running
    /// at once on one instance would overwrite each other's command byte and frame.
    /// </summary>
    private byte[] header = null;
    private byte[] body = null;
    private byte[] tail = null;
    /// <summary>
    /// Stays 0 until AddHoliday or deleteHoliday set it to 4. SendPacketsElement puts its value
    /// into the discovery probe's length field, so probes sent from such an instance carry 4.
    /// </summary>
    private long payloadLength = 0;
    private byte[] payloadLengthData;
    private byte[] checkSum;

    /// <summary>
    /// TCP port for initConnection. The default 4070 survives only in the parameterless
    /// constructor; the others take the port from their argument.
    /// </summary>
    private int port = 4070;

    private System.Net.IPAddress targetIPAddress;
    /// <summary>
    /// The TCP connection that every framed request uses. initConnection replaces it, the FPInfo
    /// constructor borrows the socket of a terminal that dialled in, and endConnection closes it.
    /// Most requests test Connected before sending.
    /// </summary>
    private Socket commSocket;

    public string CompanyName;
    public string FPSystemID;
    public string FPIP;
    public string FPLocation;
    /// <summary>
    /// When UseNsokIP is set, initConnection connects to RealIP instead of the address resolved
    /// from FPIP. Only the two constructors that take useNsokIP set these fields.
    /// </summary>
    private bool UseNsokIP;
    private string RealIP;

    /// <summary>
    /// Terminal number copied into each InOutEvent. Only the constructors with an id argument set
    /// it, and getLog logs and drops an in/out event while it is 0. Being volatile, a value written
    /// on one thread is seen by reads on another.
    /// </summary>
    private volatile int dev_id;

    /// <summary>
    /// Use type copied into every eventInfo and log-list event. getLog sends SMS only when it
    /// equals 001.
    /// </summary>
    private string FPUseType;

    /// <summary>
    /// Fixed four-byte frames of the polling exchange in getCA2Log. REQ asks for a record, and ACK
    /// confirms a 48-byte answer.
    /// </summary>
    private static readonly byte[] REQ = { 0x02, 0x53, 0xD3, 0x03 };
    private static readonly byte[] ACK = { 0x02, 0x06, 0x86, 0x03 };
    private static readonly byte[] NAK = { 0x02, 0x15, 0x95, 0x03 };

    /// <summary>
    /// Text layout passed to DateTime.ToString before the fileDataManager date encoders in
    /// SetDateTime and GetLogFromData2Date.
    /// </summary>
    private string datePatt = "yyyy-MM-dd HH:mm:ss";

    private byte[] data = null;
    /// <summary>
    /// Thread running listenFindDeviceMessage. Listener creates it and Dispose aborts it.
    /// </summary>
    private Thread findDeviceTh = null;
    /// <summary>
    /// Looks up users by terminal auth ID and loads SMS settings. The FPClient() and FPClient(FPIP,
    /// FPPort) constructors leave it null, so instances built by them suit requests that do not
    /// decode events.
    /// </summary>
    private DBManager dbm;

    private static IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
    private static EndPoint remote = sender;

    private MDIParent mdi = null;

    /// <summary>
    /// Query template for QueryNsokIP, read once from the NsokUrl app setting, with a built-in
    /// default. {0} is replaced by the id.
    /// </summary>
    private static string UrlNsokIP = System.Configuration.ConfigurationManager.AppSettings["NsokUrl"] ?? "http://dash.nsok.co.kr/ddns/index.php?cust_id={0}&cmd=where";

    /// <summary>
    /// Builds a client without a use type or terminal number. FPUseType stays null and dev_id stays
    /// 0, so getLog hands over no in/out events and sends no SMS for this instance. A port that is
    /// not a number makes Convert.ToInt32 throw FormatException to the caller.
    /// </summary>
    public FPClient(string CompanyName, string FPSystemID, string FPIP, string FPPort, string FPLocation)
    {
      this.CompanyName = CompanyName;
      this.FPSystemID = FPSystemID;
      this.FPIP = FPIP;
      this.port = Convert.ToInt32(FPPort);
      this.FPLocation = FPLocation;

      // Header bytes 0 to 7 are the same for every request. header[8] is the command slot that
      // each request method overwrites before it builds its frame.
      header = new byte[9];

      header[0] = (byte)0x16;
      header[1] = (byte)0x01;
      header[2] = (byte)0x52;
      header[3] = (byte)0x46;
      header[4] = (byte)0x50;
      header[5] = (byte)0x02;
      header[6] = (byte)0x00;
      header[7] = (byte)0x00;
      header[8] = (byte)0x00;

      // The five bytes that close every request frame; they are sent unchanged.
      tail = new byte[5];
      tail[0] = (byte)0x03;
      tail[1] = (byte)0x34;
      tail[2] = (byte)0x30;
      tail[3] = (byte)0x37;
      tail[4] = (byte)0x04;

      // Each instance opens its own DBManager for user lookups and SMS settings.
      dbm = new DBManager();
    }

    /// <summary>
    /// Same as the first constructor, plus FPUseType. The event decoders copy it into every
    /// eventInfo, and getLog tests it before sending SMS.
    /// </summary>
    public FPClient(string CompanyName, string FPSystemID, string FPIP, string FPPort, string FPLocation, string FPUseType)
    {
      this.CompanyName = CompanyName;
      this.FPSystemID = FPSystemID;
      this.FPIP = FPIP;
      this.port = Convert.ToInt32(FPPort);
      this.FPLocation = FPLocation;
      this.FPUseType = FPUseType;

      header = new byte[9];

      header[0] = (byte)0x16;
      header[1] = (byte)0x01;
      header[2] = (byte)0x52;  //R
      header[3] = (byte)0x46;  //F
      header[4] = (byte)0x50;  //P
      header[5] = (byte)0x02;
      header[6] = (byte)0x00;
      header[7] = (byte)0x00;
      header[8] = (byte)0x00;

      tail = new byte[5];
      tail[0] = (byte)0x03;
      tail[1] = (byte)0x34;
      tail[2] = (byte)0x30;
      tail[3] = (byte)0x37;
      tail[4] = (byte)0x04;

      dbm = new DBManager();
    }

    /// <summary>
    /// Adds the DDNS route: with useNsokIP true, initConnection dials ipAddr instead of the address
    /// resolved from FPIP.
    /// </summary>
    public FPClient(string CompanyName, string FPSystemID, string FPIP, string FPPort, string FPLocation, string FPUseType, bool useNsokIP, string ipAddr)
    {
      this.CompanyName = CompanyName;
      this.FPSystemID = FPSystemID;
      this.FPIP = FPIP;
      this.port = Convert.ToInt32(FPPort);
      this.FPLocation = FPLocation;
      this.FPUseType = FPUseType;
      this.UseNsokIP = useNsokIP;
      this.RealIP = ipAddr;

      header = new byte[9];

      header[0] = (byte)0x16;
      header[1] = (byte)0x01;
      header[2] = (byte)0x52;  //R
      header[3] = (byte)0x46;  //F
      header[4] = (byte)0x50;  //P
      header[5] = (byte)0x02;
      header[6] = (byte)0x00;
      header[7] = (byte)0x00;
      header[8] = (byte)0x00;

      tail = new byte[5];
      tail[0] = (byte)0x03;
      tail[1] = (byte)0x34;
      tail[2] = (byte)0x30;
      tail[3] = (byte)0x37;
      tail[4] = (byte)0x04;

      dbm = new DBManager();
    }

    /// <summary>
    /// Adds the terminal number that getLog puts into InOutEvent.DEV_ID. Passing 0 here has the
    /// same effect as leaving the number out.
    /// </summary>
    public FPClient(string CompanyName, string FPSystemID, string FPIP, string FPPort, string FPLocation, string FPUseType, int id)
    {
      this.CompanyName = CompanyName;
      this.FPSystemID = FPSystemID;
      this.FPIP = FPIP;
      this.port = Convert.ToInt32(FPPort);
      this.FPLocation = FPLocation;
      this.FPUseType = FPUseType;
      this.dev_id = id;

      header = new byte[9];

      header[0] = (byte)0x16;
      header[1] = (byte)0x01;
      header[2] = (byte)0x52;  //R
      header[3] = (byte)0x46;  //F
      header[4] = (byte)0x50;  //P
      header[5] = (byte)0x02;
      header[6] = (byte)0x00;
      header[7] = (byte)0x00;
      header[8] = (byte)0x00;

      tail = new byte[5];
      tail[0] = (byte)0x03;
      tail[1] = (byte)0x34;
      tail[2] = (byte)0x30;
      tail[3] = (byte)0x37;
      tail[4] = (byte)0x04;

      dbm = new DBManager();
    }

    /// <summary>
    /// Combines the DDNS route of the useNsokIP constructor with the terminal number of the id
    /// constructor.
    /// </summary>
    public FPClient(string CompanyName, string FPSystemID, string FPIP, string FPPort, string FPLocation, string FPUseType, bool useNsokIP, string ipAddr, int id)
    {
      this.CompanyName = CompanyName;
      this.FPSystemID = FPSystemID;
      this.FPIP = FPIP;
      this.port = Convert.ToInt32(FPPort);
      this.FPLocation = FPLocation;
      this.FPUseType = FPUseType;
      this.UseNsokIP = useNsokIP;
      this.RealIP = ipAddr;
      this.dev_id = id;

      header = new byte[9];

      header[0] = (byte)0x16;
      header[1] = (byte)0x01;
      header[2] = (byte)0x52;  //R
      header[3] = (byte)0x46;  //F
      header[4] = (byte)0x50;  //P
      header[5] = (byte)0x02;
      header[6] = (byte)0x00;
      header[7] = (byte)0x00;
      header[8] = (byte)0x00;

      tail = new byte[5];
      tail[0] = (byte)0x03;
      tail[1] = (byte)0x34;
      tail[2] = (byte)0x30;
      tail[3] = (byte)0x37;
      tail[4] = (byte)0x04;

      dbm = new DBManager();
    }

    /// <summary>
    /// Leaves FPIP, FPSystemID and the other names null, keeps port 4070 and creates no DBManager.
    /// It suits calls that need no terminal address or user lookup, such as findDevices, Listener
    /// and long2Byte.
    /// </summary>
    public FPClient()
    {
      header = new byte[9];

      header[0] = (byte)0x16;
      header[1] = (byte)0x01;
      header[2] = (byte)0x52;
      header[3] = (byte)0x46;
      header[4] = (byte)0x50;
      header[5] = (byte)0x02;
      header[6] = (byte)0x00;
      header[7] = (byte)0x00;
      header[8] = (byte)0x00;

      tail = new byte[5];
      tail[0] = (byte)0x03;
      tail[1] = (byte)0x34;
      tail[2] = (byte)0x30;
      tail[3] = (byte)0x37;
      tail[4] = (byte)0x04;
    }
   
    /// <summary>
    /// Address and port only, with no DBManager. This is enough for initConnection and for the
    /// requests that do not decode events.
    /// </summary>
    public FPClient(string FPIP, string FPPort)
    {
      this.FPIP = FPIP;
      this.port = Convert.ToInt32(FPPort);

      header = new byte[9];

      header[0] = (byte)0x16;
      header[1] = (byte)0x01;
      header[2] = (byte)0x52;
      header[3] = (byte)0x46;
      header[4] = (byte)0x50;
      header[5] = (byte)0x02;
      header[6] = (byte)0x00;
      header[7] = (byte)0x00;
      header[8] = (byte)0x00;

      tail = new byte[5];
      tail[0] = (byte)0x03;
      tail[1] = (byte)0x34;
      tail[2] = (byte)0x30;
      tail[3] = (byte)0x37;
      tail[4] = (byte)0x04;
    }

    /// <summary>
    /// 002: the FPInfo's terminal. When it has dialled in (server mode, FPInfo.dev), requests go
    /// over that connection and initConnection/endConnection are not used; otherwise this is a
    /// client for its address and port, like the string constructors.
    /// </summary>
    public FPClient(FPInfo info) : this(info.DeviceIP, "0")
    {
      // The chained call has already set FPIP to DeviceIP and built header and tail. The remaining
      // names come from info here.
      this.CompanyName = info.CompanyName;
      this.FPSystemID = info.DeviceID;
      this.FPLocation = info.Location;
      this.FPUseType = info.UseType;
      // The chained constructor passed port "0". TryParse replaces it with DevicePort, or sets 0
      // when DevicePort is not a number, rather than throwing like the string constructors.
      int.TryParse(info.DevicePort, out this.port);
      // When info.dev is null, commSocket stays null and Connected reports false until
      // initConnection runs.
      if (info.dev != null)
        this.commSocket = info.dev.Sock;

      // The chained constructor creates no DBManager, so one is made here after chaining.
      dbm = new DBManager();
    }

    // Set for a new client: NTimekeeper3 sets the terminal's clock once per connection, then clears it.
    private bool firstFlag = true;

    /// <summary>
    /// True until ClearFlag is called. The flag belongs to the instance, so a new FPClient made for
    /// a new connection starts at true again.
    /// </summary>
    public bool IsFirst()
    {
      return firstFlag;
    }

    public void ClearFlag()
    {
      firstFlag = false;
    }

    /// <summary>
    /// False before initConnection and after endConnection. Socket.Connected reflects the last send
    /// or receive, so it can stay true until an I/O call on a dropped link fails.
    /// </summary>
    public bool Connected
    {
      get { return commSocket != null && commSocket.Connected; }
    }

    /// <summary>
    /// UDP socket bound by listenFindDeviceMessage. It is kept in a field so Dispose can close it
    /// and end the blocked ReceiveFrom.
    /// </summary>
    Socket newsock = null;
    /// <summary>
    /// Stops discovery listening only. Closing newsock makes the listener's ReceiveFrom throw; its
    /// catch logs this and the loop ends, and the thread is then aborted if it is still alive.
    /// commSocket is not touched, so a TCP session still needs endConnection.
    /// </summary>
    public void Dispose()
    {
      if (newsock != null)
      {
        newsock.Close();
      }

      if (findDeviceTh != null && findDeviceTh.IsAlive) findDeviceTh.Abort();
    }
    
    /// <summary>
    /// Opens a new TCP connection to the terminal and reports whether it connected within five
    /// seconds. Any failure gives false and is logged; no exception reaches the caller.
    /// </summary>
    public bool initConnection()
    {
      // 도메인명일 경우 IP형식으로 변환
      string fpipaddr = null;

      try
      {
        try
        {
          // Every address the name resolves to is visited, and the last one is kept; an address
          // already in dotted form resolves to itself. With UseNsokIP off, a failed lookup leaves
          // fpipaddr null, IPAddress.Parse then throws into the outer catch, and the method
          // returns false.
          IPAddress[] ha = Dns.GetHostAddresses(FPIP);
          foreach (IPAddress host in ha)
          {
            fpipaddr = host.ToString();
          }
        }
        catch
        {
        }

        if (!UseNsokIP)
          targetIPAddress = IPAddress.Parse(fpipaddr);
        else
          targetIPAddress = IPAddress.Parse(RealIP);

        IPEndPoint ep = new IPEndPoint(targetIPAddress, port);
        // The socket is IPv4 only, so the chosen address must be IPv4 for the connect to start.
        // Otherwise BeginConnect throws and the catch returns false.
        commSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        IAsyncResult result = commSocket.BeginConnect(ep, null, null);

        // Timeout 5초
        bool success = result.AsyncWaitHandle.WaitOne(5000, true);

        // The wait ends after five seconds or as soon as the connect completes. The outcome is
        // read from commSocket.Connected rather than from the wait, so a refused connection also
        // gives false.
        if (commSocket.Connected)
          return true;
        else
          return false;
      }
      catch (Exception e)
      {
        // Errors from DNS, address parsing and the socket all end here. commSocket may then hold a
        // socket that never connected, and Connected reports false.
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
        return false;
      }
    }

    /// <summary>
    /// Shuts down both directions and closes commSocket. Nothing here catches, so calling it before
    /// initConnection has created a socket throws to the caller.
    /// </summary>
    public void endConnection()
    {
      commSocket.Shutdown(SocketShutdown.Both);
      commSocket.Close();
    }

    /// <summary>
    /// Create functions for Find Devices
    /// </summary>
    public void findDevices()
    {
      // Probes hosts 1 to 255 on the /24 subnet of one local IPv4 address, with one short-lived
      // thread per host. Answers arrive at listenFindDeviceMessage, so Listener should be running
      // first. darr only holds the threads and none is joined, so the method returns while probes
      // are still going out.
      Thread[] darr = new Thread[255];

      try
      {
        // 1. NIC 장치 IP 리스트
        List<NICItem> source = new List<NICItem>();
        // Only Wi-Fi and Ethernet adapters count, and of those only IPv4 unicast addresses. Text
        // shows the address with the adapter name for the dialog; Value is the bare address.
        for (int i = 0; i < NetworkInterface.GetAllNetworkInterfaces().Length; i++)
        {
          NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()[i];
          if (nic.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ||
                nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
          {
            foreach (UnicastIPAddressInformation ip in nic.GetIPProperties().UnicastAddresses)
            {
              if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
              {
                NICItem item = new NICItem();
                item.Text = string.Format("{0}[{1}]", ip.Address.ToString(), nic.Name);
                item.Value = ip.Address.ToString();
                source.Add(item);
              }
            }
          }
        }

        // 2. 장치 사용할 IP 확인
        string selectedIpAddr = string.Empty;
        // A single candidate is used directly. With several, the user picks one in NICListForm.
        // With none, or a cancelled dialog, selectedIpAddr stays empty and no probe is sent.
        if (source.Count == 1)
        {
          selectedIpAddr = source[0].Value;
        }
        else if (source.Count > 1)
        {
          NICListForm nicf = new NICListForm();
          nicf.lNIC = source;

          if (nicf.ShowDialog() == DialogResult.OK)
          {
            selectedIpAddr = nicf.STR_IP_ADDR;
          }
        }

        // 3. 장치 통신 시작
        if (!string.IsNullOrEmpty(selectedIpAddr))
        {
          // Thread names carry the host number. The thread named 7 probes a.b.c.7 of the chosen
          // address a.b.c.d; SendPacketsElement reads the number back from
          // Thread.CurrentThread.Name.
          for (int i = 1; i < 256; i++)
          {
            darr[i - 1] = new Thread(new ParameterizedThreadStart(SendPacketsElement));
            darr[i - 1].Name = i.ToString();            
            // Starts are not waited for, and each thread exits after its one send.
            darr[i - 1].Start(selectedIpAddr);
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
    }

    /// <summary>
    /// Sends one discovery frame to one host: command 0x10 with an empty payload, over UDP to port
    /// 64070. A failure is logged, and only that host is skipped.
    /// </summary>
    private void SendPacketsElement(object myIp)
    {
      int i = 0;

      try
      {
        i = Convert.ToInt32(Thread.CurrentThread.Name.ToString());

        string[] listlocalip = myIp.ToString().Split('.');
        string iptoSend = listlocalip[0].ToString() + "." + listlocalip[1].ToString() + "." + listlocalip[2].ToString() + "." + i.ToString();

        // Every probe thread writes the same command into the shared header, so the concurrent
        // writes agree. A TCP request on this instance while probes run would have its command
        // byte replaced.
        header[8] = 0x10;
        byte[] body = new byte[5];

        // The body is the four-byte length field plus the checksum of those four bytes, five bytes
        // in all. The frame is 9 + 5 + 5 = 19 bytes.
        byte[] payloadLengthData = long2Byte(payloadLength);
        byte[] checkSum = new byte[1];
        checkSum[0] = getCheckSum(checkSum[0], payloadLengthData);

        Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
        Buffer.BlockCopy(checkSum, 0, body, payloadLengthData.Length, checkSum.Length);

        byte[] data = new byte[header.Length + body.Length + tail.Length];
        Buffer.BlockCopy(header, 0, data, 0, header.Length);
        Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
        Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

        IPEndPoint sender = new IPEndPoint(IPAddress.Parse(iptoSend), 64070);
        // A fresh UDP socket per probe, closed right after the send.
        Socket newsock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        newsock.SendTo(data, data.Length, SocketFlags.None, sender);
        newsock.Close();
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
    }

    /// <summary>
    /// Returns the first IPv4 address in the host's DNS entry, or null when there is none. Unlike
    /// findDevices, it does not look at adapter types.
    /// </summary>
    public string Get_MyIP()
    {
      string ip = null;
      IPHostEntry ipv4 = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
     
      foreach (IPAddress addr in ipv4.AddressList)
      {
        if (addr.AddressFamily.ToString().Equals("InterNetwork"))
        {
          ip = addr.ToString();
          break;
        }
      }

      return ip;
    }

    /// <summary>
    /// Starts the discovery listener thread; a thread that has finished is replaced by a new one.
    /// If the thread is still alive, Start is called on a running thread and throws
    /// ThreadStateException to the caller.
    /// </summary>
    public void Listener()
    {
      if (findDeviceTh == null || !findDeviceTh.IsAlive)
      {
        findDeviceTh = new Thread(new ThreadStart(this.listenFindDeviceMessage));
      }

      findDeviceTh.Start();
    }

    /// <summary>
    /// Receives discovery answers on UDP port 64071 of all local addresses, raising
    /// findDeviceListenerHandlerAction with a deviceData per datagram. It runs until the socket
    /// fails or Dispose closes it. Binding fails when another socket already holds the port; that
    /// failure is logged and ends the thread.
    /// </summary>
    public void listenFindDeviceMessage()
    {
      try
      {
        byte[] data2;
        int recv;
        byte[] sdata = new byte[85];
        
        IPEndPoint ipep = new IPEndPoint(IPAddress.Any, 64071);
        newsock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        newsock.Bind(ipep);
        IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
        EndPoint remote = (EndPoint)(sender);

        while (true)
        {
          // The 85-byte buffer is cleared before each receive, so a shorter datagram leaves zeros,
          // not bytes from the previous answer, in the fields copied below.
          Array.Clear(sdata, 0, 85);
          recv = newsock.ReceiveFrom(sdata, ref remote);
          data2 = new byte[64];
          // Byte 37 decides how much reaches deviceData. Above 57, 39 bytes from offset 14 are
          // copied and the rest of the 64-byte array stays zero; otherwise 64 bytes from offset 14
          // are copied.
          if (sdata[37] > 57)
            Buffer.BlockCopy(sdata, 14, data2, 0, 39);
          else
            Buffer.BlockCopy(sdata, 14, data2, 0, 64);
          
          // The event is raised on this background thread, so WinForms handlers that touch
          // controls must marshal to the UI thread.
          deviceData listener = new deviceData(data2);
         
          OnfindDeviceListenerHandlerAction(listener);
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
    }

    /// <summary>
    /// 발생 로그 수 확인
    /// </summary>
    /// <returns></returns>
    public int getLogCount()
    {
      // Asks the terminal how many log records it holds, using command 32 with an empty payload.
      // Returns the count; -1 when commSocket is not connected; 0 when the reply is not an
      // acknowledgement or an exception was logged.
      int command = 32;
      byte[] overData, getRequest;
      long length = 0;
      int st;
      byte[] responseData, responseDataBuffer;
      string responseDataString;

      byte[] counterData, flagData;
      string flagStr;

      int count = 0;

      try
      {
        body = new byte[5];
        header[8] = (byte)command;
        overData = new byte[1];

        // Not connected gives -1, which tells a dead socket apart from a terminal holding 0
        // records.
        if (commSocket.Connected)
        {
          length = 0;
          payloadLengthData = long2Byte(length);
          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          overData[0] = getCheckSum(overData[0], payloadLengthData);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          // The reply is read as one fixed 24-byte frame: the echoed command at offset 8, the
          // status at 13, and a four-byte value at 14 to 17.
          responseData = new byte[24];
          st = commSocket.Receive(responseData, 0, responseData.Length, SocketFlags.None);

          flagData = new byte[1];
          Buffer.BlockCopy(responseData, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseData, 8, commandData, 0, 1);
          int command1 = responseData[8];
          string commandDataString = commandData[0].ToString();
          flagStr = flagData[0].ToString();

          // The count is taken only when the status is 6 and the echoed command is 32. The & on
          // two bools evaluates both sides and gives the same result as &&.
          if (flagStr == "6" & command1 == 32)
          {
            counterData = new byte[4];
            Buffer.BlockCopy(responseData, 14, counterData, 0, 4);
            // Bytes 14 to 17 are little-endian: 0x10, 0x02, 0x00, 0x00 give 16 + 2 × 256 = 528.
            count = Convert.ToInt32(counterData[0]) + Convert.ToInt32(counterData[1]) * 256 + Convert.ToInt32(counterData[2]) * 256 * 256 + Convert.ToInt32(counterData[3]) * 256 * 256 * 256;
          }
        }
        else
        {
          count = -1;
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return count;
    }

    /// <summary>
    /// Fetches one log record with the given command and decodes it. The decoding covers the text
    /// for the event type, the user looked up by terminal auth ID, the main-list and log-list
    /// events, the in/out hand-over and SMS. Nothing is returned; results leave only through the
    /// static events and the log file.
    /// </summary>
    public void getLog(int command, string passcode)
    {
      byte[] overData, getRequest, requestData;

      long length = 0;

      int st = 0;
      int responseSize = 0;
      byte[] responseData, responseData1;

      byte[] flagData;
      string flagStr;
      DateTime iDateTime = DateTime.Now;
      string dateTime, eventFlag, eventMethod, eventNumber, eventType, eventAuthID;
      string eInfoEventtype = null;
      string eInfoEventtype1 = null;
      string packet = "";
      string eventAuthIDTypeString = "", eventInfoString = "";
      eventInfo eInfo = null;

      userInfoSummary uInfoSummary;

      string uFPLocation = "";
      string uFPDepartment = "";
      string uFPName = "";
      string userID = "";
      string textToSMS = null;

      try
      {
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          // An empty or null passcode sends the five-byte body. Otherwise the passcode is parsed
          // with Convert.ToInt16, so text that is not a number, or lies outside -32768 to 32767,
          // throws and is logged before anything is sent.
          if (passcode == null || passcode.Length == 0)
          {
            body = new byte[5];

            length = 0;
            payloadLengthData = long2Byte(length);
            Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
            overData[0] = getCheckSum(overData[0], payloadLengthData);
            Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);
          }
          else
          {
            // The 13-byte body holds length field 8, the passcode as four little-endian bytes from
            // long2Byte, then the checksum byte; the last four bytes stay zero.
            body = new byte[13];
            requestData = new byte[8];

            requestData = long2Byte(Convert.ToInt16(passcode));

            length = 8;
            payloadLengthData = long2Byte(length);

            Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
            Buffer.BlockCopy(requestData, 0, body, payloadLengthData.Length, requestData.Length);
            overData[0] = getCheckSum(overData[0], payloadLengthData);
            Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length + requestData.Length, overData.Length);
          }

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          // The reply is read as one 40-byte block. The status byte is at offset 13, and the
          // 16-byte record starts at offset 14; 6 is the status every reader in this class treats
          // as acknowledgement.
          responseSize = 40;
          responseData = new byte[responseSize];
          st = commSocket.Receive(responseData, 0, responseData.Length, SocketFlags.None);

          int flag = responseData[13];
          DateTime v = DateTime.Now;

          if (flag == 6)
          {
            responseData1 = new byte[16];

            // Record layout: eight time bytes, then the flag, method, number and type bytes, then
            // four auth-ID bytes. The one-byte fields become decimal text, so the switches below
            // compare strings such as "32", not numbers.
            Buffer.BlockCopy(responseData, 14, responseData1, 0, 16);

            byte[] eventTime = new byte[8];
            byte[] eventFlagData = new byte[1];
            byte[] eventMethodData = new byte[1];
            byte[] eventNumberData = new byte[1];
            byte[] eventTypeData = new byte[1];
            byte[] eventAuthIDData = new byte[4];

            Buffer.BlockCopy(responseData1, 0, eventTime, 0, 8);
            Buffer.BlockCopy(responseData1, 8, eventFlagData, 0, 1);
            Buffer.BlockCopy(responseData1, 9, eventMethodData, 0, 1);
            Buffer.BlockCopy(responseData1, 10, eventNumberData, 0, 1);
            Buffer.BlockCopy(responseData1, 11, eventTypeData, 0, 1);
            Buffer.BlockCopy(responseData1, 12, eventAuthIDData, 0, 4);

            // The time comes back as text from getDateTimeFromMessage. If Convert.ToDateTime
            // cannot read it, iDateTime keeps the local time of the read, while the text dateTime
            // still goes to the log list unchanged.
            dateTime = fileDataManager.getDateTimeFromMessage(eventTime, 0, 8);
            iDateTime = DateTime.Now;

            try
            {
              iDateTime = Convert.ToDateTime(dateTime);
            }
            catch
            {
            }

            eventFlag = eventFlagData[0].ToString();
            eventMethod = eventMethodData[0].ToString();
            eventNumber = eventNumberData[0].ToString();
            eventType = eventTypeData[0].ToString();
            eventAuthID = fileDataManager.HexToString(eventAuthIDData, 0, 4);

            // The flag picks the record kind: 16 for system messages, 32 for authentication
            // records, 48 for guard zone records. Other flags reach only the closing log line.
            switch (eventFlag)
            {
              case ("16"): // Message
                eventInfoString = "시스템 메시지 ";
                switch (eventMethod)
                {
                  // Under system messages, method 17 covers fire (number 2) and fire restored
                  // (number 3). Each raises both events, as SystemSignal, with empty user fields.
                  case ("17"): // Fire
                    switch (eventNumber)
                    {
                      case ("2"):
                        eInfoEventtype = "화재";
                        eInfo = new eventInfo(FPUseType, iDateTime, eInfoEventtype, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, "", "", FPSystemID);

                        OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
                        OnUpdateLogToListHandlerAction("SystemSignal", FPUseType, "", "", "", dateTime, eInfoEventtype, FPIP, FPSystemID, FPLocation, " ", string.Empty);
                        break;
                      case ("3"):
                        eInfoEventtype = "화재복구";
                        eInfo = new eventInfo(FPUseType, iDateTime, eInfoEventtype, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, "", "", FPSystemID);

                        OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
                        OnUpdateLogToListHandlerAction("SystemSignal", FPUseType, "", "", "", dateTime, eInfoEventtype, FPIP, FPSystemID, FPLocation, " ", string.Empty);
                        break;
                    }
                    break;
                  // Method 19 sets only the text of the closing log line and raises no event.
                  case ("19"): // 장치 연결 상태
                    if (eventNumber == "0")
                    {
                      eInfoEventtype = "Line linked";
                    }
                    else if (eventNumber == "1")
                    {
                      eInfoEventtype = "Line Unlinked";
                    }
                    else if (eventNumber == "10")
                    {
                      string ihost = null;
                      ihost = eventAuthIDData[3].ToString() + "." + eventAuthIDData[2].ToString() + "." + eventAuthIDData[1].ToString() + "." + eventAuthIDData[0].ToString();
                      eInfoEventtype = "Connected";
                    }
                    else if (eventNumber == "11")
                    {
                      string ihost = null;
                      ihost = eventAuthIDData[3].ToString() + "." + eventAuthIDData[2].ToString() + "." + eventAuthIDData[1].ToString() + "." + eventAuthIDData[0].ToString();
                      eInfoEventtype = "Larm Print";
                    }

                    break;
                  // Method 20 is a door report: numbers 0 and 1 pick the open and closed texts,
                  // and DoorSignal goes to the log list. Any other number keeps eInfoEventtype
                  // null, and the events still go out with it.
                  case ("20"): // Door Open/Close
                    if (eventNumber == "0")
                    {
                      eInfoEventtype = "문열림";
                    }
                    else if (eventNumber == "1")
                    {
                      eInfoEventtype = "문닫힘";
                    }

                    eInfo = new eventInfo(FPUseType, iDateTime, eInfoEventtype, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, "", "", FPSystemID);
                    OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
                    OnUpdateLogToListHandlerAction("DoorSignal", FPUseType, "", "", "", dateTime, eInfoEventtype, FPIP, FPSystemID, FPLocation, " ", string.Empty);
                    break;
                }

                break;
              case ("32"): // Event Data
                // Flag 32 with number 0 is a successful authentication. The text is built as 인증,
                // then the method in parentheses, then the type: method 42 with type 1 gives
                // "인증(카드) 출근".
                if (eventNumber == "0") // Success
                {
                  eventInfoString = "사용자 정보 ";
                  eventAuthIDTypeString = "인증ID[" + eventAuthID + "]";
                  eInfoEventtype = "인증";

                  // Method codes 33 to 43 add the means of identification. An unknown code adds
                  // nothing, so the text starts with just 인증.
                  switch (eventMethod)
                  {
                    case ("33"): //Id & PW
                      eInfoEventtype += "(ID & 비밀번호) ";
                      break;
                    case ("34"): //Id & 지문
                      eInfoEventtype += "(ID & 지문) ";
                      break;
                    case ("35"): //Id & 카드 & PW
                      eInfoEventtype += "(ID & 비번 & 지문) ";
                      break;
                    case ("36"): // 카드 & PW
                      eInfoEventtype += "(ID & 카드 & 비번) ";
                      break;
                    case ("37"): // 카드 & 지문
                      eInfoEventtype += "(ID & 카드& 지문) ";
                      break;
                    case ("38"): // 비번 & 지문
                      eInfoEventtype += "(ID & 비번 & 지문) ";
                      break;
                    case ("39"): // 지문 & 비번
                      eInfoEventtype += "(ID & 지문 & 비번) ";
                      break;
                    case ("40"): // 카드 & 지문 & PW
                      eInfoEventtype += "(카드 + 지문 + 비번) ";
                      break;
                    case ("41"): // Id
                      eInfoEventtype += "(ID) ";
                      break;
                    case ("42"): // 카드
                      eInfoEventtype += "(카드) ";
                      break;
                    case ("43"): // 지문
                      eInfoEventtype += "(지문) ";
                      break;
                  }

                  // Type codes add the attendance or alarm meaning. An unknown type is written to
                  // the console, and the text keeps only the method part.
                  switch (eventType)
                  {
                    case ("0"):
                      eInfoEventtype += "출입";
                      break;
                    case ("1"):
                      eInfoEventtype += "출근";
                      break;
                    case ("2"):
                      eInfoEventtype += "퇴근";
                      break;
                    case ("4"):
                      eInfoEventtype += "외출";
                      break;
                    case ("8"):
                      eInfoEventtype += "귀사";
                      break;
                    case ("32"):
                      eInfoEventtype += "경계";
                      break;
                    case ("64"):
                      eInfoEventtype += "해제";
                      break;
                    case ("128"):
                      eInfoEventtype += "재택경계";
                      break;
                    case ("145"):
                      eInfoEventtype += "입실";
                      break;
                    case ("146"):
                      eInfoEventtype += "퇴실";
                      break;
                    case ("147"):
                      eInfoEventtype += "문열기";
                      break;
                    case ("148"):
                      eInfoEventtype += "문닫기";
                      break;
                    default:
                      System.Console.WriteLine("stTA [{0}] eventType [{1}]", eventType, eInfoEventtype);
                      break;
                  }

                  // The auth ID from the terminal is the key into the user table. With no match,
                  // the name, department and userID stay empty and the events still go out.
                  uInfoSummary = dbm.getUserInfoByFPUserAuthID(eventAuthID);

                  if (uInfoSummary != null)
                  {
                    uFPDepartment = uInfoSummary.userDepartmentName;
                    uFPName = uInfoSummary.userName;
                    userID = uInfoSummary.userID;

                    // 입실퇴실 이벤트 핸들
                    if (eventType.Equals("145") || eventType.Equals("146"))
                    {
                      // Types 145 and 146 are also handed over as an InOutEvent, carrying the
                      // terminal's ID, address, port and location, in addition to the normal
                      // events below.
                      InOutEvent inOutEvent = new InOutEvent();
                      inOutEvent.DEV_ID = dev_id;
                      inOutEvent.stAuthID = eventAuthID;
                      inOutEvent.userID = uInfoSummary.userID;
                      inOutEvent.userName = uInfoSummary.userName;
                      inOutEvent.dtEventDate = iDateTime;
                      inOutEvent.stTA = eventType;
                      inOutEvent.eventType = eInfoEventtype;
                      inOutEvent.FPSystemID = FPSystemID;
                      inOutEvent.FPSystemIP = FPIP;
                      inOutEvent.FPLocation = FPLocation;
                      inOutEvent.FPSystemPort = port;

                      // dev_id 0 means this client was built without a terminal number. Such
                      // events are logged and not handed over, so a handler never receives DEV_ID
                      // 0.
                      if(inOutEvent.DEV_ID == 0)
                      {
                        fileDataManager.logWriter(string.Format("dev id error, {0}", inOutEvent.ToString()));
                      }
                      else
                      {
                        HandOverInOutEvent?.Invoke(inOutEvent);
                      }                      
                    }
                  }
                  else
                  {
                    // 입실퇴실 이벤트 핸들
                    if (eventType.Equals("145") || eventType.Equals("146"))
                    {
                      // An auth ID with no matching user still hands over the in/out event, with
                      // an empty userID and the name 미등록 사용자.
                      InOutEvent inOutEvent = new InOutEvent();
                      inOutEvent.DEV_ID = dev_id;
                      inOutEvent.stAuthID = eventAuthID;
                      inOutEvent.userID = string.Empty;
                      inOutEvent.userName = "미등록 사용자";
                      inOutEvent.dtEventDate = iDateTime;
                      inOutEvent.stTA = eventType;
                      inOutEvent.eventType = eInfoEventtype;
                      inOutEvent.FPSystemID = FPSystemID;
                      inOutEvent.FPSystemIP = FPIP;
                      inOutEvent.FPLocation = FPLocation;
                      inOutEvent.FPSystemPort = port;

                      if (inOutEvent.DEV_ID == 0)
                      {
                        fileDataManager.logWriter(string.Format("dev id error, {0}", inOutEvent.ToString()));
                      }
                      else
                      {
                        HandOverInOutEvent?.Invoke(inOutEvent);
                      }
                    }
                  }

                  // Log Occurency Date and Method
                  fileDataManager.logWriter("[" + v.ToString() + "]" + "[" + dateTime + "]" + eInfoEventtype + " " + eventAuthIDTypeString);

                  // The eventInfo carries the looked-up userID, or empty text when no user
                  // matched, and an empty RFID.
                  eInfo = new eventInfo(FPUseType, iDateTime, eInfoEventtype, eventMethod, eventNumber, eventType, eventAuthID, userID, FPIP, FPLocation, "", String.Empty, FPSystemID);

                  OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
                  // Types 32, 64 and 128 (경계, 해제, 재택경계) go to the log list as GuardSignal; every
                  // other successful authentication goes as InOutSignal.
                  OnUpdateLogToListHandlerAction(((eventType == "32" || eventType == "64" || eventType == "128") ? "GuardSignal" : "InOutSignal"), FPUseType, userID, eventAuthID, uFPName, dateTime, eInfoEventtype, FPIP, FPSystemID, FPLocation, uFPDepartment, string.Empty);

                  // SMS Send
                  dbm.LoadSMSInfo();

                  // SMS settings are reloaded for each authentication record, so a setting changed
                  // elsewhere applies from the next event. Sending needs use type 001 and
                  // bSMSReady.
                  if (FPUseType == "001" && dbm.bSMSReady)
                  {
                    dbm.LoadSMSReceivers();
                    System.Console.WriteLine("SMS Send Rule [{0}] Receivers [{1}]", dbm.SMSEvents, dbm.lSMSReceiver.Count);

                    bool isEventSend = false;
                    string sendEvent = string.Empty;

                    // Only types 0, 1, 2, 4 and 8 can send; they map to positions 0 to 4 of
                    // SMSEvents and SMSEventsDesc. With SMSEvents "01100", type 2 reads position
                    // 2, which is '1', so the message goes out with SMSEventsDesc[2]. Type 4 reads
                    // position 3, which is '0', so nothing is sent.
                    switch (eventType)
                    {
                      case "0":
                        isEventSend = (dbm.SMSEvents[0] == '1' ? true : false);
                        sendEvent = dbm.SMSEventsDesc[0];
                        break;
                      case "1":
                        isEventSend = (dbm.SMSEvents[1] == '1' ? true : false);
                        sendEvent = dbm.SMSEventsDesc[1];
                        break;
                      case "2":
                        isEventSend = (dbm.SMSEvents[2] == '1' ? true : false);
                        sendEvent = dbm.SMSEventsDesc[2];
                        break;
                      case "4":
                        isEventSend = (dbm.SMSEvents[3] == '1' ? true : false);
                        sendEvent = dbm.SMSEventsDesc[3];
                        break;
                      case "8":
                        isEventSend = (dbm.SMSEvents[4] == '1' ? true : false);
                        sendEvent = dbm.SMSEventsDesc[4];
                        break;
                    }

                    if (isEventSend)
                    {
                      string errorMessage = string.Empty;
                      string textMessage = string.Format("{0}[{1}] {2} {3} 인증되었습니다.", uFPName, eventAuthID, dateTime, sendEvent);

                      // A receiver whose AUTH_ID is * gets every such message. The others get only
                      // messages for their own auth ID.
                      foreach (SMSReceiver smsr in dbm.lSMSReceiver)
                      {
                        if (smsr.AUTH_ID.Equals("*") || smsr.AUTH_ID.Equals(eventAuthID))
                        {
                          dbm.SendSMS(textMessage, smsr.RECV_TEL, dbm.SendPhone); // SMS 발송
                          System.Console.WriteLine("OnUpdateLogToListHandlerAction SMS result [{0}] with [{1}]", errorMessage, textMessage);
                        }
                      }
                    }
                  }
                }
                else
                {
                  // Any other number under flag 32 is a failed authentication. Numbers 1 to 13
                  // pick the reason text; an unknown number leaves eInfoEventtype null.
                  eventInfoString = "User Data Message ";

                  if (eventNumber == "1")
                  {
                    eInfoEventtype = "ID 없음";
                  }
                  else if (eventNumber == "2")
                  {
                    eInfoEventtype = "미등록 카드";
                  }
                  else if (eventNumber == "3")
                  {
                    eInfoEventtype = "PW 미일치";
                  }
                  else if (eventNumber == "4")
                  {
                    eInfoEventtype = "지문 미일치";
                  }
                  else if (eventNumber == "5")
                  {
                    eInfoEventtype = "비활성사용자";
                  }
                  else if (eventNumber == "6")
                  {
                    eInfoEventtype = "일일사용횟수초과";
                  }
                  else if (eventNumber == "7")
                  {
                    eInfoEventtype = "만료된 사용자";
                  }
                  else if (eventNumber == "8")
                  {
                    eInfoEventtype = "인증할 수 있는 모드 없음";
                  }
                  else if (eventNumber == "9")
                  {
                    eInfoEventtype = "인증 시간 아님";
                  }
                  else if (eventNumber == "10")
                  {
                    eInfoEventtype = "암호 등록되지 않음";
                  }
                  else if (eventNumber == "11")
                  {
                    eInfoEventtype = "지문 등록되지 않음";
                  }
                  else if (eventNumber == "12")
                  {
                    eInfoEventtype = "암호입력 시간 초과";
                  }
                  else if (eventNumber == "13")
                  {
                    eInfoEventtype = "지문입력 시간 초과";
                  }

                  // Failed attempts still look up the auth ID so the log list can show who tried.
                  // With a match, the eventInfo also gets the user's RFID.
                  uInfoSummary = dbm.getUserInfoByFPUserAuthID(eventAuthID);

                  if (uInfoSummary != null)
                  {
                    uFPDepartment = uInfoSummary.userDepartmentName;
                    uFPName = uInfoSummary.userName;
                    userID = uInfoSummary.userID;
                    eInfo = new eventInfo(FPUseType, iDateTime, eInfoEventtype, eventMethod, eventNumber, eventType, eventAuthID, userID, FPIP, FPLocation, "", uInfoSummary.userRFID, FPSystemID);
                  }
                  else
                  {
                    eInfo = new eventInfo(FPUseType, iDateTime, eInfoEventtype, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, "", "", FPSystemID);
                  }
                  OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
                  OnUpdateLogToListHandlerAction("InvalidSignal", FPUseType, userID, eventAuthID, uFPName, dateTime, eInfoEventtype, FPIP, FPSystemID, FPLocation, uFPDepartment, string.Empty);
                }

                break;
              // Flag 48 with method 49 reports a zone. The auth-ID field gives the zone shown in
              // the text, and number 0 means restored while anything else means detected: zone 3
              // with number 1 gives "존 [3] 감지". Other methods are only logged.
              case ("48"):
                System.Console.WriteLine("Guard Event received - Mode [{0}] Id [{1}] Status [{2}]", eventMethod, eventAuthID, eventNumber);

                if (eventMethod == "49")
                {
                  string temp = "존 [{0}] {1}";
                  string tempA = eventAuthID;
                  string tempB = eventNumber == "0" ? "복구" : "감지";

                  eInfoEventtype = string.Format(temp, tempA, tempB);
                  eInfo = new eventInfo(FPUseType, iDateTime, eInfoEventtype, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, "", "", FPSystemID);

                  OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
                  OnUpdateLogToListHandlerAction("GuardSignal", FPUseType, "", "", "", dateTime, eInfoEventtype, FPIP, FPSystemID, FPLocation, " ", string.Empty);
                }
                else
                {
                  fileDataManager.logWriter(string.Format("Unknown Guard Event mode [{0}] status [{1}] id [{2}]", eventMethod, eventNumber, eventAuthID));
                }
                break;
              default:
                break;
            }

            // Closing log line for every acknowledged record, whatever its flag, with the kind and
            // the event text.
            fileDataManager.logWriter("Event Data : " + dateTime + " " + eventInfoString + " " + eInfoEventtype);
          }
          else
          {
            // A status other than 6 is logged, and no event is raised.
            string temp = "getLog error : ";
            fileDataManager.logWriter(temp + responseData);
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
    }

    public void getCA2Log()
    {
      // Polls over a separate exchange that answers in ASCII fields. REQ goes out; a 48-byte
      // answer is acknowledged and decoded into an authentication event raised as InOutSignal. If
      // no answer arrives within three seconds, the receive timeout throws a SocketException,
      // which is logged.
      byte[] Data = REQ;
      byte[] responseData = new byte[64];
      int st;

      string strCA2AuthID = string.Empty;
      string strCA2TAType = string.Empty;
      string strCA2MessageData = string.Empty;
      string strCA2MessageFields = string.Empty;
      string strCA2Fields34 = string.Empty;
      string strCA2Fields56 = string.Empty;
      string strCA2Fields78 = string.Empty;
      int intCA2Fields = 0;

      string dateTime = string.Empty;
      string dateTimeMessage = string.Empty;
      string id4 = string.Empty;
      string eventFlag = string.Empty;
      string eventMethod = string.Empty;
      string eventNumber = string.Empty;
      string eventType = string.Empty;
      string eventAuthID = string.Empty;
      string eventInfoString = string.Empty;

      DateTime iDateTime = DateTime.Now;
      string packet = string.Empty;

      eventInfo eInfo = null;

      userInfoSummary uInfoSummary = null;

      string uFPDepartment = string.Empty;
      string uFPName = string.Empty;
      string uFPLocation = string.Empty;
      string userRFID = string.Empty;
      string userID = string.Empty;

      try
      {
        Data = REQ;

        if (commSocket.Connected)
        {
          // The timeouts stay on the socket after this call, so later framed requests on the same
          // socket also give up after three seconds.
          commSocket.SendTimeout = 3000;
          commSocket.ReceiveTimeout = 3000;

          commSocket.Send(REQ, 0, REQ.Length, SocketFlags.None);

          st = commSocket.Receive(responseData, 0, responseData.Length, SocketFlags.None);
          System.Console.WriteLine("getca2log received [{0}] bytes. [{1}]", st, HexConverter.ByteArrayToHexString(responseData, st));


          // Only an answer of exactly 48 bytes in one Receive is handled. Reads of any other size
          // are dropped without an ACK.
          if (st == 48) // Fixed Data Length in PollResponse Packet
          {
            // The ACK goes out before decoding. An exception while decoding below is logged, and
            // no event is raised for that record.
            System.Threading.Thread.Sleep(100);
            commSocket.Send(ACK, ACK.Length, SocketFlags.None);
            System.Threading.Thread.Sleep(100);

            // ASCII fields: eight characters at offset 17 form id4, three characters at 25 form
            // the code, and the single characters at 28 to 31 are the auth-ID digits.
            id4 = Encoding.ASCII.GetString(responseData, 17, 8);
            strCA2AuthID = Encoding.ASCII.GetString(responseData, 25, 3);
            strCA2Fields78 = Encoding.ASCII.GetString(responseData, 28, 1);
            strCA2Fields56 = Encoding.ASCII.GetString(responseData, 29, 1);
            strCA2Fields34 = Encoding.ASCII.GetString(responseData, 30, 1);
            strCA2MessageData = Encoding.ASCII.GetString(responseData, 31, 1);

            // The auth-ID digits are assembled out of order. With a digit at byte 31 the order is
            // 31, 30, 28, 29; otherwise it is 30, 28, 29. Bytes 28 to 31 of '5','6','3','1' give
            // "1356", and with a letter at 31 they give "356". Convert.ToInt32 drops leading
            // zeros, so "0042" becomes 42, and a non-digit throws and is logged.
            if (strCA2MessageData[0] >= '0' && strCA2MessageData[0] <= '9')
              strCA2MessageFields = strCA2MessageData + strCA2Fields34 + strCA2Fields78 + strCA2Fields56;
            else
              strCA2MessageFields = strCA2Fields34 + strCA2Fields78 + strCA2Fields56;

            intCA2Fields = Convert.ToInt32(strCA2MessageFields);
            eventAuthID = intCA2Fields.ToString();

            // The three-character code selects the text and the eventType number used elsewhere:
            // 001/004 give 해제 (64), 002/005 give 경계 (32), 003/006 give 재택경계 (128), 075 gives 출입
            // (0), and 00A to 00D give 출근, 퇴근, 외출, 귀사 (1, 2, 4, 8). 097, 098 and unknown codes
            // become type 0 with a system text.
            if (strCA2AuthID.Equals("001") || strCA2AuthID.Equals("004"))
            {
              eventInfoString = eventInfoString + "인증(CA2[" + id4 + "])해제";
              eventType = "64";
            }
            else if (strCA2AuthID.Equals("002") || strCA2AuthID.Equals("005"))
            {
              eventInfoString = eventInfoString + "인증(CA2[" + id4 + "])경계";
              eventType = "32";
            }
            else if (strCA2AuthID.Equals("003") || strCA2AuthID.Equals("006"))
            {
              eventInfoString = eventInfoString + "인증(CA2[" + id4 + "])재택경계";
              eventType = "128";
            }
            else if (strCA2AuthID.Equals("075"))
            {
              eventInfoString = eventInfoString + "인증(CA2[" + id4 + "])출입";
              eventType = "0";
            }
            else if (strCA2AuthID.Equals("00A"))
            {
              eventInfoString = eventInfoString + "인증(CA2[" + id4 + "])출근";
              eventType = "1";
            }
            else if (strCA2AuthID.Equals("00B"))
            {
              eventInfoString = eventInfoString + "인증(CA2[" + id4 + "])퇴근";
              eventType = "2";
            }
            else if (strCA2AuthID.Equals("00C"))
            {
              eventInfoString = eventInfoString + "인증(CA2[" + id4 + "])외출";
              eventType = "4";
            }
            else if (strCA2AuthID.Equals("00D"))
            {
              eventInfoString = eventInfoString + "인증(CA2[" + id4 + "])귀사";
              eventType = "8";
            }
            else if (strCA2AuthID.Equals("097"))
            {
              eventInfoString = eventInfoString + "시스템(CA2[" + id4 + "])문열림";
              eventType = "0";
            }
            else if (strCA2AuthID.Equals("098"))
            {
              eventInfoString = eventInfoString + "시스템(CA2[" + id4 + "])문닫힘";
              eventType = "0";
            }
            else
            {
              eventInfoString = eventInfoString + "시스템(CA2[" + id4 + "])Unknown[" + strCA2AuthID + "]";
              eventType = "0";
            }

            try
            {
              // Time fields sit at bytes 2 to 7, each stored with 128 added, and the year counts
              // from 2000. Values that give no valid date, such as a month byte of 128 (month 0),
              // fall back to the local time of the read.
              iDateTime = new DateTime(2000 + responseData[2] - 128, responseData[3] - 128, responseData[4] - 128, responseData[5] - 128, responseData[6] - 128, responseData[7] - 128);
            }
            catch
            {
              iDateTime = DateTime.Now;
            }

            // dateTimeMessage is the decoded time, or the read time after a fallback, formatted
            // for the log list and the log file.
            dateTimeMessage = iDateTime.ToString("yyyy-MM-dd HH:mm:ss");

            // UserLookUp 추가
            uInfoSummary = dbm.getUserInfoByFPUserAuthID(eventAuthID);
            // Unlike getLog, a matched user here also supplies the RFID, which goes into the
            // eventInfo.
            if (uInfoSummary != null)
            {
              uFPDepartment = uInfoSummary.userDepartmentName;
              uFPName = uInfoSummary.userName;
              userRFID = uInfoSummary.userRFID;
              userID = uInfoSummary.userID;
            }

            // The method is fixed at 42, the code that getLog names 카드, and the number at 0, the
            // success value under flag 32.
            eInfo = new eventInfo(FPUseType, iDateTime, eventInfoString, "42", "0", eventType, eventAuthID, userID, FPIP, FPLocation, "", (uInfoSummary == null) ? "" : uInfoSummary.userRFID, FPSystemID);

            OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
            // Every decoded record goes to the log list as InOutSignal, including alarm types 32,
            // 64 and 128, which getLog sends as GuardSignal.
            OnUpdateLogToListHandlerAction("InOutSignal", FPUseType, userID, eventAuthID, uFPName, dateTimeMessage, eventInfoString, FPIP, FPSystemID, FPLocation, uFPDepartment, string.Empty);

            // Log Occurency Date and Method
            fileDataManager.logWriter("[" + System.DateTime.Now.ToString() + "]" + "[" + dateTimeMessage + "]" + eventInfoString + " " + string.Empty);
          }
        }
      }
      catch (SocketException SocketException)
      {
        fileDataManager.logWriter(string.Format("SocketException [{0}] [{1}]", SocketException.ErrorCode, SocketException.Message));
        fileDataManager.logWriter(SocketException.StackTrace);
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
      }
    }

    /// <summary>
    /// Reads one stored record without raising events and writes the decoded eventInfo to eInfo.
    /// Index -1 asks with an empty payload; any other index is sent as a four-byte payload. eInfo
    /// is replaced only for door reports (flag 16, method 20), authentication records (flag 32) and
    /// guard zones (flag 48, method 49). In every other case the caller's object is left as passed.
    /// </summary>
    public void peekLog(int command, ref eventInfo eInfo, long index)
    {
      byte[] overData, getRequest;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responseBuffer;

      byte[] flagData;
      string flagStr;

      DateTime iDateTime = DateTime.Now;
      string dateTime, eventFlag, eventMethod, eventNumber, eventType, eventAuthID;
      string eventType1 = null;
      string eventType2 = null;
      string eventInfoString = "";
      string eventInfoString1 = "";
      string eventInfoString2 = null;
      string eventInfoString3 = "";
      string eventInfoName = "";
      string eventAuthIDTypeString = "";
      userInfoSummary uInfoSummary = null;

      byte[] responseData1;

      int responseSize = 0;

      // eventInfoString
      int ifirstD = 0;
      int ssecondD = 0;
      int lthirdD = 0;
      int iLenBuffer = 0;
      int tempDataLen = 0;

      try
      {
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          if (index == (-1))
          {
            body = new byte[5];
            length = 0;
            payloadLengthData = long2Byte(length);
            Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
            overData[0] = getCheckSum(overData[0], payloadLengthData);
            Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);
          }
          else
          {
            body = new byte[9];
            length = 4;
            payloadLengthData = long2Byte(length);

            byte[] indexData = long2Byte(index);

            Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
            Buffer.BlockCopy(indexData, 0, body, payloadLengthData.Length, indexData.Length);
            // Here the checksum covers the whole body, length field and index. The checksum slot
            // is still zero while summing, so it adds nothing.
            overData[0] = getCheckSum(overData[0], body);
            Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length + indexData.Length, overData.Length);
          }

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          // Variable-length reply: nine header bytes, the four-byte length, then length + 1 bytes
          // starting with the status, then five closing bytes.
          byte[] responseDataLength = new byte[9];
          i = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          byte[] responseDataLen = new byte[4];
          i = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);
          // The length bytes go through fileDataManager.HexToString and are parsed as an int. Text
          // that is not a number throws and is logged.
          length = Convert.ToInt32(fileDataManager.HexToString(responseDataLen, 0, 4));

          responseBuffer = new byte[length + 1];

          iLenBuffer = length + 1;
          // Receive may return only part of what was asked, so the loop keeps appending at ifirstD
          // and asks only for what is still missing. Length 24 needs 25 bytes; reads of 10 and
          // then 15 end the loop with ifirstD at 25.
          while (tempDataLen < length + 1)
          {
            responseData = new byte[iLenBuffer];
            j = commSocket.Receive(responseData, 0, iLenBuffer, SocketFlags.None);

            Buffer.BlockCopy(responseData, 0, responseBuffer, ifirstD, j);
            ifirstD = ifirstD + j;
            tempDataLen = tempDataLen + j;
            iLenBuffer = iLenBuffer - j;
          }

          // reverify is the status byte, the first of the length + 1 bytes collected.
          int reverify = responseBuffer[0];

          byte[] responseVerifyData = new byte[5];
          // The five closing bytes are read before the status is tested, so the stream is at a
          // frame boundary on both paths.
          i = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

          DateTime v = DateTime.Now;

          if (reverify == 6)
          {
            responseData1 = new byte[length];

            Buffer.BlockCopy(responseBuffer, 1, responseData1, 0, length);

            byte[] eventTime = new byte[8];
            byte[] eventFlagData = new byte[1];
            byte[] eventMethodData = new byte[1];
            byte[] eventNumberData = new byte[1];
            byte[] eventTypeData = new byte[1];
            byte[] eventAuthIDData = new byte[4];
            byte[] eventAuthIDData_Photo = new byte[4];

            Buffer.BlockCopy(responseData1, 0, eventTime, 0, 8);
            Buffer.BlockCopy(responseData1, 8, eventFlagData, 0, 1);
            Buffer.BlockCopy(responseData1, 9, eventMethodData, 0, 1);
            Buffer.BlockCopy(responseData1, 10, eventNumberData, 0, 1);
            Buffer.BlockCopy(responseData1, 11, eventTypeData, 0, 1);
            Buffer.BlockCopy(responseData1, 12, eventAuthIDData, 0, 4);

            dateTime = fileDataManager.getDateTimeFromMessage(eventTime, 0, 8);
            // There is no fallback here. A time that Convert.ToDateTime cannot read throws and is
            // logged, and eInfo keeps the caller's value.
            iDateTime = Convert.ToDateTime(dateTime);

            eventFlag = eventFlagData[0].ToString();
            eventMethod = eventMethodData[0].ToString();
            eventNumber = eventNumberData[0].ToString();
            eventType = eventTypeData[0].ToString();
            eventAuthID = fileDataManager.HexToString(eventAuthIDData, 0, 4);

            // 사진명 처리 Length 체크
            if (length > 20)
            {
              // Records longer than 20 bytes carry a photo number in bytes 16 to 19. The next line
              // keeps it only for flag 32, so other kinds get empty text.
              Buffer.BlockCopy(responseData1, 16, eventAuthIDData_Photo, 0, 4);
              eventInfoString = fileDataManager.HexToString(eventAuthIDData_Photo, 0, 4);
            }
            if (eventFlag != "32") eventInfoString = "";

            switch (eventFlag)
            {
              // Flag 17 is handled at the top level here, not under flag 16 as in getLog, and it
              // only sets the log text.
              case ("17"): // Fire
                if (eventNumber == "2")
                {
                  eventInfoString2 = "화재";
                }
                else if (eventNumber == "3")
                {
                  eventInfoString2 = "화재복구";
                }
                break;
              case ("16"): // Message
                eventInfoString1 = "시스템 메시지 ";
                switch (eventMethod)
                {
                  case ("19"):
                    if (eventNumber == "0")
                    {
                      eventInfoString2 = "Line linked";
                    }
                    else if (eventNumber == "1")
                    {
                      eventInfoString2 = "Line Unlinked";
                    }
                    else if (eventNumber == "10")
                    {
                      string itest = null;
                      itest = eventAuthIDData[3].ToString() + "." + eventAuthIDData[2].ToString() + "." + eventAuthIDData[1].ToString() + "." + eventAuthIDData[0].ToString();
                      eventInfoString2 = "Connected";
                    }
                    else if (eventNumber == "11")
                    {
                      string itest = null;
                      itest = eventAuthIDData[3].ToString() + "." + eventAuthIDData[2].ToString() + "." + eventAuthIDData[1].ToString() + "." + eventAuthIDData[0].ToString();
                      eventInfoString2 = "Larm Print";
                    }

                    break;
                  case ("20"):
                    if (eventNumber == "0")
                    {
                      eventInfoString2 = "문열림";
                    }
                    else if (eventNumber == "1")
                    {
                      eventInfoString2 = "문닫힘";
                    }

                    // Door reports pass eventInfoString as the photo text, which is empty because
                    // only flag 32 keeps it.
                    eInfo = new eventInfo(FPUseType, iDateTime, eventInfoString2, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, eventInfoString, "", FPSystemID);
                    break;
                }
                break;
              case ("32"): // Event Data
                if (eventNumber == "0")
                {
                  eventInfoString1 = "사용자 정보 ";
                  eventAuthIDTypeString = "인증ID[" + eventAuthID + "]";
                  eventInfoString2 = "인증";

                  switch (eventMethod)
                  {
                    case ("33"): //ID & PW
                      eventInfoString2 += "(ID & 비밀번호) ";
                      break;
                    case ("34"): //ID & 지문
                      eventInfoString2 += "(ID & 지문) ";
                      break;
                    case ("35"): //ID & 카드 & PW
                      eventInfoString2 += "(ID & 비번 & 지문) ";
                      break;
                    case ("36"): // 카드 & PW
                      eventInfoString2 += "(ID & 카드 & 비번) ";
                      break;
                    case ("37"): // 카드 & 지문
                      eventInfoString2 += "(ID & 카드& 지문) ";
                      break;
                    case ("38"): // 비번 & 지문
                      eventInfoString2 += "(ID & 비번 & 지문) ";
                      break;
                    case ("39"): // 지문 & 비번
                      eventInfoString2 += "(ID & 지문 & 비번) ";
                      break;
                    case ("40"): // 카드 & 지문 & PW
                      eventInfoString2 += "(카드 + 지문 + 비번) ";
                      break;
                    case ("41"): // ID
                      eventInfoString2 += "(ID) ";
                      break;
                    case ("42"): // 카드
                      eventInfoString2 += "(카드) ";
                      break;
                    case ("43"): // 지문
                      eventInfoString2 += "(지문) ";
                      break;
                  }

                  switch (eventType)
                  {
                    case ("0"):
                      eventInfoString2 += "출입";
                      break;
                    case ("1"):
                      eventInfoString2 += "출근";
                      break;
                    case ("2"):
                      eventInfoString2 += "퇴근";
                      break;
                    case ("4"):
                      eventInfoString2 += "외출";
                      break;
                    case ("8"):
                      eventInfoString2 += "귀사";
                      break;
                    case ("32"):
                      eventInfoString2 += "경계";
                      break;
                    case ("64"):
                      eventInfoString2 += "해제";
                      break;
                    case ("128"):
                      eventInfoString2 += "재택경계";
                      break;
                    case ("145"):
                      eventInfoString2 += "입실";
                      break;
                    case ("146"):
                      eventInfoString2 += "퇴실";
                      break;
                    case ("147"):
                      eventInfoString2 += "문열기";
                      break;
                    case ("148"):
                      eventInfoString2 += "문닫기";
                      break;
                  }

                  // A missing user is replaced by an empty userInfoSummary, so the eventInfo below
                  // can read userID and userRFID without a null check.
                  uInfoSummary = dbm.getUserInfoByFPUserAuthID(eventAuthID);
                  if (uInfoSummary != null)
                  {
                    eventInfoString3 = uInfoSummary.userDepartmentName;
                    eventInfoName = uInfoSummary.userName;
                  }
                  else
                  {
                    uInfoSummary = new userInfoSummary();
                    uInfoSummary.userRFID = "";
                  }
                  eInfo = new eventInfo(FPUseType, iDateTime, eventInfoString2, eventMethod, eventNumber, eventType, eventAuthID, uInfoSummary.userID, FPIP, FPLocation, eventInfoString, uInfoSummary.userRFID, FPSystemID);
                }

                else
                {
                  eventInfoString1 = "User Data Message ";

                  if (eventNumber == "1")
                  {
                    eventInfoString2 = "ID 없음";
                  }
                  else if (eventNumber == "2")
                  {
                    eventInfoString2 = "미등록 카드";
                  }
                  else if (eventNumber == "3")
                  {
                    eventInfoString2 = "PW 미일치";
                  }
                  else if (eventNumber == "4")
                  {
                    eventInfoString2 = "지문 미일치";
                  }
                  else if (eventNumber == "5")
                  {
                    eventInfoString2 = "비활성사용자";
                  }
                  else if (eventNumber == "6")
                  {
                    eventInfoString2 = "일일사용횟수초과";
                  }
                  else if (eventNumber == "7")
                  {
                    eventInfoString2 = "만료된 사용자";
                  }
                  else if (eventNumber == "8")
                  {
                    eventInfoString2 = "인증할 수 있는 모드 없음";
                  }
                  else if (eventNumber == "9")
                  {
                    eventInfoString2 = "인증 시간 아님";
                  }
                  else if (eventNumber == "10")
                  {
                    eventInfoString2 = "암호 등록되지 않음";
                  }
                  else if (eventNumber == "11")
                  {
                    eventInfoString2 = "지문 등록되지 않음";
                  }
                  else if (eventNumber == "12")
                  {
                    eventInfoString2 = "암호입력 시간 초과";
                  }
                  else if (eventNumber == "13")
                  {
                    eventInfoString2 = "지문입력 시간 초과";
                  }
                  uInfoSummary = dbm.getUserInfoByFPUserAuthID(eventAuthID);
                  if (uInfoSummary != null)
                  {
                    eventInfoString3 = uInfoSummary.userDepartmentName;
                    eventInfoName = uInfoSummary.userName;
                  }
                  else
                  {
                    uInfoSummary = new userInfoSummary();
                    uInfoSummary.userRFID = "";
                  }

                  // Failed authentications get the looked-up userID but no photo text and no RFID.
                  eInfo = new eventInfo(FPUseType, iDateTime, eventInfoString2, eventMethod, eventNumber, eventType, eventAuthID, uInfoSummary.userID, FPIP, FPLocation, "", "", FPSystemID);
                }
                break;
              case ("48"):
                System.Console.WriteLine("Guard Event received - Mode [{0}] Id [{1}] Status [{2}]", eventMethod, eventAuthID, eventNumber);

                if (eventMethod == "49")
                {
                  string temp = "존 [{0}] {1}";
                  string tempA = eventAuthID;
                  string tempB = eventNumber == "0" ? "복구" : "감지";

                  eventInfoString2 = string.Format(temp, tempA, tempB);
                  eInfo = new eventInfo(FPUseType, iDateTime, eventInfoString2, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, "", "", FPSystemID);
                }
                else
                {
                  fileDataManager.logWriter(string.Format("Unknown Guard Event mode [{0}] status [{1}] id [{2}]", eventMethod, eventNumber, eventAuthID));
                }
                break;
            }

            fileDataManager.logWriter("Event Data : " + dateTime + " " + eventInfoString1 + " " + eventInfoString2);
          }
          else
          {
            fileDataManager.logWriter("peekLog error : " + index.ToString());
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
    }

    /// <summary>
    /// Fetches the next record with command 36 and decodes it as getLog does, raising the same
    /// events. It also carries the photo number from bytes 16 to 19, but does no in/out hand-over
    /// and sends no SMS. Returns the eventInfo built, or null when the reply is not acknowledged or
    /// the record kind builds none (method 19, flag 48, unknown flags).
    /// </summary>
    public eventInfo getLogPhoto()
    {
      int command = 36;
      byte[] overData, getRequest;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responseBuffer;

      byte[] flagData;
      string flagStr;

      int responseSize;
      int iLenBuffer = 0;
      byte[] responseData1;
      int iFirstD = 0, iTempDataLen;

      // eventInfoString
      byte[] eventInfoString = null;

      DateTime iDateTime = DateTime.Now;
      string dateTime, eventFlag, eventMethod, eventNumber, eventType, eventAuthID;
      string eventInfoString3 = null;
      string eventInfoString4 = null;
      string eventInfoName3 = "";
      string eventInfoName4 = "";
      string eventInfoString1 = "";
      string eventInfoString2 = null;
      string eventInfoString0 = "";

      eventInfo eInfo = null;
      userInfoSummary uInfoSummary = null;

      string eventInfoDepartment = "";
      string eventInfoName = "";
      string eventInfoNumber = "";
      string packet = "";
      string eventInfoString5 = "";

      try
      {
        body = new byte[5];
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = 0;

          payloadLengthData = long2Byte(length);
          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          overData[0] = getCheckSum(overData[0], payloadLengthData);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9];
          i = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          byte[] responseDataLen = new byte[4];
          i = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

          length = Convert.ToInt32(fileDataManager.HexToString(responseDataLen, 0, 4));

          responseBuffer = new byte[length + 1];

          iTempDataLen = length + 1;
          // Same collecting loop as peekLog, with the counters named the other way round:
          // iLenBuffer counts bytes received, and iTempDataLen counts bytes still missing.
          while (iLenBuffer < length + 1)
          {
            responseData = new byte[iTempDataLen];
            j = commSocket.Receive(responseData, 0, iTempDataLen, SocketFlags.None);

            Buffer.BlockCopy(responseData, 0, responseBuffer, iFirstD, j);
            iFirstD = iFirstD + j;
            iLenBuffer = iLenBuffer + j;
            iTempDataLen = iTempDataLen - j;
          }

          int reverify = responseBuffer[0];

          byte[] responseVerifyData = new byte[5];
          i = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

          DateTime v = DateTime.Now;

          if (reverify == 6)
          {
            responseData1 = new byte[20];

            // Exactly 20 record bytes are taken, so a reply whose length is below 20 makes
            // BlockCopy throw. The exception is logged and null is returned.
            Buffer.BlockCopy(responseBuffer, 1, responseData1, 0, 20);

            byte[] eventTime = new byte[8];
            byte[] eventFlagData = new byte[1];
            byte[] eventMethodData = new byte[1];
            byte[] eventNumberData = new byte[1];
            byte[] eventTypeData = new byte[1];
            byte[] eventAuthIDData = new byte[4];
            byte[] eventAuthIDData1 = new byte[4];

            Buffer.BlockCopy(responseData1, 0, eventTime, 0, 8);
            Buffer.BlockCopy(responseData1, 8, eventFlagData, 0, 1);
            Buffer.BlockCopy(responseData1, 9, eventMethodData, 0, 1);
            Buffer.BlockCopy(responseData1, 10, eventNumberData, 0, 1);
            Buffer.BlockCopy(responseData1, 11, eventTypeData, 0, 1);
            Buffer.BlockCopy(responseData1, 12, eventAuthIDData, 0, 4);
            Buffer.BlockCopy(responseData1, 16, eventAuthIDData1, 0, 4);

            dateTime = fileDataManager.getDateTimeFromMessage(eventTime, 0, 8);
            iDateTime = DateTime.Now;
            try
            {
              iDateTime = Convert.ToDateTime(dateTime);
            }
            catch
            {
            }

            eventFlag = eventFlagData[0].ToString();
            eventMethod = eventMethodData[0].ToString();
            eventNumber = eventNumberData[0].ToString();
            eventType = eventTypeData[0].ToString();
            eventAuthID = fileDataManager.HexToString(eventAuthIDData, 0, 4);
            eventInfoString4 = fileDataManager.HexToString(eventAuthIDData1, 0, 4);

            // Only authentication records keep the photo number. A number read as "0" is passed on
            // as "1".
            if (eventFlag != "32") eventInfoString4 = "";
            else
            {
              if (eventInfoString4.Equals("0")) eventInfoString4 = "1";
            }

            switch (eventFlag)
            {
              case ("16"): // Message
                eventInfoString1 = "시스템 메시지 ";
                switch (eventMethod)
                {
                  case ("17"): // Fire
                    switch (eventNumber)
                    {
                      case ("2"):
                        eventInfoString2 = "화재";
                        eInfo = new eventInfo(FPUseType, iDateTime, eventInfoString2, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, "", "", FPSystemID);

                        OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
                        OnUpdateLogToListHandlerAction("SystemSignal", FPUseType, "", "", "", dateTime, eventInfoString2, FPIP, FPSystemID, FPLocation, " ", string.Empty);

                        break;
                      case ("3"):
                        eventInfoString2 = "화재복구";
                        eInfo = new eventInfo(FPUseType, iDateTime, eventInfoString2, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, "", "", FPSystemID);
                        OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
                        OnUpdateLogToListHandlerAction("SystemSignal", FPUseType, "", "", "", dateTime, eventInfoString2, FPIP, FPSystemID, FPLocation, " ", string.Empty);

                        break;
                    }
                    break;
                  case ("19"):
                    if (eventNumber == "0")
                    {
                      eventInfoString2 = "Line linked";
                    }
                    else if (eventNumber == "1")
                    {
                      eventInfoString2 = "Line Unlinked";
                    }
                    else if (eventNumber == "10")
                    {
                      string itest = null;
                      itest = eventAuthIDData[3].ToString() + "." + eventAuthIDData[2].ToString() + "." + eventAuthIDData[1].ToString() + "." + eventAuthIDData[0].ToString();
                      eventInfoString2 = "Connected";
                    }
                    else if (eventNumber == "11")
                    {
                      string itest = null;
                      itest = eventAuthIDData[3].ToString() + "." + eventAuthIDData[2].ToString() + "." + eventAuthIDData[1].ToString() + "." + eventAuthIDData[0].ToString();
                      eventInfoString2 = "Larm Print";
                    }

                    break;
                  case ("20"):
                    if (eventNumber == "0")
                    {
                      eventInfoString2 = "문열림";
                    }
                    else if (eventNumber == "1")
                    {
                      eventInfoString2 = "문닫힘";
                    }

                    // Door reports pass the photo text here, which the code above emptied because
                    // the flag is 16.
                    eInfo = new eventInfo(FPUseType, iDateTime, eventInfoString2, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, eventInfoString4, "", FPSystemID);
                    OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
                    OnUpdateLogToListHandlerAction("DoorSignal", FPUseType, "", "", "", dateTime, eventInfoString2, FPIP, FPSystemID, FPLocation, " ", string.Empty);

                    break;
                }
                break;
              case ("32"): // Event Data
                if (eventNumber == "0") // Success
                {
                  eventInfoString1 = "사용자 정보 ";
                  eventInfoString0 = "인증ID[" + eventAuthID + "]";
                  eventInfoString2 = "인증";

                  switch (eventMethod)
                  {
                    case ("33"): //ID & PW
                      eventInfoString2 += "(ID & 비밀번호) ";
                      break;
                    case ("34"): //ID & 지문
                      eventInfoString2 += "(ID & 지문) ";
                      break;
                    case ("35"): //ID & 카드 & PW
                      eventInfoString2 += "(ID & 비번 & 지문) ";
                      break;
                    case ("36"): // 카드 & PW
                      eventInfoString2 += "(ID & 카드 & 비번) ";
                      break;
                    case ("37"): // 카드 & 지문
                      eventInfoString2 += "(ID & 카드& 지문) ";
                      break;
                    case ("38"): // 비번 & 지문
                      eventInfoString2 += "(ID & 비번 & 지문) ";
                      break;
                    case ("39"): // 지문 & 비번
                      eventInfoString2 += "(ID & 지문 & 비번) ";
                      break;
                    case ("40"): // 카드 & 지문 & PW
                      eventInfoString2 += "(카드 + 지문 + 비번) ";
                      break;
                    case ("41"): // Id
                      eventInfoString2 += "(ID) ";
                      break;
                    case ("42"): // 카드
                      eventInfoString2 += "(카드) ";
                      break;
                    case ("43"): // 지문
                      eventInfoString2 += "(지문) ";
                      break;
                  }

                  switch (eventType)
                  {
                    case ("0"):
                      eventInfoString2 += "출입";
                      break;
                    case ("1"):
                      eventInfoString2 += "출근";
                      break;
                    case ("2"):
                      eventInfoString2 += "퇴근";
                      break;
                    case ("4"):
                      eventInfoString2 += "외출";
                      break;
                    case ("8"):
                      eventInfoString2 += "귀사";
                      break;
                    case ("32"):
                      eventInfoString2 += "경계";
                      break;
                    case ("64"):
                      eventInfoString2 += "해제";
                      break;
                    case ("128"):
                      eventInfoString2 += "재택경계";
                      break;
                    case ("145"):
                      eventInfoString2 += "입실";
                      break;
                    case ("146"):
                      eventInfoString2 += "퇴실";
                      break;
                    case ("147"):
                      eventInfoString2 += "문열기";
                      break;
                    case ("148"):
                      eventInfoString2 += "문닫기";
                      break;
                    default:
                      System.Console.WriteLine("stTA [{0}] eventType [{1}]", eventType, eventInfoString2);
                      break;
                  }

                  uInfoSummary = dbm.getUserInfoByFPUserAuthID(eventAuthID);

                  if (uInfoSummary != null)
                  {
                    eventInfoDepartment = uInfoSummary.userDepartmentName;
                    eventInfoName = uInfoSummary.userName;
                    eventInfoNumber = uInfoSummary.userID;
                  }

                  // The eventInfo gets an empty userID and RFID. The log-list event gets the
                  // looked-up ID, name and department together with the photo number.
                  eInfo = new eventInfo(FPUseType, iDateTime, eventInfoString2, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, eventInfoString4, "", FPSystemID);
                  OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
                  OnUpdateLogToListHandlerAction("InOutSignal", FPUseType, eventInfoNumber, eventAuthID, eventInfoName, dateTime, eventInfoString2, FPIP, FPSystemID, FPLocation, eventInfoDepartment, eventInfoString4);

                  // Log Occurency Date and Method
                  fileDataManager.logWriter("[" + v.ToString() + "]" + "[" + dateTime + "]" + eventInfoString2 + " " + eventInfoString0);
                }
                else
                {
                  eventInfoString1 = "User Data Message ";

                  if (eventNumber == "1")
                  {
                    eventInfoString2 = "ID 없음";
                  }
                  else if (eventNumber == "2")
                  {
                    eventInfoString2 = "미등록 카드";
                  }
                  else if (eventNumber == "3")
                  {
                    eventInfoString2 = "PW 미일치";
                  }
                  else if (eventNumber == "4")
                  {
                    eventInfoString2 = "지문 미일치";
                  }
                  else if (eventNumber == "5")
                  {
                    eventInfoString2 = "비활성사용자";
                  }
                  else if (eventNumber == "6")
                  {
                    eventInfoString2 = "일일사용횟수초과";
                  }
                  else if (eventNumber == "7")
                  {
                    eventInfoString2 = "만료된 사용자";
                  }
                  else if (eventNumber == "8")
                  {
                    eventInfoString2 = "인증할 수 있는 모드 없음";
                  }
                  else if (eventNumber == "9")
                  {
                    eventInfoString2 = "인증 시간 아님";
                  }
                  else if (eventNumber == "10")
                  {
                    eventInfoString2 = "암호 등록되지 않음";
                  }
                  else if (eventNumber == "11")
                  {
                    eventInfoString2 = "지문 등록되지 않음";
                  }
                  else if (eventNumber == "12")
                  {
                    eventInfoString2 = "암호입력 시간 초과";
                  }
                  else if (eventNumber == "13")
                  {
                    eventInfoString2 = "지문입력 시간 초과";
                  }

                  uInfoSummary = dbm.getUserInfoByFPUserAuthID(eventAuthID);

                  if (uInfoSummary != null)
                  {
                    eventInfoNumber = uInfoSummary.userID;
                    eventInfoDepartment = uInfoSummary.userDepartmentName;
                    eventInfoName = uInfoSummary.userName;
                  }

                  // An unknown failure number leaves eventInfoString2 null. Then no event is
                  // raised, and null is returned.
                  if (eventInfoString2 != null)
                  {
                    eInfo = new eventInfo(FPUseType, iDateTime, eventInfoString2, eventMethod, eventNumber, eventType, eventAuthID, string.Empty, FPIP, FPLocation, eventInfoString4, "", FPSystemID);
                    OnUpdateEventToMainListHandlerAction(eInfo); // Event Update 시점
                    OnUpdateLogToListHandlerAction("InvalidSignal", FPUseType, eventInfoNumber, eventAuthID, eventInfoName, dateTime, eventInfoString2, FPIP, FPSystemID, FPLocation, eventInfoDepartment, eventInfoString4);
                  }
                }
                break;
            }

            fileDataManager.logWriter("Event Data : " + dateTime + " " + eventInfoString1 + " " + eventInfoString2);
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return eInfo;
    }

    /// <summary>
    /// Downloads the photo behind eInfo.PhotoID with command 37 and stores it on the same object:
    /// Photo gets the image bytes and dtEventDate the photo's own time. The object passed in is
    /// returned either way; after a refusal or an exception it comes back unchanged.
    /// </summary>
    public eventInfo getLogPhotoData(eventInfo eInfo)
    {
      int command = 37;
      byte[] overData, getRequest, sendPhotoData;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responseBuffer;

      byte[] flagData;
      string flagStr;

      int responseSize;
      int iFirstD = 0;
      int iTempDataLen = 0;
      byte[] responseData1;

      // eventInfoString
      int ifirstD = 0;
      int ssecondD = 0;
      int lthirdD = 0;
      int iLenBuffer = 0;

      // 사진 
      byte[] photoBytes = null;
      byte[] photoTime = new byte[8];
      string photoString = "";

      try
      {
        body = new byte[9]; // overdata 1 길이 4 data 4

        header[8] = (byte)command;

        overData = new byte[4]; // 데이터 길이
        getRequest = new byte[1]; // CheckSum Data

        if (commSocket.Connected)
        {
          length = 4; // 길이

          payloadLengthData = long2Byte(length);

          // PhotoID is parsed with Convert.ToInt64. Empty or non-numeric text throws before
          // anything is sent.
          long photoData = Convert.ToInt64(eInfo.PhotoID);
          sendPhotoData = long2Byte(photoData);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(sendPhotoData, 0, body, payloadLengthData.Length, sendPhotoData.Length);
          getRequest[0] = getCheckSum(getRequest[0], body);
          Buffer.BlockCopy(getRequest, 0, body, payloadLengthData.Length + sendPhotoData.Length, getRequest.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9]; // Header, Command, Length
          j = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          byte[] responseDataLen = new byte[4];
          j = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

          length = Convert.ToInt32(fileDataManager.HexToString(responseDataLen, 0, 4));

          responseBuffer = new byte[length + 1];

          iTempDataLen = length + 1;
          while (iLenBuffer < length + 1)
          {
            responseData = new byte[iTempDataLen];
            j = commSocket.Receive(responseData, 0, iTempDataLen, SocketFlags.None);

            Buffer.BlockCopy(responseData, 0, responseBuffer, iFirstD, j);
            iFirstD = iFirstD + j;
            iLenBuffer = iLenBuffer + j;
            iTempDataLen = iTempDataLen - j;
          }

          byte[] responseVerifyData = new byte[5];
          j = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

          if (responseBuffer[0] == 6)
          {
            // Reply layout: status at 0, four bytes not read here, eight time bytes at 5 to 12,
            // then the image from 13 up to the last byte, which is left out. Length 1013 gives a
            // 1014-byte buffer and a 1000-byte photo.
            photoBytes = new Byte[responseBuffer.Length - 14];
            Buffer.BlockCopy(responseBuffer, 5, photoTime, 0, 8);
            Buffer.BlockCopy(responseBuffer, 13, photoBytes, 0, responseBuffer.Length - 14);

            photoString = fileDataManager.getDateTimeFromMessage(photoTime, 0, 8);

            eInfo.dtEventDate = Convert.ToDateTime(photoString);
            eInfo.Photo = photoBytes;
          }
          else
          {
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      return eInfo;
    }

    /// <summary>
    /// Sends one ICMP echo with 32 bytes of payload, DontFragment set and a 120 ms timeout. Returns
    /// true only for a Success reply. A name that cannot be resolved makes Send throw; this is
    /// logged and gives false.
    /// </summary>
    public static bool pingTest(string ping)
    {
      bool status = false;
      try
      {
        System.Net.NetworkInformation.Ping ping2 = new System.Net.NetworkInformation.Ping();
        System.Net.NetworkInformation.PingOptions pop = new System.Net.NetworkInformation.PingOptions();
        pop.DontFragment = true; //  조각을 두지 말라.
        string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa"; //  보낼 문자열
        byte[] bytearr = System.Text.Encoding.ASCII.GetBytes(data); //  보낼 문자열을 바이트로 변환
        int timeout = 120; //  응답 시간
        System.Net.NetworkInformation.PingReply rep = ping2.Send(ping, timeout, bytearr, pop); // 보낸다

        if (rep.Status == System.Net.NetworkInformation.IPStatus.Success)
          status = true;
        else
          status = false;
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      return status;
    }

    /// <summary>
    /// Turns a number into four little-endian bytes by way of its hex text. 300 gives "12C", padded
    /// to "0000012C", whose pairs 00, 00, 01, 2C are stored from data[3] down to data[0], giving 2C
    /// 01 00 00. Values must fit in four bytes: with longer hex text only the first eight digits
    /// are read, and a negative number gives sixteen digits, of which the top eight are used.
    /// </summary>
    public byte[] long2Byte(long length)
    {
      byte[] data = new byte[4];

      string str = String.Format("{0:X2}", length); // 4 바이트 길이 숫자를 스트링으로 16진수로 변환

      string resultStr = null; // 스트링으로 계산된 length
      int strSize = str.Length;

      while (strSize < 8) // 바이트 배열 체크
      {
        resultStr = resultStr + '0'; //0 으로 채우기
        strSize = strSize + 1;
      }

      resultStr = resultStr + str;

      string element;
      for (int i = 0; i < 4; i++)
      {
        element = resultStr.Substring(i * 2, 2);
        data[3 - i] = (byte)Convert.ToInt32(element, 16);
      }

      return data;
    }

    /// <summary>
    /// Adds every byte of file to the seed, wrapping at 256. Seed 0 over 2C 01 00 00 gives 0x2D,
    /// and seed 0xFF with one byte 0x02 wraps to 0x01. Frames sent in pieces chain the calls by
    /// passing the running sum back in as the seed.
    /// </summary>
    public byte getCheckSum(byte checuSum, byte[] file)
    {
      foreach (byte element in file) // 파일 바이트 단위 checksum
      {
        checuSum = (byte)(checuSum + element);
      }

      return checuSum;
    }

    /// <summary>
    /// Raised on the caller's thread. With no handler attached, the record is dropped without
    /// notice.
    /// </summary>
    protected void OnUpdateEventToMainListHandlerAction(eventInfo eInfo)
    {
      if (UpdateEventToMainListHandlerAction != null)
        UpdateEventToMainListHandlerAction(eInfo);
    }

    /// <summary>
    /// Copies the delegate first, so a handler removed by another thread between the test and the
    /// call cannot leave a null to invoke.
    /// </summary>
    protected void OnUpdateLogToListHandlerAction(string SignalType, string FPUseType, string userID, string userAuthID, string userName, string FTEventTime, string FTEventType, string FPIP, string FPID, string FPLocation, string userDepartment, string photoID)
    {
      UpdateLogToListHandler newEvent = UpdateLogToListHandlerAction;
      if (newEvent != null)
      {
        newEvent(SignalType, FPUseType, userID, userAuthID, userName, FTEventTime, FTEventType, FPIP, FPID, FPLocation, userDepartment, photoID);
      }
    }

    /// <summary>
    /// Runs on the listenFindDeviceMessage thread, once per received datagram.
    /// </summary>
    protected void OnfindDeviceListenerHandlerAction(deviceData data)
    {
      if (findDeviceListenerHandlerAction != null)
        findDeviceListenerHandlerAction(data);
    }

    /// <summary>
    /// Copies the delegate before invoking, for the same reason as OnUpdateLogToListHandlerAction.
    /// It is raised once per acknowledged upload frame.
    /// </summary>
    protected void OnUpdatePerformanceHandlerAction()
    {
      UpdatePerformanceHandler newEvent = UpdatePerformanceHandlerAction;
      if (newEvent != null)
      {
        newEvent();
      }
    }

    /// <summary>
    /// Lists the auth IDs stored on the terminal, using command 49. Returns the IDs as longs; an
    /// empty list when the terminal acknowledges but holds none; null when not connected, refused,
    /// or after an exception.
    /// </summary>
    public ArrayList getUserList()
    {
      int command = 49;
      byte[] overData, getRequest;

      long length = 0;
      int st = 0;
      byte[] responseData;
      int responsee = 0;
      int resd = 0;

      int responseSize1;
      byte[] responseData1;
      ArrayList A_userlist = null;

      try
      {
        body = new byte[5];
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = 0;
          payloadLengthData = long2Byte(length);
          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          overData[0] = getCheckSum(overData[0], payloadLengthData);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9];
          st = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          byte[] responseDataLen = new byte[4];
          st = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

          // Convert.ToInt16 limits the reply length to 32767. A longer list throws
          // OverflowException, which is logged, and null is returned.
          length = Convert.ToInt16(fileDataManager.HexToString(responseDataLen, 0, 4));

          responseSize1 = (int)length + 1;

          int recv, totalrecv = 0;

          responseData1 = new byte[responseSize1];

          // Collects length + 1 bytes however the TCP stream splits them, appending at totalrecv
          // until nothing is missing.
          do
          {
            byte[] data1 = new byte[responseSize1];
            recv = commSocket.Receive(data1, 0, data1.Length, SocketFlags.None);
            Buffer.BlockCopy(data1, 0, responseData1, totalrecv, recv);
            totalrecv += recv;
            responseSize1 -= recv;
          }
          while (responseSize1 > 0);



          // After the status come a four-byte count at 1 to 4 and then four bytes per ID. Length
          // 13 leaves (13 - 5) / 4 = 2 IDs, read from bytes 5 to 8 and 9 to 12.
          if (responseData1[0] == 6)
          {
            byte[] responseData2 = new byte[4];
            Buffer.BlockCopy(responseData1, 1, responseData2, 0, 4);
            responsee = Convert.ToInt32(fileDataManager.HexToString(responseData2, 0, 4));

            byte[] responseSize2 = new byte[length - 4];
            Buffer.BlockCopy(responseData1, 5, responseSize2, 0, (int)length - 4);

            A_userlist = new ArrayList();

            for (int i = 0; i < ((length - 5) / 4); i++)
            {
              byte[] responseData3 = new byte[4];
              Buffer.BlockCopy(responseSize2, i * 4, responseData3, 0, 4);

              // Each ID's four bytes pass through HexToString and are parsed with Convert.ToInt64.
              string temp = fileDataManager.HexToString(responseData3, 0, 4);

              A_userlist.Add(Convert.ToInt64(temp));
            }

            byte temp1 = responseData1[length];
          }
          else
          {
          }

          // The five closing bytes are read whatever the status, so the next request starts at a
          // frame boundary.
          byte[] responseVerifyData = new byte[5];
          st = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

        }

      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      finally
      {

      }
      return A_userlist;
    }

    /// <summary>
    /// Reads one user record by auth ID with command 50; the auth ID goes as four little-endian
    /// bytes. The whole reply buffer, status byte included, is handed to the userInfo constructor.
    /// Returns null when not connected, refused, or after an exception; OverflowException and
    /// SocketException get their own log prefix.
    /// </summary>
    public userInfo getUser(string userAuthID)
    {
      int command = 50;
      byte[] overData, getRequest, sendUserAuthIDData;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responseBuffer;

      byte[] flagData;
      string flagStr;

      int responseSize;
      int iLenBuffer = 0;
      byte[] responseData1;
      int iFirstD = 0, iTempDataLen;

      userInfo uInfo = null;

      try
      {
        body = new byte[9]; // overdata 1 길이 4 data 4

        header[8] = (byte)command;

        overData = new byte[4]; // 데이터 길이
        getRequest = new byte[1]; // CheckSum Data

        if (commSocket.Connected)
        {
          length = 4; // 길이

          payloadLengthData = long2Byte(length);

          long pIDData = Convert.ToInt64(userAuthID);
          sendUserAuthIDData = long2Byte(pIDData);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(sendUserAuthIDData, 0, body, payloadLengthData.Length, sendUserAuthIDData.Length);
          getRequest[0] = getCheckSum(getRequest[0], body);
          Buffer.BlockCopy(getRequest, 0, body, payloadLengthData.Length + sendUserAuthIDData.Length, getRequest.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9]; // Header, Command, Length
          j = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          // Body 길이 확인 데이터
          byte[] responseDataLen = new byte[4];
          j = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

          length = Convert.ToInt32(fileDataManager.HexToString(responseDataLen, 0, 4));

          responseBuffer = new byte[length + 1];

          iTempDataLen = length + 1;
          // Same collecting loop as getLogPhoto: it keeps receiving until length + 1 bytes are in
          // responseBuffer.
          while (iLenBuffer < length + 1)
          {
            responseData = new byte[iTempDataLen];
            j = commSocket.Receive(responseData, 0, iTempDataLen, SocketFlags.None);

            Buffer.BlockCopy(responseData, 0, responseBuffer, iFirstD, j);
            iFirstD = iFirstD + j;
            iLenBuffer = iLenBuffer + j;
            iTempDataLen = iTempDataLen - j;
          }

          if (responseBuffer[0] == 6)
          { // Ack 6, Nak 21

            uInfo = new userInfo(responseBuffer);

            fileDataManager.logWriter("getUser request ID [" + userAuthID + "] ");
          }
          else
          {
            fileDataManager.logWriter("getUser error data [" + userAuthID + "]");
          }

          byte[] responseVerifyData = new byte[5];
          j = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);
        }
      }
      catch (OverflowException e)
      {
        fileDataManager.logWriter("OverflowException : " + e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      catch (SocketException e)
      {
        fileDataManager.logWriter("SocketException : " + e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      return uInfo;
    }

    /// <summary>
    /// Deletes one user by auth ID with command 54. On acknowledgement it returns the value in
    /// reply bytes 1 to 4 as HexToString text; otherwise it returns null.
    /// </summary>
    public string deleteUser(string userAuthID)
    {
      int command = 54;

      byte[] overData, getRequest, sendIdData;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responseBuffer;

      byte[] flagData, copyId;
      string flagStr;

      int responseSize;
      string copyUser = null;

      try
      {
        body = new byte[9];
        header[8] = (byte)command;

        overData = new byte[4];
        getRequest = new byte[1];

        if (commSocket.Connected)
        {
          length = 4;
          payloadLengthData = long2Byte(length);

          long id = Convert.ToInt64(userAuthID);
          sendIdData = long2Byte(id);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(sendIdData, 0, body, payloadLengthData.Length, sendIdData.Length);
          getRequest[0] = getCheckSum(getRequest[0], body);
          Buffer.BlockCopy(getRequest, 0, body, payloadLengthData.Length + sendIdData.Length, getRequest.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9];
          j = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          byte[] responseDataLen = new byte[4];
          j = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);
          length = Convert.ToInt16(fileDataManager.HexToString(responseDataLen, 0, 4));

          responseSize = (int)length + 1;
          responseData = new byte[responseSize];
          st = commSocket.Receive(responseData, 0, responseData.Length, SocketFlags.None);
          if (responseData[0] == 6)
          {
            copyUser = fileDataManager.HexToString(responseData, 1, 4);
          }

          byte[] responseVerifyData = new byte[5];
          j = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      return copyUser;
    }

    /// <summary>
    /// Sends a full user record with the given command. UserEnroll is logged as an enroll and any
    /// other command, such as 53, as an update. Returns 1 on acknowledgement; 0 on refusal, when
    /// not connected, or after an exception.
    /// </summary>
    public int enrollUser(byte[] uInfo, int command)
    {
      byte[] overData, getRequest;

      long length = 0;

      int st = 0;
      byte[] responseData, responeBuffer;
      int responseSize;

      int ret = 0;

      try
      {
        // The body is fixed at 2797 bytes: four for the length, then the record, then one checksum
        // byte. A 2792-byte record fills it exactly. A shorter record leaves zeros after the
        // checksum, which are sent too. A longer one makes BlockCopy throw before anything is
        // sent.
        body = new byte[2797];

        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = uInfo.Length;

          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(uInfo, 0, body, payloadLengthData.Length, uInfo.Length);
          // The checksum covers the whole body while its own slot is still zero, so it equals the
          // sum of the length field and the record.
          overData[0] = getCheckSum(overData[0], body);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length + uInfo.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          // The log line shows the record's first four bytes read as an Int32 by BitConverter.
          if (command == (int)Protocol.Command.UserEnroll)
            fileDataManager.logWriter("enrollUser request ID [" + BitConverter.ToInt32(uInfo, 0).ToString() + "] ");
          else
            fileDataManager.logWriter("updateUser request ID [" + BitConverter.ToInt32(uInfo, 0).ToString() + "] ");

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9];
          st = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          byte[] responseDataLen = new byte[4];
          st = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

          length = Convert.ToInt16(fileDataManager.HexToString(responseDataLen, 0, 4));

          responseSize = (int)length + 1;
          responseData = new byte[responseSize];
          int recv = commSocket.Receive(responseData, 0, responseData.Length, SocketFlags.None);

          byte[] responseVerifyData = new byte[5];
          st = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

          if (responseData[0] == 6)
          {
            byte[] responseData1 = new byte[4];
            Buffer.BlockCopy(responseData, 1, responseData1, 0, 4);

            string temp10 = fileDataManager.HexToString(responseData1, 0, 4);
            ret = 1;
          }
          else
          {
            ret = 0;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return ret;
    }

    /// <summary>
    /// Sends a basic user record with command 59, in a body sized to the record, and reads the
    /// reply as one 24-byte frame. Returns reply bytes 14 to 17 as text on acknowledgement,
    /// otherwise null.
    /// </summary>
    public string enrollUserBasic(byte[] uInfo)
    {
      int command = 59;
      byte[] overData, getRequest;

      long length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;

      byte[] flagData = null;
      string flagStr;
      int responseSize;
      string copyAuthIDValue = null;

      try
      {
        // Body size is 4 length bytes + the record + 1 checksum byte, so a record of any length
        // fits.
        body = new byte[4 + uInfo.Length + 1];
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = uInfo.Length;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(uInfo, 0, body, payloadLengthData.Length, uInfo.Length);
          overData[0] = getCheckSum(overData[0], body);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length + uInfo.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseMessage = new byte[24];
          j = commSocket.Receive(responseMessage, 0, responseMessage.Length, SocketFlags.None);

          flagData = new byte[1];
          Buffer.BlockCopy(responseMessage, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseMessage, 8, commandData, 0, 1);
          int command1 = responseMessage[8];
          string commandDataString = commandData[0].ToString();
          flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            byte[] copyAuthID = new byte[4];
            Buffer.BlockCopy(responseMessage, 14, copyAuthID, 0, 4);
            copyAuthIDValue = fileDataManager.HexToString(copyAuthID, 0, 4);
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return copyAuthIDValue;
    }

    /// <summary>
    /// Same exchange as enrollUserBasic with command 60, for the record passed as uFPInfo.
    /// </summary>
    public string updateUserFP(byte[] uFPInfo)
    {
      int command = 60;
      byte[] overData, getRequest;

      long length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;

      byte[] flagData = null;
      string flagStr;
      int responseSize;
      string copyAuthIDValue = null;

      try
      {
        body = new byte[4 + uFPInfo.Length + 1];
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = uFPInfo.Length;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(uFPInfo, 0, body, payloadLengthData.Length, uFPInfo.Length);
          overData[0] = getCheckSum(overData[0], body);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length + uFPInfo.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseMessage = new byte[24];
          j = commSocket.Receive(responseMessage, 0, responseMessage.Length, SocketFlags.None);

          flagData = new byte[1];
          Buffer.BlockCopy(responseMessage, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseMessage, 8, commandData, 0, 1);
          int command1 = responseMessage[8];
          string commandDataString = commandData[0].ToString();
          flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            byte[] copyAuthID = new byte[4];
            Buffer.BlockCopy(responseMessage, 14, copyAuthID, 0, 4);
            copyAuthIDValue = fileDataManager.HexToString(copyAuthID, 0, 4);
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return copyAuthIDValue;
    }

    /// <summary>
    /// Update User
    /// </summary>
    /// <param name="uInfo"></param>
    /// <returns></returns>    
    public int updateUser(byte[] uInfo)
    {
      // Command 53 with the fixed 2797-byte body of enrollUser, read back as a 24-byte frame.
      // Returns 1 on acknowledgement, -1 on refusal, and 0 when not connected or after an
      // exception.
      int command = 53;
      byte[] overData, getRequest;

      long length = 0;

      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;

      byte[] flagData;
      string flagStr;
      int responseSize;
      int copyAuthIDValue = 0;

      try
      {
        body = new byte[2797];
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = uInfo.Length;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(uInfo, 0, body, payloadLengthData.Length, uInfo.Length);
          overData[0] = getCheckSum(overData[0], body);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length + uInfo.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseMessage = new byte[24];
          j = commSocket.Receive(responseMessage, 0, responseMessage.Length, SocketFlags.None);

          flagData = new byte[1];
          Buffer.BlockCopy(responseMessage, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseMessage, 8, commandData, 0, 1);
          int command1 = responseMessage[8];
          string commandDataString = commandData[0].ToString();
          flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            byte[] copyAuthID = new byte[4];
            Buffer.BlockCopy(responseMessage, 14, copyAuthID, 0, 4);
            string temp20 = fileDataManager.HexToString(copyAuthID, 0, 4);

            copyAuthIDValue = 1;
          }
          else
          {
            copyAuthIDValue = -1;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      finally
      {
      }
      return copyAuthIDValue;
    }

    public int delAllUser()
    {
      // Asks the terminal to delete all users with command 55 and an empty payload. On
      // acknowledgement it returns a value built from reply bytes 14 to 17; otherwise 0.
      int command = 55;
      byte[] overData, getRequest;
      long length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;

      byte[] flagData;
      string flagStr;
      int responseSize;
      int copyAuthIDValue = 0;

      try
      {
        body = new byte[5];
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = 0;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          overData[0] = getCheckSum(overData[0], payloadLengthData);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseMessage = new byte[24];
          j = commSocket.Receive(responseMessage, 0, responseMessage.Length, SocketFlags.None);

          flagData = new byte[1];
          Buffer.BlockCopy(responseMessage, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseMessage, 8, commandData, 0, 1);
          int command1 = responseMessage[8];
          string commandDataString = commandData[0].ToString();
          flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            byte[] copyAuthID = new byte[4];
            Buffer.BlockCopy(responseMessage, 14, copyAuthID, 0, 4);
            copyAuthIDValue = Convert.ToInt32(copyAuthID[0]) + Convert.ToInt32(copyAuthID[1]) * 255 + Convert.ToInt32(copyAuthID[2]) * 255 * 255 + Convert.ToInt32(copyAuthID[3]) * 255 * 255 * 255;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return copyAuthIDValue;
    }

    //맥스 로그 데이타 삭제
    public int delCoreLog()
    {
      // Same exchange as delAllUser with command 192, for the log data named in the comment above.
      int command = 192;
      byte[] overData, getRequest;
      long length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;

      byte[] flagData;
      string flagStr;
      int responseSize;
      int copyAuthIDValue = 0;

      try
      {
        body = new byte[5];
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = 0;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          overData[0] = getCheckSum(overData[0], payloadLengthData);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseMessage = new byte[24];
          j = commSocket.Receive(responseMessage, 0, responseMessage.Length, SocketFlags.None);

          flagData = new byte[1];
          Buffer.BlockCopy(responseMessage, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseMessage, 8, commandData, 0, 1);
          int command1 = responseMessage[8];
          string commandDataString = commandData[0].ToString();
          flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            byte[] copyAuthID = new byte[4];
            Buffer.BlockCopy(responseMessage, 14, copyAuthID, 0, 4);
            copyAuthIDValue = Convert.ToInt32(copyAuthID[0]) + Convert.ToInt32(copyAuthID[1]) * 255 + Convert.ToInt32(copyAuthID[2]) * 255 * 255 + Convert.ToInt32(copyAuthID[3]) * 255 * 255 * 255;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return copyAuthIDValue;
    }

    /// <summary>
    /// Uploads a file in frames of at most 128 KiB, each acknowledged before the next. A frame goes
    /// out in pieces: header, frame size (chunk + 8), total file length, chunk offset, the chunk,
    /// checksum and tail. Returns 1 when every frame was acknowledged, -1 on the first refusal or
    /// an exception, and raises UpdatePerformanceHandlerAction per acknowledged frame.
    /// </summary>
    public int multiUpload(int command, string fileName)
    {
      byte[] overData, overPackData, filePath;

      int length = 0;

      int packetLength = 0;
      byte[] packetId = null;
      int packetSize = 1024 * 128;

      int st = 0;
      int recv = 0;
      FileStream uFileDesc = null;

      int ret = 0;
      byte[] responseData, responseData1;
      int responsee;
      int resd;

      string temp3;

      int sendalltotal;
      int sendresult;

      int responseSize;
      int sendToalResult = 0;

      FileStream sendFile = null;

      try
      {
        header[8] = (byte)command;

        if (fileName != null)
        {
          // The file is opened once just for its length. Convert.ToInt32 limits that length to the
          // int range.
          uFileDesc = File.Open(fileName, FileMode.Open, FileAccess.Read);
          length = Convert.ToInt32(uFileDesc.Length);
          uFileDesc.Close();

          sendFile = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read);
          filePath = long2Byte(length);

          // A 300,000-byte file goes as chunks of 131,072, 131,072 and 37,856 bytes at offsets 0,
          // 131,072 and 262,144, with frame sizes 131,080, 131,080 and 37,864. An empty file still
          // sends one frame with a 0-byte chunk, because the loop test comes after the body.
          do
          {
            overData = new byte[1];

            commSocket.Send(header, 0, header.Length, SocketFlags.None);

            byte[] loadFile = new byte[1024 * 128];
            int count = sendFile.Read(loadFile, 0, loadFile.Length);

            overPackData = long2Byte(packetLength);

            packetSize = count + 8;

            packetId = long2Byte(packetSize);

            commSocket.Send(packetId, 0, packetId.Length, SocketFlags.None);

            overData[0] = getCheckSum(overData[0], packetId);

            commSocket.Send(filePath, 0, filePath.Length, SocketFlags.None);

            overData[0] = getCheckSum(overData[0], filePath);

            sendToalResult = commSocket.Send(overPackData, 0, overPackData.Length, SocketFlags.None);

            overData[0] = getCheckSum(overData[0], overPackData);

            if (fileName != null)
            {
              sendToalResult = commSocket.Send(loadFile, 0, count, SocketFlags.None);

              // The checksum runs over the whole 128 KiB buffer. A fresh buffer is zero past
              // count, so the sum equals that of the bytes actually sent.
              overData[0] = getCheckSum(overData[0], loadFile);
            }

            commSocket.Send(overData, 0, 1, SocketFlags.None);

            commSocket.Send(tail, 0, tail.Length, SocketFlags.None);

            byte[] responseDataLength = new byte[9];
            resd = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

            byte[] responseDataLen = new byte[4];
            resd = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

            packetSize = Convert.ToInt32(fileDataManager.HexToString(responseDataLen, 0, 4));

            byte[] responseData2 = new byte[packetSize + 1];
            responsee = commSocket.Receive(responseData2, 0, packetSize + 1, SocketFlags.None);

            // On refusal the closing bytes are still read before the loop is left, keeping the
            // stream at a frame boundary. sendFile is closed after the loop on both paths.
            if (responseData2[0] == 6)
            {
              ret = 1;

              byte[] responseVerifyData = new byte[5];
              resd = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

              OnUpdatePerformanceHandlerAction();
            }
            else
            {
              ret = -1;

              byte[] responseVerifyData = new byte[5];
              resd = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);
              break;
            }

            packetLength += (int)count;

          }
          while (packetLength < length);

          sendFile.Close();
        }
        else
        {
          // With no file name, one frame of size 8 goes out, with length 0, offset 0 and no data.
          overData = new byte[1];

          commSocket.Send(header, 0, header.Length, SocketFlags.None);

          packetSize = 8;
          overPackData = long2Byte(packetSize);

          commSocket.Send(overPackData, 0, overPackData.Length, SocketFlags.None);

          overData[0] = getCheckSum(overData[0], overPackData);

          filePath = long2Byte(length);
          commSocket.Send(filePath, 0, filePath.Length, SocketFlags.None);

          overData[0] = getCheckSum(overData[0], filePath);

          packetId = long2Byte(packetLength);
          sendToalResult = commSocket.Send(packetId, 0, packetId.Length, SocketFlags.None);

          overData[0] = getCheckSum(overData[0], packetId);

          commSocket.Send(overData, 0, 1, SocketFlags.None);

          commSocket.Send(tail, 0, tail.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9];
          resd = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          byte[] responseDataLen = new byte[4];
          resd = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

          packetSize = Convert.ToInt32(fileDataManager.HexToString(responseDataLen, 0, 4));

          byte[] responseData2 = new byte[packetSize + 1];

          responsee = commSocket.Receive(responseData2, 0, packetSize + 1, SocketFlags.None);

          if (responseData2[0] == 6)
          {
            ret = 1;

            byte[] responseVerifyData2 = new byte[5];
            resd = commSocket.Receive(responseVerifyData2, 0, responseVerifyData2.Length, SocketFlags.None);

            OnUpdatePerformanceHandlerAction();
          }
          else
          {
            ret = -1;

            byte[] responseVerifyData2 = new byte[5];
            resd = commSocket.Receive(responseVerifyData2, 0, responseVerifyData2.Length, SocketFlags.None);
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
        ret = -1;
      }
      return ret;
    }

    /// <summary>
    /// Uploads a whole file as one frame. The size field is the file length + 4, followed by the
    /// file length, the file bytes, checksum and tail. A null file name sends size 4 and length 0
    /// with no data. Returns 1 on acknowledgement, -1 on refusal, and 0 after an exception.
    /// </summary>
    public int singleUpload(int command, string fileName)
    {
      byte[] overData, filePath, overData1;
      int length = 0;
      int length1 = 0;
      int packetLength = 0;
      FileStream uFileDesc = null;
      int ret = 0;
      byte[] responseData, responseData1;
      int responsee;
      int resd;

      string temp;

      int sendalltotal;
      int sendresult;

      int responseSize;

      try
      {
        header[8] = (byte)command;
        overData = new byte[1];

        if (fileName != null)
        {
          uFileDesc = File.Open(fileName, FileMode.Open, FileAccess.Read);
          length = Convert.ToInt32(uFileDesc.Length);
          length1 = length;
          uFileDesc.Close();
        }

        packetLength = length + 4;
        overData1 = long2Byte(packetLength);

        // There is no Connected test here. A closed socket makes Send throw; this is logged and 0
        // is returned.
        commSocket.Send(header, 0, header.Length, SocketFlags.None);
        commSocket.Send(overData1, 0, overData1.Length, SocketFlags.None);
        overData[0] = getCheckSum(overData[0], overData1);

        filePath = long2Byte(length);
        commSocket.Send(filePath, 0, filePath.Length, SocketFlags.None);
        overData[0] = getCheckSum(overData[0], filePath);

        if (fileName != null)
        {
          byte[] fileUplodatTemp = new byte[length];
          FileStream fileUploadstemp = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read);

          fileUplodatTemp = new byte[fileUploadstemp.Length];
          fileUploadstemp.Read(fileUplodatTemp, 0, Convert.ToInt32(fileUploadstemp.Length));
          fileUploadstemp.Close();

          int sendResult = 0;
          sendResult = commSocket.Send(fileUplodatTemp, 0, fileUplodatTemp.Length, SocketFlags.None);
          overData[0] = getCheckSum(overData[0], fileUplodatTemp);
        }

        commSocket.Send(overData, 0, 1, SocketFlags.None);

        commSocket.Send(tail, 0, tail.Length, SocketFlags.None);

        byte[] responseDataLength = new byte[9];
        resd = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

        byte[] responseDataLen = new byte[4];
        resd = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

        packetLength = Convert.ToInt32(fileDataManager.HexToString(responseDataLen, 0, 4));

        byte[] responseData2 = new byte[packetLength + 1];

        responsee = commSocket.Receive(responseData2, 0, packetLength + 1, SocketFlags.None);

        if (responseData2[0] == 6)
        {
          ret = 1;

          byte[] responseVerifyData = new byte[5];
          resd = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

          OnUpdatePerformanceHandlerAction();
        }
        else
        {
          ret = -1;

          byte[] responseVerifyData1 = new byte[5];
          resd = commSocket.Receive(responseVerifyData1, 0, responseVerifyData1.Length, SocketFlags.None);
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      return ret;
    }

    /// <summary>
    /// Works like singleUpload, with a four-byte slide index before the file length, so the size
    /// field is the file length + 8. Slot 2 with a 1,000-byte file sends size 1,008, index 02 00 00
    /// 00, length E8 03 00 00, then the file.
    /// </summary>
    public int slideUpload(int command, int slideIndex, string fileName)
    {
      byte[] overData, filePath, overSlideData, overPacketData;

      int length = 0;
      int length1 = 0;
      int packetLength = 0;
      FileStream uFileDesc = null;
      int ret = 0;

      byte[] responseData, responseData1;
      int responsee;
      int resd;

      string temp23;

      int sendalltotal;
      int sendresult;

      int responseSize;

      try
      {
        header[8] = (byte)command;
        overData = new byte[1];

        if (fileName != string.Empty && fileName != null)
        {
          uFileDesc = File.Open(fileName, FileMode.Open, FileAccess.Read);
          length = Convert.ToInt32(uFileDesc.Length);
          length1 = length;
          uFileDesc.Close();
        }

        packetLength = length + 4 + 4;
        overPacketData = long2Byte(packetLength);
        commSocket.Send(header, 0, header.Length, SocketFlags.None);
        commSocket.Send(overPacketData, 0, overPacketData.Length, SocketFlags.None);
        overData[0] = getCheckSum(overData[0], overPacketData);

        overSlideData = long2Byte(slideIndex);
        commSocket.Send(overSlideData, 0, overSlideData.Length, SocketFlags.None);
        overData[0] = getCheckSum(overData[0], overSlideData);

        filePath = long2Byte(length);
        commSocket.Send(filePath, 0, filePath.Length, SocketFlags.None);
        overData[0] = getCheckSum(overData[0], filePath);

        if (fileName != null)
        {
          byte[] fileUplodatTemp = new byte[length];
          FileStream fileUploadstemp = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read);

          fileUplodatTemp = new byte[fileUploadstemp.Length];
          fileUploadstemp.Read(fileUplodatTemp, 0, Convert.ToInt32(fileUploadstemp.Length));
          fileUploadstemp.Close();

          int sendResult = 0;

          sendResult = commSocket.Send(fileUplodatTemp, 0, fileUplodatTemp.Length, SocketFlags.None);
          overData[0] = getCheckSum(overData[0], fileUplodatTemp);
        }

        commSocket.Send(overData, 0, 1, SocketFlags.None);

        commSocket.Send(tail, 0, tail.Length, SocketFlags.None);

        byte[] responseDataLength = new byte[9];
        resd = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

        byte[] responseDataLen = new byte[4];
        resd = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

        packetLength = Convert.ToInt32(fileDataManager.HexToString(responseDataLen, 0, 4));

        byte[] responseData2 = new byte[packetLength + 1];

        responsee = commSocket.Receive(responseData2, 0, packetLength + 1, SocketFlags.None);

        if (responseData2[0] == 6)
        {
          ret = 1;
          byte[] responseVerifyData = new byte[5];
          resd = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

          OnUpdatePerformanceHandlerAction();
        }
        else
        {
          ret = -1;
          byte[] responseVerifyData1 = new byte[5];
          resd = commSocket.Receive(responseVerifyData1, 0, responseVerifyData1.Length, SocketFlags.None);
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      return ret;
    }

    public int deleteUserPhoto(string userAuthID)
    {
      // Deletes one user's photo by auth ID with command 57. Returns 1 on acknowledgement,
      // otherwise 0.
      int command = 57;
      byte[] overData, getRequest, sendUserAuthIDData;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responseBuffer;

      byte[] flagData, copyAuthIDData;
      string flagStr;

      int responseSize;
      int deletePhotoResult = 0;

      try
      {
        body = new byte[9];
        header[8] = (byte)command;

        overData = new byte[4];
        getRequest = new byte[1];

        if (commSocket.Connected)
        {
          length = 4;
          payloadLengthData = long2Byte(length);

          long sendUserAuthID = Convert.ToInt64(userAuthID);
          sendUserAuthIDData = long2Byte(sendUserAuthID);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(sendUserAuthIDData, 0, body, payloadLengthData.Length, sendUserAuthIDData.Length);
          getRequest[0] = getCheckSum(getRequest[0], body);
          Buffer.BlockCopy(getRequest, 0, body, payloadLengthData.Length + sendUserAuthIDData.Length, getRequest.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9];
          j = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          copyAuthIDData = new byte[4];
          j = commSocket.Receive(copyAuthIDData, 0, copyAuthIDData.Length, SocketFlags.None);
          length = Convert.ToInt16(fileDataManager.HexToString(copyAuthIDData, 0, 4));
          responseBuffer = new byte[length + 1];
          int responseLength = commSocket.Receive(responseBuffer, 0, responseBuffer.Length, SocketFlags.None);

          if (responseBuffer[0] == 6)
          {
            deletePhotoResult = 1;
          }

          byte[] responseVerifyData = new byte[5];
          j = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      return deletePhotoResult;
    }

    /// <summary>
    /// Uploads one user's photo with command 56 in one frame: length field (4 + photo size), the
    /// auth ID as four bytes, the photo, checksum and tail. Returns 1 on acknowledgement, otherwise
    /// 0. There is no Connected test, so a closed socket shows up as a logged exception.
    /// </summary>
    public int enrollUserPhoto(string userAuthID, byte[] uploadData)
    {
      byte[] overData, filePath;

      long length = 0;

      int command = 56;

      int packetLength = 0;
      int uploadSuccess = 0;

      byte[] flagData;
      string flagStr;

      byte[] responseData, responseData1;
      int responsee;
      int resd;

      int sendalltotal;
      int sendresult;

      string temp27;

      int responseSize;

      try
      {
        header[8] = (byte)command;
        overData = new byte[1];

        length = 4 + uploadData.Length;
        filePath = long2Byte(length);
        commSocket.Send(header, 0, header.Length, SocketFlags.None);
        commSocket.Send(filePath, 0, filePath.Length, SocketFlags.None);
        overData[0] = getCheckSum(overData[0], filePath);

        long userAuthIDLong = Convert.ToInt64(userAuthID);
        byte[] userAuthIDPayload = long2Byte(userAuthIDLong);
        commSocket.Send(userAuthIDPayload, 0, userAuthIDPayload.Length, SocketFlags.None);
        overData[0] = getCheckSum(overData[0], userAuthIDPayload);

        sendresult = commSocket.Send(uploadData, 0, uploadData.Length, SocketFlags.None);
        overData[0] = getCheckSum(overData[0], uploadData);

        commSocket.Send(overData, 0, 1, SocketFlags.None);

        commSocket.Send(tail, 0, tail.Length, SocketFlags.None);

        byte[] responseDataLength = new byte[9];
        resd = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

        byte[] responseDataLen = new byte[4];
        resd = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

        length = Convert.ToInt16(fileDataManager.HexToString(responseDataLen, 0, 4));

        byte[] responseData2 = new byte[length + 1];

        responsee = commSocket.Receive(responseData2, 0, responseData2.Length, SocketFlags.None);

        byte[] responseVerifyData = new byte[5];
        resd = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

        if (responseData2[0] == 6)
        {
          uploadSuccess = 1;
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      return uploadSuccess;
    }

    public byte[] getUserPhoto(string userAuthID)
    {
      // Downloads one user's photo by auth ID with command 58. On acknowledgement the image is
      // reply bytes 5 up to the one before the last: length 1005 gives a 1006-byte buffer and a
      // 1000-byte image. Otherwise it returns null.
      int command = 58;
      byte[] overData, getRequest, sendUserAuthIDData;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responseBuffer;

      byte[] flagData;
      string flagStr;

      int responseSize;
      int iLenBuffer = 0;
      byte[] responseData1;
      int iFirstD = 0, iTempDataLen;

      byte[] userPhoto = null;

      try
      {
        body = new byte[4 + 4 + 1]; // header(4) + count(4) + checksum(1)

        header[8] = (byte)command;

        overData = new byte[4];
        getRequest = new byte[1];

        if (commSocket.Connected)
        {
          length = 4;
          payloadLengthData = long2Byte(length);

          long sendUserAuthID = Convert.ToInt64(userAuthID);
          sendUserAuthIDData = long2Byte(sendUserAuthID);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(sendUserAuthIDData, 0, body, payloadLengthData.Length, sendUserAuthIDData.Length);
          getRequest[0] = getCheckSum(getRequest[0], body);
          Buffer.BlockCopy(getRequest, 0, body, payloadLengthData.Length + sendUserAuthIDData.Length, getRequest.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9]; // Header, Command, Length
          j = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          // Body 길이 확인 데이터
          byte[] responseDataLen = new byte[4];
          j = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

          // 최초 Responses Data Length
          length = Convert.ToInt32(fileDataManager.HexToString(responseDataLen, 0, 4));

          responseBuffer = new byte[length + 1]; // 응답 받을 Buffer

          iTempDataLen = length + 1;
          while (iLenBuffer < length + 1)
          {
            responseData = new byte[iTempDataLen];
            j = commSocket.Receive(responseData, 0, iTempDataLen, SocketFlags.None);

            Buffer.BlockCopy(responseData, 0, responseBuffer, iFirstD, j);
            iFirstD = iFirstD + j;
            iLenBuffer = iLenBuffer + j;
            iTempDataLen = iTempDataLen - j;
          }

          if (responseBuffer[0] == 6)
          { // Ack 6, Nak 21
            //  6 0 0 0 0 0100 FFD8FFE000104A4649000101000000010001FFDB008400050606060606080606080B0908090B
            userPhoto = new byte[responseBuffer.Length - 6];
            Buffer.BlockCopy(responseBuffer, 5, userPhoto, 0, responseBuffer.Length - 6);
          }
          else
          {
          }

          byte[] responseVerifyData = new byte[5];
          j = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return userPhoto;
    }

    public int SetDateTime()
    {
      // Sets the terminal clock to this PC's local time with command 81. The time is encoded by
      // getDateTimeToByteForSetTime from the datePatt text. Returns 1 on acknowledgement,
      // otherwise 0. IsFirst and ClearFlag let a caller do this once per connection.
      int command = 81;
      byte[] overData, getRequest;

      long length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;

      byte[] flagData;
      string flagStr;
      int responseSize;
      int SetTimeResult = 0;

      try
      {
        DateTime dt = DateTime.Now;
        byte[] correctDateTimeArray = fileDataManager.getDateTimeToByteForSetTime(dt.ToString(this.datePatt));

        body = new byte[4 + correctDateTimeArray.Length + 1];
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = correctDateTimeArray.Length;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(correctDateTimeArray, 0, body, payloadLengthData.Length, correctDateTimeArray.Length);
          overData[0] = getCheckSum(overData[0], body);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length + correctDateTimeArray.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          // Send DateTime receive form Device
          byte[] responseMessage = new byte[24]; // Header, Command, Length
          j = commSocket.Receive(responseMessage, 0, responseMessage.Length, SocketFlags.None);

          flagData = new byte[1];
          Buffer.BlockCopy(responseMessage, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseMessage, 8, commandData, 0, 1);
          int command1 = responseMessage[8];
          string commandDataString = commandData[0].ToString();
          flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            SetTimeResult = 1;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return SetTimeResult;
    }

    public byte[] getSystemConfig()
    {
      // Reads the terminal configuration with command 96 as one 153-byte reply and returns its 134
      // bytes from offset 14, or null when the reply is not acknowledged. SetSystemConfig writes
      // such a block back.
      int command = 96; // 0x60
      byte[] overData, getRequest;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;

      byte[] responedata = null;

      try
      {
        body = new byte[5]; // 고정파라미터 Total bytes write의 제네릭 데이터에 대한 길이 값은 제외된 것으로.

        header[8] = (byte)command; // 현재 SOM OPERATION TABLE에서 command의 위치는 1바이트 [8]이 틀림.

        overData = new byte[1];
        getRequest = new byte[1];

        if (commSocket.Connected)
        {
          length = 0;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          // The seed is getRequest[0], a fresh zero byte, so the result equals the plain sum of
          // the length field.
          overData[0] = getCheckSum(getRequest[0], payloadLengthData); // CheckSum 부분 모호.
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          // Send getSystemConfig receive from Device
          // SystemConfigRead    --> Response 153 byte
          byte[] responseData2 = new byte[153];
          j = commSocket.Receive(responseData2, 0, responseData2.Length, SocketFlags.None);

          byte[] flagData = new byte[1];
          Buffer.BlockCopy(responseData2, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseData2, 8, commandData, 0, 1);
          int command1 = responseData2[8];
          string commandDataString = commandData[0].ToString();
          string flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            responedata = new byte[134];
            // Only the 134 configuration bytes are returned; header, status and closing bytes are
            // dropped.
            Buffer.BlockCopy(responseData2, 14, responedata, 0, 134);
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      finally
      {
      }
      return responedata;
    }

    /// <summary>
    /// Set System Configuration
    /// </summary>
    /// <param name="uploadData"></param>
    public bool SetSystemConfig(byte[] uploadData)
    {
      // Writes a configuration block with command 97 in one frame sent in pieces: header, length,
      // block, checksum and tail. Returns true when byte 13 of the 21-byte reply is 6. A refusal
      // or a logged exception gives false; there is no Connected test.
      Boolean bResult = false;

      byte[] overData, overDataLength;

      long length = 0;
      int command = 97;
      int packetLength = 0;
      int sendalltotal;
      int sendresult;

      try
      {
        header[8] = (byte)command;
        overData = new byte[1];

        length = uploadData.Length;

        // header setting
        overDataLength = long2Byte(length);
        commSocket.Send(header, 0, header.Length, SocketFlags.None);
        commSocket.Send(overDataLength, 0, overDataLength.Length, SocketFlags.None);
        overData[0] = getCheckSum(overData[0], overDataLength);

        // Data setting
        packetLength = uploadData.Length;
        sendalltotal = uploadData.Length;

        sendresult = commSocket.Send(uploadData, 0, uploadData.Length, SocketFlags.None);
        overData[0] = getCheckSum(overData[0], uploadData);

        commSocket.Send(overData, 0, 1, SocketFlags.None);
        commSocket.Send(tail, 0, tail.Length, SocketFlags.None);

        byte[] responesData = new byte[21];
        commSocket.Receive(responesData, 0, responesData.Length, SocketFlags.None);

        // Only the status at offset 13 is tested.
        if (responesData[13] == 6)
        {
          bResult = true;
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return bResult;
    }

    /// <summary>
    /// Set the relay status
    /// </summary>
    /// <param name="status"></param>
    /// <returns></returns>
    public string SetRelayStatus(bool status, int doorTime)
    {
      // Switches the relay with command 113. The payload is one byte, 1 for status true and 0 for
      // false, followed by doorTime as four bytes. Returns reply bytes 14 to 17 as text on
      // acknowledgement, otherwise null.
      int command = 113;
      byte[] overData, getRequest;

      long length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;

      byte[] flagData;
      string flagStr;
      int responseSize;
      string copyAuthIDValue = null;

      try
      {
        byte[] sendData = new byte[5];
        body = new byte[4 + sendData.Length + 1];
        header[8] = (byte)command;
        overData = new byte[1];

        if (status)
          sendData[0] = 1;
        else
          sendData[0] = 0;

        // doorTime is encoded by fileDataManager.long2Byte, not by this class's long2Byte, and
        // four of its bytes are copied after the status byte.
        byte[] doorTimearr = fileDataManager.long2Byte(doorTime);
        Buffer.BlockCopy(doorTimearr, 0, sendData, 1, 4);

        if (commSocket.Connected)
        {
          length = sendData.Length;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(sendData, 0, body, payloadLengthData.Length, sendData.Length);
          overData[0] = getCheckSum(overData[0], body);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length + sendData.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseMessage = new byte[24];
          j = commSocket.Receive(responseMessage, 0, responseMessage.Length, SocketFlags.None);

          flagData = new byte[1];
          Buffer.BlockCopy(responseMessage, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseMessage, 8, commandData, 0, 1);
          int command1 = responseMessage[8];
          string commandDataString = commandData[0].ToString();
          flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            byte[] copyAuthID = new byte[4];
            Buffer.BlockCopy(responseMessage, 14, copyAuthID, 0, 4);
            copyAuthIDValue = fileDataManager.HexToString(copyAuthID, 0, 4);
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      finally
      {
      }

      return copyAuthIDValue;
    }

    /// <summary>
    ///  Door 센서 상태 확인
    /// </summary>
    /// <returns></returns>
    public bool getDoorStatus()
    {
      // Reads the door sensor with command 112. Returns true only when the 21-byte reply is
      // acknowledged and its byte 14 is 0. Any other value, a refusal, no connection or an
      // exception gives false.
      int command = 112; // 0x70
      byte[] overData, getRequest;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responedataBuffer;

      bool ret = false;

      try
      {
        body = new byte[5]; // 고정파라미터 Total bytes write의 제네릭 데이터에 대한 길이 값은 제외된 것으로.
        header[8] = (byte)command; // 현재 SOM OPERATION TABLE에서 command의 위치는 1바이트 [8]이 틀림.

        overData = new byte[1];
        getRequest = new byte[1];

        if (commSocket.Connected)
        {
          length = 0;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          overData[0] = getCheckSum(getRequest[0], payloadLengthData); // CheckSum 부분 모호.
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responeBuffer = new byte[21];
          j = commSocket.Receive(responeBuffer, 0, responeBuffer.Length, SocketFlags.None);

          byte[] flagData = new byte[1];
          Buffer.BlockCopy(responeBuffer, 13, flagData, 0, 1);
          string flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            if (responeBuffer[14].ToString() == "0")
              ret = true;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return ret;
    }

    public int updateAccess(ArrayList alDailyTimeZoneList, ArrayList alWeeklyTimeZonList)
    {
      // Sends all daily and weekly time zones in one frame with command 64. The payload is the
      // daily count, the weekly count, 60 bytes per daily zone, then 64 bytes per weekly zone. 2
      // daily and 1 weekly zone give 8 + 120 + 64 = 192 bytes, with the weekly zone at offset 128.
      // Returns 1 on acknowledgement, otherwise 0.
      int command = 64;
      byte[] overData, getRequest;

      long length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responestBuffer;

      byte[] flagData;
      string flagStr;
      int responseSize;
      int result = 0;

      try
      {
        DateTime dt = DateTime.Now;
        byte[] correctDateTimeArray = new byte[4 + 4 + (60 * alDailyTimeZoneList.Count) + (64 * alWeeklyTimeZonList.Count)]; // NumberOfDailyTimeZone + NumberOfWeeklyTimeZone + Size of dailyTimeZoneUnit + Size of weeklyTimeZoneUnit

        byte[] A = fileDataManager.long2Byte(alDailyTimeZoneList.Count);
        Buffer.BlockCopy(A, 0, correctDateTimeArray, 0, 4);
        byte[] B = fileDataManager.long2Byte(alWeeklyTimeZonList.Count);
        Buffer.BlockCopy(B, 0, correctDateTimeArray, 4, 4);

        int dailytemp = 0;
        int weeklytemp;
        // Each getDailyTimeZone result must hold at least 60 bytes, and each getWeeklyTimeZone
        // result at least 64; only that many bytes are copied. The lists must hold dailyTimeZone
        // and weeklyTimeZone objects, or the foreach cast throws.
        foreach (dailyTimeZone dailyTimeArray in alDailyTimeZoneList)
        {
          byte[] dailytimezoneByteArray = dailyTimeArray.getDailyTimeZone();
          Buffer.BlockCopy(dailytimezoneByteArray, 0, correctDateTimeArray, 8 + (dailytemp * 60), 60);
          dailytemp++;
        }

        weeklytemp = 0;
        foreach (weeklyTimeZone weeklyTimeArray in alWeeklyTimeZonList)
        {
          byte[] weeklytimezoneByteArray = weeklyTimeArray.getWeeklyTimeZone();
          Buffer.BlockCopy(weeklytimezoneByteArray, 0, correctDateTimeArray, 8 + (60 * alDailyTimeZoneList.Count) + (weeklytemp * 64), 64);
          weeklytemp++;
        }

        body = new byte[4 + correctDateTimeArray.Length + 1];
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = correctDateTimeArray.Length;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(correctDateTimeArray, 0, body, payloadLengthData.Length, correctDateTimeArray.Length);
          overData[0] = getCheckSum(overData[0], body);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length + correctDateTimeArray.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          // Send DateTime receive form Device
          byte[] responseMessage = new byte[21];
          j = commSocket.Receive(responseMessage, 0, responseMessage.Length, SocketFlags.None);

          flagData = new byte[1];
          Buffer.BlockCopy(responseMessage, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseMessage, 8, commandData, 0, 1);
          int command1 = responseMessage[8];
          string commandDataString = commandData[0].ToString();
          flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            result = 1;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return result;
    }

    /// <summary>
    /// Event Log data 조회
    /// </summary>
    /// <param name="dtSearchStartDate"></param>
    /// <param name="dtSearchEndDate"></param>
    /// <param name="stFromID"></param>
    /// <param name="stToID"></param>
    /// <returns></returns>
    public int GetLogFromData2Date(DateTime dtSearchStartDate, DateTime dtSearchEndDate, ref string stFromID, ref string stToID)
    {
      // Sends a time range with command 38: the start and end times, eight bytes each from
      // getDateTimeToByte. On acknowledgement, stFromID and stToID get reply bytes 1 to 4 and 5 to
      // 8 as text, and 1 is returned. Otherwise they keep their values and 0 is returned.
      int command = 38;
      byte[] overData, getRequest;

      long length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;            

      byte[] flagData;
      string flagStr;
      int responseSize;
      int copyAuthIDValue = 0;

      try
      {
        body = new byte[21];
        header[8] = (byte)command;
        overData = new byte[1];

        byte[] sendFromDateTimeArray = fileDataManager.getDateTimeToByte(dtSearchStartDate.ToString(datePatt));
        byte[] sendToDateTimeArray = fileDataManager.getDateTimeToByte(dtSearchEndDate.ToString(datePatt));

        if (commSocket.Connected)
        {
          length = 16;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(sendFromDateTimeArray, 0, body, payloadLengthData.Length, sendFromDateTimeArray.Length);
          Buffer.BlockCopy(sendToDateTimeArray, 0, body, payloadLengthData.Length + sendFromDateTimeArray.Length, sendToDateTimeArray.Length);
          overData[0] = getCheckSum(overData[0], body);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length + sendFromDateTimeArray.Length + sendToDateTimeArray.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          int result = commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9];
          j = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          byte[] responseDataLen = new byte[4];
          j = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);
          // Convert.ToInt16 caps the reply length at 32767.
          length = Convert.ToInt16(fileDataManager.HexToString(responseDataLen, 0, 4));

          responseData = new byte[length + 1];
          int resd = commSocket.Receive(responseData, 0, responseData.Length, SocketFlags.None);

          byte[] responseVerifyData = new byte[5];
          j = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

          if (responseData[0] == 6)
          {
            stFromID = fileDataManager.HexToString(responseData, 1, 4);
            stToID = fileDataManager.HexToString(responseData, 5, 4);

            copyAuthIDValue = 1;
          }
          else
          {
            copyAuthIDValue = 0;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return copyAuthIDValue;
    }

    //DDNS 주소 설정
    public bool SetDDNSAddress(string systemURL)
    {
      // Sends a host name or URL to the terminal with command 102. The body is fixed at 55 bytes,
      // so the text encoded with Encoding.Default may take at most 50 bytes. Shorter text leaves
      // zeros after the checksum; longer text throws before sending. Returns true on
      // acknowledgement.
      int command = 102;
      byte[] overData, getRequest;

      long length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;
      byte[] flagData, copyData, copyAuthID;
      string flagStr;
      int responseSize;
      bool ddndResult = false;

      try
      {
        body = new byte[4 + 50 + 1];
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          byte[] value = new byte[50];
          // The 50-byte array is replaced by the encoder's result, and its length, not 50, goes
          // into the length field.
          value = System.Text.Encoding.Default.GetBytes(systemURL.ToCharArray());

          length = value.Length;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(value, 0, body, payloadLengthData.Length, value.Length);
          overData[0] = getCheckSum(overData[0], body);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length + value.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9];
          j = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          byte[] responseDataLen = new byte[4];
          j = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);
          length = Convert.ToInt16(fileDataManager.HexToString(responseDataLen, 0, 4));

          responseData = new byte[length + 1];
          int resd = commSocket.Receive(responseData, 0, responseData.Length, SocketFlags.None);

          byte[] responseVerifyData = new byte[5];
          j = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

          if (responseData[0] == 6)
          {
            copyAuthID = new byte[4];
            Buffer.BlockCopy(responseData, 1, copyAuthID, 0, 4);
            string copyAuthIDValue = fileDataManager.HexToString(copyAuthID, 0, 4);

            ddndResult = true;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      return ddndResult;
    }

    public bool getCapture()
    {
      // Grabs an image from the terminal with command 176 and lets the user save it through a
      // SaveFileDialog with extension bmp. Returns true only when the reply is acknowledged and
      // the file is written. A cancelled dialog, a refusal or an error gives false.
      int command = 176;
      byte[] overData, getRequest;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;

      byte[] flagData;
      string flagStr;

      bool bResult = false;

      try
      {
        body = new byte[5];

        header[8] = (byte)command;

        overData = new byte[1];
        getRequest = new byte[1];

        if (commSocket.Connected)
        {
          // The receive buffer is raised to 384 KiB, the size of the array the reply is collected
          // in.
          commSocket.ReceiveBufferSize = 393216;

          length = 0;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          overData[0] = getCheckSum(overData[0], payloadLengthData);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          int k = commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseData1 = new byte[393216];
          j = 0;

          int n;
          do
          {
            // Reads until the whole frame is in: first at least 13 bytes, so the length at offset
            // 9 can be read, then length + 19 bytes in all, or until Receive returns 0. A
            // 1,000-byte image has length 1,001, and the loop stops at 1,020 bytes.
            n = commSocket.Receive(responseData1, j, responseData1.Length - j, SocketFlags.None);
            j += n;
          }
          while (n > 0 && (j < 13 || j < System.BitConverter.ToInt32(responseData1, 9) + 19));

          flagData = new byte[1];
          Buffer.BlockCopy(responseData1, 13, flagData, 0, 1);
          flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            byte[] lengthData = new byte[4];
            Buffer.BlockCopy(responseData1, 9, lengthData, 0, 4);

            // The image is the length minus one byte, taken from offset 14, right after the
            // status.
            length = System.BitConverter.ToInt32(lengthData, 0) - 1;

            byte[] imgData = new byte[length];
            Buffer.BlockCopy(responseData1, 14, imgData, 0, length);

            SaveFileDialog sfd = new SaveFileDialog();

            sfd.DefaultExt = "bmp";
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
              FileInfo f = new FileInfo(sfd.FileName);
              // An existing file is deleted first. FileMode.OpenOrCreate would otherwise keep the
              // old file's tail when the new image is shorter.
              if (f.Exists)
              {
                f.Delete();
                f = new FileInfo(sfd.FileName);
              }

              try
              {
                FileStream fsWrite;
                fsWrite = new FileStream(sfd.FileName, FileMode.OpenOrCreate);
                fsWrite.Write(imgData, 0, imgData.Length);
                fsWrite.Close();

                bResult = true;
              }
              catch (Exception e)
              {
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);

                bResult = false;
              }
            }
          }
          else
          {
            bResult = false;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return bResult;
    }

    #region 공휴일내역 조회
    /// <summary>
    /// 공휴일 리스트 가져오기.
    /// </summary>
    /// <returns></returns>
    public List<DeviceHoliday> getHolidayList()
    {
      // Reads the terminal's holiday list. The frame is built and sent whether or not the socket
      // reports Connected. Any exception is swallowed without logging, so the caller gets the
      // entries decoded so far, possibly none.
      List<DeviceHoliday> holidayList = new List<DeviceHoliday>();
      int command = (int)Protocol.Command.ReadHoliday;
      byte[] overData, getRequest;
      int length = 0;
      int st = 0;
      byte[] responseData, responeBuffer;
      int i = 0;
      int j = 0;
      int iFirstD = 0;
      byte[] sendDate;
      byte[] flagData;
      string flagStr;

      int responseSize;
      int iLenBuffer = 0;
      int tempDataLen = 0;
      byte[] responseData1;
      int iTempDataLen;

      int responseCount = 0;

      try
      {
        body = new byte[5]; // 고정파라미터 Total bytes write의 제네릭 데이터에 대한 길이 값은 제외된 것으로.
        header[8] = (byte)command; // 현재 SOM OPERATION TABLE에서 command의 위치는 1바이트 [8]이 틀림.
        overData = new byte[1];

        // Only the length is set inside the Connected test; everything after it runs either way.
        if (commSocket.Connected)
        {
          length = 0;
        }
        payloadLengthData = long2Byte(length);

        Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
        overData[0] = getCheckSum(overData[0], payloadLengthData); // CheckSum 부분 모호.
        Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);

        data = new byte[header.Length + body.Length + tail.Length];
        Buffer.BlockCopy(header, 0, data, 0, header.Length);
        Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
        Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

        commSocket.Send(data, 0, data.Length, SocketFlags.None);

        byte[] responseDataLength = new byte[9]; // Header, Command, Length
        st = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

        // Body 길이 확인 데이터
        byte[] responseDataLen = new byte[4];
        st = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

        // 최초 Responses Data Length
        length = Convert.ToInt16(fileDataManager.HexToString(responseDataLen, 0, 4));

        // responseSize covers the status, the body and one more byte. The length was read through
        // Convert.ToInt16, so it is at most 32767.
        responseSize = (int)length + 1;

        responseData1 = new byte[responseSize]; // 응답 받을 Buffer

        iLenBuffer = responseSize;
        while (tempDataLen < responseSize)
        {
          responseData = new byte[iLenBuffer];
          st = commSocket.Receive(responseData, 0, iLenBuffer, SocketFlags.None);

          Buffer.BlockCopy(responseData, 0, responseData1, iFirstD, st);
          iFirstD = iFirstD + st;
          tempDataLen = tempDataLen + st;
          iLenBuffer = iLenBuffer - st;
        }

        // After the status come a four-byte count at 1 to 4, then eight bytes per holiday: a
        // four-byte index, a two-byte year, the month and the day, read with BitConverter. Length
        // 21 holds (21 - 5) / 8 = 2 entries, at bytes 5 to 12 and 13 to 20.
        if (responseData1[0] == 6)
        { // Ack 6, Nak 21
          responseData = new byte[4];
          Buffer.BlockCopy(responseData1, 1, responseData, 0, 4);
          responseCount = Convert.ToInt32(fileDataManager.HexToString(responseData, 0, 4));

          byte[] responseSize1 = new byte[length - 4];
          Buffer.BlockCopy(responseData1, 5, responseSize1, 0, (int)(length) - 4);

          // 데이터 쌍 .............. 4byte index + 2 byte Year  +  1 byte Month + 1 byte Day
          for (int i1 = 0; i1 < ((length - 5) / 8); i1++)
          {
            byte[] responseData2 = new byte[8];
            Buffer.BlockCopy(responseSize1, i1 * 8, responseData2, 0, 8);
            int index = BitConverter.ToInt32(responseData2, 0);
            ushort year = BitConverter.ToUInt16(responseData2, 4);
            byte month = responseData2[6];
            byte day = responseData2[7];

            // An impossible date, such as month 0, makes the DeviceHoliday constructor throw. That
            // ends the loop and keeps the entries already added.
            DeviceHoliday dh = new DeviceHoliday(index, year, month, day);

            System.Console.WriteLine("index [{0}] [{1}]", dh.index, dh.holiday.ToString("yyyy-MM-dd"));

            holidayList.Add(dh);
          }

          byte temp1 = responseData1[length];
        }
        else
        {
        }

        // The closing bytes are read on both status paths.
        byte[] responseVerifyData = new byte[5];
        st = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);
      }
      catch (Exception e)
      {

      }
      return holidayList;
    }

    //휴일리스트 클리어.
    public int clearHolidayList()
    {
      // Clears the terminal's holiday list with the BankHolidayClear command and an empty payload.
      // On acknowledgement it returns a value built from reply bytes 14 to 17; otherwise 0.
      int command = (int)Protocol.Command.BankHolidayClear;
      byte[] overData, getRequest;
      long length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;
      byte[] flagData;
      string flagStr;
      int responseSize;
      int copyAuthIDValue = 0;

      try
      {
        body = new byte[5]; // 고정파라미터 Total bytes write의 제네릭 데이터에 대한 길이 값은 제외된 것으로.
        header[8] = (byte)command; // 현재 SOM OPERATION TABLE에서 command의 위치는 1바이트 [8]이 틀림.

        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = 0;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          overData[0] = getCheckSum(overData[0], payloadLengthData); // CheckSum 부분 모호.
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseMessage = new byte[24]; // Header, Command, Length
          j = commSocket.Receive(responseMessage, 0, responseMessage.Length, SocketFlags.None);

          flagData = new byte[1];
          Buffer.BlockCopy(responseMessage, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseMessage, 8, commandData, 0, 1);
          int command1 = responseMessage[8];
          string commandDataString = commandData[0].ToString();
          flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            byte[] copyAuthID = new byte[4];
            Buffer.BlockCopy(responseMessage, 14, copyAuthID, 0, 4);
            copyAuthIDValue = Convert.ToInt32(copyAuthID[0]) + Convert.ToInt32(copyAuthID[1]) * 255 + Convert.ToInt32(copyAuthID[2]) * 255 * 255 + Convert.ToInt32(copyAuthID[3]) * 255 * 255 * 255;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return copyAuthIDValue;
    }

    //원하는 날짜에 휴일 추가.
    public bool AddHoliday(DateTime theDay)
    {
      // Adds one holiday with the AddHoliday command. Returns true when the first reply body byte
      // equals Protocol.AckData.Ack.
      int command = (int)Protocol.Command.AddHoliday;
      byte[] overData, getRequest;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;

      byte[] sendData1;
      byte[] flagData;
      string flagStr;

      int responseSize;
      string sendData;
      int recData;
      int responseSize1;
      int itemp;
      byte[] responseData1;

      bool ret = false;

      try
      {
        body = new byte[9];
        header[8] = (byte)command;
        overData = new byte[4]; // Year 4 byte ...
        getRequest = new byte[1];

        if (commSocket.Connected)
        {
          payloadLength = 4;

          payloadLengthData = long2Byte(payloadLength);

          // Payload: the year's low byte first, then its high byte, then the month and day as
          // single bytes. Year 2000 (0x07D0) goes out as D0 07.
          overData[0] = (byte)(theDay.Year & 0xff);
          overData[1] = (byte)((theDay.Year & 0xff00) >> 8);
          overData[2] = (byte)(theDay.Month);
          overData[3] = (byte)(theDay.Day);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);
          getRequest[0] = getCheckSum(getRequest[0], body); // CheckSum 부분 모호.
          Buffer.BlockCopy(getRequest, 0, body, payloadLengthData.Length + overData.Length, getRequest.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9]; // Header, Command, Length
          j = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          byte[] responseDataLen = new byte[4];
          j = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

          int responseLength = Convert.ToInt16(fileDataManager.HexToString(responseDataLen, 0, 4));

          // The reply body is read with a single Receive of length + 1 bytes, followed by the five
          // closing bytes.
          responseData = new byte[responseLength + 1];
          recData = commSocket.Receive(responseData, 0, responseData.Length, SocketFlags.None);

          byte[] responseVerifyData = new byte[5];
          j = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

          if (responseData[0] == (int)Protocol.AckData.Ack)
          {
            byte[] sendData2 = new byte[4];
            Buffer.BlockCopy(responseData, 1, sendData2, 0, 4);
            string temp = fileDataManager.HexToString(sendData2, 0, 4);
            ret = true;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return ret;
    }

    /// <summary>
    /// deleteHoliday. 원하는 인덱스에 해당하는 공휴일을 삭제함.
    /// 리스트는 연도별로 소팅되어있으며 인덱스는 연도무시하고 무조건 순차적으로 배열됨.
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public bool deleteHoliday(int index)
    {
      // Removes the holiday at the given index, as reported by getHolidayList, with the
      // DeleteHoliday command. Returns true on acknowledgement.
      int command = (int)Protocol.Command.DeleteHoliday;
      byte[] overData, getRequest;
      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;
      byte[] flagData;
      string flagStr;
      int responseSize;
      int copyAuthIDValue = 0;
      string sendData;
      int recData;
      int responseSize1;
      int itemp;
      byte[] responseData1;

      bool ret = false;

      try
      {
        body = new byte[9];
        header[8] = (byte)command;
        overData = new byte[4]; // Year 4 byte ...
        getRequest = new byte[1];
        if (commSocket.Connected)
        {
          payloadLength = 4;
          payloadLengthData = long2Byte(payloadLength);
          // The index goes out high byte first, the reverse of long2Byte and of the year in
          // AddHoliday. 258 is sent as 00 00 01 02.
          overData[0] = (byte)((index & 0xff000000) >> 24);
          overData[1] = (byte)((index & 0xff0000) >> 16);
          overData[2] = (byte)((index & 0xff00) >> 8);
          overData[3] = (byte)(index & 0xff);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);
          getRequest[0] = getCheckSum(getRequest[0], body); // CheckSum 부분 모호.
          Buffer.BlockCopy(getRequest, 0, body, payloadLengthData.Length + overData.Length, getRequest.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseDataLength = new byte[9]; // Header, Command, Length
          j = commSocket.Receive(responseDataLength, 0, responseDataLength.Length, SocketFlags.None);

          byte[] responseDataLen = new byte[4];
          j = commSocket.Receive(responseDataLen, 0, responseDataLen.Length, SocketFlags.None);

          int responseLength = Convert.ToInt16(fileDataManager.HexToString(responseDataLen, 0, 4));

          responseData = new byte[responseLength + 1];
          recData = commSocket.Receive(responseData, 0, responseData.Length, SocketFlags.None);

          byte[] responseVerifyData = new byte[5];
          j = commSocket.Receive(responseVerifyData, 0, responseVerifyData.Length, SocketFlags.None);

          if (responseData[0] == (int)Protocol.AckData.Ack)
          {
            byte[] copyAuthID = new byte[4];
            Buffer.BlockCopy(responseData, 1, copyAuthID, 0, 4);
            string oIndex = fileDataManager.HexToString(copyAuthID, 0, 4);
            ret = true;
          }
        }
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }

      return ret;
    }
    #endregion

    //원격 재시작.
    public bool Restart()
    {
      // Restarts the terminal remotely with the ReStart command. Returns true only when the
      // 21-byte reply is acknowledged and its byte 14 is 0.
      int command = (int)Protocol.Command.ReStart;
      byte[] overData, getRequest;

      int length = 0;
      int st = 0;
      int i = 0;
      int j = 0;
      byte[] responseData, responeBuffer;

      byte[] flagData, copyData, copyAuthID;
      string flagStr;
      int responseSize;
      bool restartResult = false;

      try
      {
        body = new byte[5];
        header[8] = (byte)command;
        overData = new byte[1];

        if (commSocket.Connected)
        {
          length = 0;
          payloadLengthData = long2Byte(length);

          Buffer.BlockCopy(payloadLengthData, 0, body, 0, payloadLengthData.Length);
          // The checksum over the whole body equals the sum of the length field, because the
          // checksum slot is still zero.
          overData[0] = getCheckSum(overData[0], body);
          Buffer.BlockCopy(overData, 0, body, payloadLengthData.Length, overData.Length);

          data = new byte[header.Length + body.Length + tail.Length];
          Buffer.BlockCopy(header, 0, data, 0, header.Length);
          Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
          Buffer.BlockCopy(tail, 0, data, header.Length + body.Length, tail.Length);

          commSocket.Send(data, 0, data.Length, SocketFlags.None);

          byte[] responseMessage = new byte[21];
          j = commSocket.Receive(responseMessage, 0, responseMessage.Length, SocketFlags.None);

          flagData = new byte[1];
          Buffer.BlockCopy(responseMessage, 13, flagData, 0, 1);
          byte[] commandData = new byte[1];
          Buffer.BlockCopy(responseMessage, 8, commandData, 0, 1);
          int command1 = responseMessage[8];
          string commandDataString = commandData[0].ToString();
          flagStr = flagData[0].ToString();

          if (flagStr == "6")
          {
            if (responseMessage[14].ToString() == "0")
              restartResult = true;
          }
        }

      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      return restartResult;
    }

    /// <summary>
    /// NSOK에서 제공하는 DDNS API에 IP정보를 요청하여 처리함
    /// </summary>
    /// <param name="nsok_id"></param>
    /// <returns></returns>
    public static string QueryNsokIP(string nsok_id)
    {
      // 업데이트 실패 시 빈 문자열 return
      string rst_data = string.Empty;
      // URL Query
      string url = string.Format(UrlNsokIP, nsok_id);
      // Query 수신 데이터, Json
      string rcv_data = string.Empty;

      // Looks up a terminal's current address. The id fills the UrlNsokIP template, the JSON
      // answer must have result Y, and data.ip is returned as text. Any other answer gives empty
      // text. A failed request, unreadable JSON or a missing data object throws; this is logged,
      // and empty text is returned.
      try
      {
        HttpWebRequest wRequest = (HttpWebRequest)WebRequest.Create(url);
        HttpWebResponse wResponse = (HttpWebResponse)wRequest.GetResponse();
        // 응답스트림
        Stream rcvStream = wResponse.GetResponseStream();
        StreamReader sReader = new StreamReader(rcvStream);

        // 데이터 처리
        rcv_data = sReader.ReadToEnd();
        rcvStream.Close(); wResponse.Close();

        // 이중 객체 확인
        if (rcv_data.Length > 0)
        {
          JObject job = JObject.Parse(rcv_data);

          // result 문자열, Y/N
          if (job["result"] != null && job["result"].ToString() == "Y")
          {
            if(job["data"]["ip"] != null)
              rst_data = job["data"]["ip"].ToString();
          }
        }        
      }
      catch (Exception e)
      {
        fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
      }
      return rst_data;
    }

  }
}

// Stand-in for the fingerprint/card access terminal (a device), for local runs and tests.
// One Terminal is one device on a loopback address and TCP port, with its state in memory. It
// answers the binary frames FPClient sends (16 01 'RFP' 02 00 00 CMD, LEN, payload, checksum,
// 03 '407' 04), each reply in one write at the size the client reads, or the CA2 poll protocol.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ZenneLix.TimeKeeper;

namespace TerminalSim
{
  public class LogEntry
  {
    public int Index;          // 1.. in the terminal's log memory (peekLog, GetLogFromData2Date)
    public DateTime Time;
    public byte Type = 32;     // 16 system, 32 auth, 48 guard
    public byte Mode = 43;     // auth method, or 20 door for a system event
    public byte Status;        // 0 success; door: 0 open, 1 closed
    public byte TA;
    public uint AuthID;
    public uint PhotoID;       // 0 when the entry has no photo
  }

  public class Terminal
  {
    public static readonly byte[] Header = { 0x16, 0x01, 0x52, 0x46, 0x50, 0x02, 0x00, 0x00 };
    public static readonly byte[] Tail = { 0x03, 0x34, 0x30, 0x37, 0x04 };
    static readonly byte[] CA2Req = { 0x02, 0x53, 0xD3, 0x03 };
    static readonly byte[] CA2Nak = { 0x02, 0x15, 0x95, 0x03 };
    const int UserSize = 2792;

    public static Action<string> Output = Console.WriteLine;

    public int ID;
    public int Port;
    public IPAddress IP = IPAddress.Loopback;
    public bool CA2;
    public string Passcode;    // when set, getLog with enhanced security (178) must send it
    public int DialPort;       // server mode: the program's SERVER_PORT on 127.0.0.1 this terminal dials

    public readonly List<LogEntry> Logs = new List<LogEntry>();
    public readonly Queue<LogEntry> Pending = new Queue<LogEntry>();
    public readonly SortedDictionary<uint, byte[]> Users = new SortedDictionary<uint, byte[]>();
    public readonly Dictionary<uint, byte[]> UserPhotos = new Dictionary<uint, byte[]>();
    public readonly List<byte[]> DailyTimeZones = new List<byte[]>();
    public readonly List<byte[]> WeeklyTimeZones = new List<byte[]>();
    public readonly List<DateTime> Holidays = new List<DateTime>();
    public readonly Dictionary<string, byte[]> Uploads = new Dictionary<string, byte[]>();
    public byte[] Config;
    public bool DoorOpen;
    public TimeSpan ClockOffset;
    public string DdnsUrl;

    TcpListener listener;
    TcpClient dialled;
    volatile bool stopped;
    Timer relayTimer;
    byte[] multiBuffer;

    public string Name { get { return "T" + ID; } }
    public DateTime Now { get { return DateTime.Now + ClockOffset; } }

    public Terminal(int id, int port)
    {
      ID = id;
      Port = port;
    }

    void Say(string text)
    {
      if (text != null) Output(Name + " " + text);
    }

    #region state
    public void AddLog(LogEntry e)
    {
      lock (this)
      {
        e.Index = Logs.Count + 1;
        if (e.Type == 32 && e.PhotoID == 0) e.PhotoID = (uint)e.Index;
        Logs.Add(e);
        Pending.Enqueue(e);
      }
    }

    /// <summary>
    /// One line of an events file: "time, authID, TA, method[, status]" (time may be "now"), or
    /// "user, authID, name".
    /// </summary>
    public void AddLine(string line)
    {
      string[] f = line.Split(',').Select(s => s.Trim()).ToArray();
      if (f[0].Equals("user", StringComparison.OrdinalIgnoreCase))
      {
        byte[] rec = new byte[UserSize];
        Buffer.BlockCopy(U32(uint.Parse(f[1])), 0, rec, 0, 4);
        byte[] name = Encoding.Default.GetBytes(f.Length > 2 ? f[2] : "");
        Buffer.BlockCopy(name, 0, rec, 2435, Math.Min(32, name.Length));
        rec[2755] = 1;
        Buffer.BlockCopy(Date8(DateTime.Today), 0, rec, 2756, 8);
        Buffer.BlockCopy(Date8(DateTime.Today.AddYears(10)), 0, rec, 2764, 8);
        lock (this) Users[uint.Parse(f[1])] = rec;
        return;
      }
      AddLog(new LogEntry
      {
        Time = f[0].Equals("now", StringComparison.OrdinalIgnoreCase) ? Now : DateTime.Parse(f[0]),
        AuthID = uint.Parse(f[1]),
        TA = byte.Parse(f[2]),
        Mode = byte.Parse(f[3]),
        Status = f.Length > 4 ? byte.Parse(f[4]) : (byte)0
      });
    }

    void SetDoor(bool open)
    {
      DoorOpen = open;
      AddLog(new LogEntry { Time = Now, Type = 16, Mode = 20, Status = (byte)(open ? 0 : 1) });
    }

    /// <summary>
    /// The relay opens the door, and closes it again after the given seconds (0: stays open).
    /// </summary>
    void SetRelay(bool on, int seconds)
    {
      if (relayTimer != null) relayTimer.Dispose();
      relayTimer = null;
      if (DoorOpen != on) SetDoor(on);
      if (on && seconds > 0)
        relayTimer = new Timer(delegate
        {
          lock (this)
          {
            if (!DoorOpen) return;
            SetDoor(false);
          }
          Say("relay off after " + seconds + "s, door closed");
        }, null, seconds * 1000, Timeout.Infinite);
    }

    byte[] DefaultConfig()
    {
      byte[] c = new byte[133];
      c[3] = 2;                  // setup timeout: third choice, 30 s
      c[4] = 2;                  // message timeout 3 s
      c[5] = 5;                  // volume 50
      Buffer.BlockCopy(U32((uint)Port), 0, c, 6, 2);
      c[8] = 4;                  // max connections
      byte[] ip = IP.GetAddressBytes();
      for (int i = 0; i < 4; i++)
      {
        c[10 + i] = ip[3 - i];   // addresses are kept last octet first
        c[14 + i] = ip[3 - i];
      }
      c[18] = 0; c[19] = 0; c[20] = 0; c[21] = 255;
      Buffer.BlockCopy(Mac(), 0, c, 22, 6);
      c[30] = 1;                 // security level: normal
      c[31] = 1;                 // fingerprint view
      c[32] = 4;                 // fingerprint timeout 5 s
      c[43] = 3;                 // relay duration
      c[45] = 10;                // door open alarm
      Buffer.BlockCopy(U32((uint)ID), 0, c, 56, 2);
      Encoding.ASCII.GetBytes("1234", 0, 4, c, 58);
      c[130] = 60;               // logo/slide show interval, seconds
      c[132] = 9;                // password timeout 10 s
      return c;
    }

    public byte[] Mac()
    {
      return new byte[] { 0x00, 0x1A, 0x2B, 0x3C, (byte)(ID >> 8), (byte)ID };
    }

    /// <summary>
    /// deviceData layout: ID, port, IP, gateway, subnet, max connections, MAC, version.
    /// </summary>
    public byte[] DiscoveryData()
    {
      byte[] d = new byte[39];
      Buffer.BlockCopy(U32((uint)ID), 0, d, 0, 2);
      Buffer.BlockCopy(U32((uint)Port), 0, d, 2, 2);
      Buffer.BlockCopy(IP.GetAddressBytes(), 0, d, 4, 4);
      Buffer.BlockCopy(IP.GetAddressBytes(), 0, d, 8, 4);
      d[12] = 255;
      d[16] = 4;
      Buffer.BlockCopy(Mac(), 0, d, 17, 6);
      Encoding.ASCII.GetBytes("V1.0-SIM", 0, 8, d, 23); // first char above '9': the 39-byte format
      return d;
    }
    #endregion

    #region commands
    class Reply
    {
      public bool Ok = true;
      public byte[] Data = new byte[0];
      public string Line;
    }

    static Reply Ok(byte[] data, string line) { return new Reply { Data = data, Line = line }; }
    static Reply Nak(int size, string line) { return new Reply { Ok = false, Data = new byte[size], Line = line }; }

    // Reply data sizes follow the client's reads: fixed reads (24 = 4 data bytes, 21 = 1, 40 = 20,
    // 153 = 133) keep their size on a NAK too.
    static readonly Dictionary<int, Func<Terminal, byte[], Reply>> Commands = new Dictionary<int, Func<Terminal, byte[], Reply>>
    {
      { 32, (t, p) => Ok(U32((uint)t.Pending.Count), "log count " + t.Pending.Count) },
      { 33, (t, p) => t.PeekLog(p) },
      { 35, (t, p) => t.PopLog(20, "get log") },
      { 178, (t, p) => t.Passcode != null && BitConverter.ToUInt32(p, 0) != uint.Parse(t.Passcode)
                       ? Nak(20, "get log (enhanced security): wrong passcode") : t.PopLog(20, "get log (enhanced security)") },
      { 36, (t, p) => t.PopLog(0, "get photo log") },
      { 37, (t, p) => t.PhotoData(BitConverter.ToUInt32(p, 0)) },
      { 38, (t, p) => t.LogRange(ParseDate8(p, 0), ParseDate8(p, 8)) },
      { 49, (t, p) => Ok(U32((uint)t.Users.Count).Concat(t.Users.Keys.SelectMany(U32)).ToArray(), "user list " + t.Users.Count) },
      { 50, (t, p) => t.GetUser(BitConverter.ToUInt32(p, 0)) },
      { (int)Protocol.Command.UserEnroll, (t, p) => t.PutUser(p, "enroll") },
      { 53, (t, p) => t.PutUser(p, "update") },
      { 54, (t, p) => t.Users.Remove(BitConverter.ToUInt32(p, 0))
                      ? Ok(p.Take(4).ToArray(), "delete user " + BitConverter.ToUInt32(p, 0)) : Nak(4, "delete user " + BitConverter.ToUInt32(p, 0) + ": none") },
      { 55, (t, p) => { int n = t.Users.Count; t.Users.Clear(); t.UserPhotos.Clear(); return Ok(U32((uint)n), "delete all users (" + n + ")"); } },
      { 56, (t, p) => { t.UserPhotos[BitConverter.ToUInt32(p, 0)] = p.Skip(4).ToArray(); return Ok(new byte[0], "enroll user photo " + BitConverter.ToUInt32(p, 0) + " (" + (p.Length - 4) + " bytes)"); } },
      { 57, (t, p) => { t.UserPhotos.Remove(BitConverter.ToUInt32(p, 0)); return Ok(new byte[0], "delete user photo " + BitConverter.ToUInt32(p, 0)); } },
      { 58, (t, p) => t.UserPhotos.ContainsKey(BitConverter.ToUInt32(p, 0))
                      ? Ok(p.Take(4).Concat(t.UserPhotos[BitConverter.ToUInt32(p, 0)]).ToArray(), "get user photo " + BitConverter.ToUInt32(p, 0)) : Nak(0, "get user photo " + BitConverter.ToUInt32(p, 0) + ": none") },
      { 59, (t, p) => t.PutUserPart(p, "enroll user (basic)") },
      { 60, (t, p) => t.PutUserPart(p, "update user fingerprints") },
      { 64, (t, p) => t.TimeZones(p) },
      { 81, (t, p) => t.SetClock(p) },
      { 96, (t, p) => Ok(t.Config, "get configuration") },
      { 97, (t, p) => { if (p.Length == 133) t.Config = p; return Ok(new byte[1], "set configuration: system ID " + BitConverter.ToUInt16(p, 56) + ", relay " + BitConverter.ToUInt16(p, 43) + "s"); } },
      { 102, (t, p) => { t.DdnsUrl = Encoding.Default.GetString(p); return Ok(new byte[4], "DDNS address " + t.DdnsUrl); } },
      { 112, (t, p) => Ok(new byte[] { (byte)(t.DoorOpen ? 1 : 0) }, "door status " + (t.DoorOpen ? "open" : "closed")) },
      { 113, (t, p) => { int s = BitConverter.ToInt32(p, 1); t.SetRelay(p[0] == 1, s); return Ok(U32((uint)s), p[0] == 1 ? "relay on " + s + "s, door open" : "relay off, door closed"); } },
      { 144, (t, p) => t.Upload("logo", p.Skip(4).ToArray()) },
      { 145, (t, p) => t.Upload("slide " + BitConverter.ToUInt32(p, 0), p.Skip(8).ToArray()) },
      { 146, (t, p) => t.MultiUpload("movie", p) },
      { 147, (t, p) => t.MultiUpload("core", p) },
      { 148, (t, p) => t.MultiUpload("app", p) },
      { 149, (t, p) => t.MultiUpload("F1 app", p) },
      { 150, (t, p) => t.MultiUpload("F1 core", p) },
      { 176, (t, p) => Ok(Picture(ImageFormat.Bmp, 160, 120), "screen capture") },
      { 192, (t, p) => { int n = t.Logs.Count; t.Logs.Clear(); t.Pending.Clear(); return Ok(U32((uint)n), "delete core log (" + n + ")"); } },
      { (int)Protocol.Command.ReadHoliday, (t, p) => Ok(U32((uint)t.Holidays.Count).Concat(t.Holidays.SelectMany((d, i) =>
                      U32((uint)i + 1).Concat(BitConverter.GetBytes((ushort)d.Year)).Concat(new[] { (byte)d.Month, (byte)d.Day }))).ToArray(), "holiday list " + t.Holidays.Count) },
      { (int)Protocol.Command.BankHolidayClear, (t, p) => { int n = t.Holidays.Count; t.Holidays.Clear(); return Ok(U32((uint)n), "clear holidays (" + n + ")"); } },
      { (int)Protocol.Command.AddHoliday, (t, p) => t.AddHoliday(new DateTime(BitConverter.ToUInt16(p, 0), p[2], p[3])) },
      { (int)Protocol.Command.DeleteHoliday, (t, p) => t.DeleteHoliday(p[0] << 24 | p[1] << 16 | p[2] << 8 | p[3]) },
      { (int)Protocol.Command.ReStart, (t, p) => { t.SetRelay(false, 0); return Ok(new byte[1], "restart"); } },
    };

    Reply PopLog(int nakSize, string what)
    {
      if (Pending.Count == 0) return Nak(nakSize, what + ": none pending");
      LogEntry e = Pending.Dequeue();
      return Ok(Record(e), what + " #" + e.Index + " " + Describe(e));
    }

    Reply PeekLog(byte[] p)
    {
      long index = p.Length >= 4 ? BitConverter.ToUInt32(p, 0) : Logs.Count;
      LogEntry e = Logs.FirstOrDefault(l => l.Index == index);
      return e == null ? Nak(0, "peek log #" + index + ": none") : Ok(Record(e), "peek log #" + index + " " + Describe(e));
    }

    Reply PhotoData(uint photoID)
    {
      LogEntry e = Logs.FirstOrDefault(l => l.PhotoID == photoID && photoID != 0);
      if (e == null) return Nak(0, "photo " + photoID + ": none");
      return Ok(U32(photoID).Concat(Date8(e.Time)).Concat(Picture(ImageFormat.Jpeg, 64, 48)).ToArray(), "photo " + photoID);
    }

    Reply LogRange(DateTime from, DateTime to)
    {
      List<LogEntry> hit = Logs.Where(l => l.Time >= from && l.Time <= to).ToList();
      string what = "log range " + from.ToString("yyyy-MM-dd HH:mm:ss") + " ~ " + to.ToString("yyyy-MM-dd HH:mm:ss");
      if (hit.Count == 0) return Nak(8, what + ": none");
      return Ok(U32((uint)hit.First().Index).Concat(U32((uint)hit.Last().Index)).ToArray(), what + ": #" + hit.First().Index + " ~ #" + hit.Last().Index);
    }

    Reply GetUser(uint id)
    {
      byte[] rec;
      if (!Users.TryGetValue(id, out rec)) return Nak(0, "get user " + id + ": none");
      return Ok(rec, "get user " + id + " " + UserName(rec));
    }

    Reply PutUser(byte[] p, string what)
    {
      uint id = BitConverter.ToUInt32(p, 0);
      if (p.Length != UserSize) return Nak(4, what + " user " + id + ": " + p.Length + " bytes");
      Users[id] = p;
      return Ok(p.Take(4).ToArray(), what + " user " + id + " " + UserName(p));
    }

    /// <summary>
    /// The 2457-byte basic record or the 2405-byte fingerprint record, merged into the full one.
    /// </summary>
    Reply PutUserPart(byte[] p, string what)
    {
      uint id = BitConverter.ToUInt32(p, 0);
      byte[] rec;
      if (!Users.TryGetValue(id, out rec)) rec = new byte[UserSize];
      if (p.Length == 2457)
      {
        Buffer.BlockCopy(p, 0, rec, 0, 2435);
        rec[2755] = p[2435];
        Buffer.BlockCopy(p, 2436, rec, 2756, 20);
        rec[2776] = p[2456];
      }
      else if (p.Length == 2405)
      {
        Buffer.BlockCopy(p, 0, rec, 0, 4);
        Buffer.BlockCopy(p, 4, rec, 24, 2401);
      }
      else return Nak(4, what + " " + id + ": " + p.Length + " bytes");
      Users[id] = rec;
      return Ok(p.Take(4).ToArray(), what + " " + id);
    }

    Reply TimeZones(byte[] p)
    {
      int daily = BitConverter.ToInt32(p, 0), weekly = BitConverter.ToInt32(p, 4);
      DailyTimeZones.Clear();
      WeeklyTimeZones.Clear();
      for (int i = 0; i < daily; i++) DailyTimeZones.Add(p.Skip(8 + i * 60).Take(60).ToArray());
      for (int i = 0; i < weekly; i++) WeeklyTimeZones.Add(p.Skip(8 + daily * 60 + i * 64).Take(64).ToArray());
      return Ok(new byte[1], "time zones: " + daily + " daily, " + weekly + " weekly");
    }

    Reply SetClock(byte[] p)
    {
      DateTime to = new DateTime(BitConverter.ToUInt16(p, 0), p[2], p[3], p[4], p[5], p[6]);
      ClockOffset = to - DateTime.Now;
      return Ok(new byte[4], "clock set " + to.ToString("yyyy-MM-dd HH:mm:ss"));
    }

    Reply Upload(string what, byte[] file)
    {
      Uploads[what] = file;
      return Ok(new byte[0], "upload " + what + " (" + file.Length + " bytes)");
    }

    /// <summary>
    /// One chunk: total length, offset, bytes. Only the first and the last chunk print a line.
    /// </summary>
    Reply MultiUpload(string what, byte[] p)
    {
      int total = BitConverter.ToInt32(p, 0), offset = BitConverter.ToInt32(p, 4), count = p.Length - 8;
      if (offset == 0 || multiBuffer == null || multiBuffer.Length != total) multiBuffer = new byte[total];
      if (offset + count > total) return Nak(0, "upload " + what + ": chunk past the end");
      Buffer.BlockCopy(p, 8, multiBuffer, offset, count);
      if (offset + count < total) return Ok(new byte[0], offset == 0 ? "upload " + what + " started (" + total + " bytes)" : null);
      Uploads[what] = multiBuffer;
      return Ok(new byte[0], "upload " + what + " complete (" + total + " bytes)");
    }

    Reply AddHoliday(DateTime day)
    {
      if (!Holidays.Contains(day)) Holidays.Add(day);
      Holidays.Sort();
      return Ok(U32((uint)Holidays.IndexOf(day) + 1), "add holiday " + day.ToString("yyyy-MM-dd"));
    }

    Reply DeleteHoliday(int index)
    {
      if (index < 1 || index > Holidays.Count) return Nak(4, "delete holiday #" + index + ": none");
      DateTime day = Holidays[index - 1];
      Holidays.RemoveAt(index - 1);
      return Ok(U32((uint)index), "delete holiday #" + index + " " + day.ToString("yyyy-MM-dd"));
    }
    #endregion

    #region network
    public void Start()
    {
      if (Config == null) Config = DefaultConfig();
      listener = new TcpListener(IP, Port);
      listener.Start();
      Port = ((IPEndPoint)listener.LocalEndpoint).Port;
      Buffer.BlockCopy(U32((uint)Port), 0, Config, 6, 2);
      new Thread(AcceptLoop) { IsBackground = true }.Start();
      Say("listening on " + IP + ":" + Port + (CA2 ? " (CA2 poll)" : "") + ", " + Pending.Count + " logs, " + Users.Count + " users");
      if (DialPort > 0) new Thread(DialLoop) { IsBackground = true }.Start();
    }

    public void Stop()
    {
      stopped = true;
      listener.Stop();
      TcpClient c = dialled;
      if (c != null) c.Close();
      if (relayTimer != null) relayTimer.Dispose();
    }

    /// <summary>
    /// Server mode: dials 127.0.0.1:DialPort from the terminal's own address, announces itself and
    /// answers requests over that connection; dials again 3 s after it fails or ends.
    /// </summary>
    void DialLoop()
    {
      IPEndPoint server = new IPEndPoint(IPAddress.Loopback, DialPort);
      while (!stopped)
      {
        try
        {
          TcpClient c = new TcpClient(new IPEndPoint(IP, 0));
          dialled = c;
          c.Connect(server);
          c.NoDelay = true;
          byte[] a = Announcement();
          c.GetStream().Write(a, 0, a.Length);
          Say("dialled " + server + " from " + IP + ", announced");
          Serve(c);
          if (!stopped) Say("connection to " + server + " ended");
        }
        catch (Exception) { }   // the program is not listening (yet), or Stop closed the socket
        for (int i = 0; i < 30 && !stopped; i++) Thread.Sleep(100);
      }
    }

    /// <summary>
    /// The frame FPServer reads: command 0x10 as a request (LEN, payload, checksum, tail), the
    /// payload the discovery device block and the core version (16 bytes, NUL-padded).
    /// </summary>
    byte[] Announcement()
    {
      byte[] payload = DiscoveryData().Concat(Encoding.ASCII.GetBytes("CORE-SIM").Concat(new byte[8])).ToArray();
      byte[] f = new byte[9 + 4 + payload.Length + 1 + 5];
      Buffer.BlockCopy(Header, 0, f, 0, 8);
      f[8] = 0x10;
      Buffer.BlockCopy(U32((uint)payload.Length), 0, f, 9, 4);
      Buffer.BlockCopy(payload, 0, f, 13, payload.Length);
      byte sum = 0;
      for (int i = 9; i < 13 + payload.Length; i++) sum += f[i];
      f[13 + payload.Length] = sum;
      Buffer.BlockCopy(Tail, 0, f, 14 + payload.Length, 5);
      return f;
    }

    void AcceptLoop()
    {
      try
      {
        while (true)
        {
          TcpClient c = listener.AcceptTcpClient();
          c.NoDelay = true;
          new Thread(() => Serve(c)) { IsBackground = true }.Start();
        }
      }
      catch (Exception) { }   // the listener was stopped
    }

    void Serve(TcpClient c)
    {
      try
      {
        using (c)
        using (NetworkStream s = c.GetStream())
        {
          if (CA2) { ServeCA2(s); return; }
          int cmd;
          byte[] payload;
          while ((payload = ReadFrame(s, out cmd)) != null)
          {
            Func<Terminal, byte[], Reply> handler;
            Reply r;
            lock (this)
            {
              if (!Commands.TryGetValue(cmd, out handler)) r = Nak(0, "unknown command " + cmd + " (0x" + cmd.ToString("X2") + ")");
              else
              {
                try { r = handler(this, payload); }
                catch (Exception e) { r = Nak(0, "command " + cmd + " failed: " + e.Message); }
              }
            }
            byte[] frame = Frame(cmd, r.Ok, r.Data);
            s.Write(frame, 0, frame.Length);
            Say(r.Line);
          }
        }
      }
      catch (IOException) { }   // the client closed the connection
    }

    /// <summary>
    /// CA2 poll: REQ 02 53 D3 03 gets the oldest log as a 48-byte record (or NAK when there is
    /// none); the client answers ACK 02 06 86 03.
    /// </summary>
    void ServeCA2(NetworkStream s)
    {
      byte[] m = new byte[4];
      while (ReadExact(s, m, 4))
      {
        if (!m.SequenceEqual(CA2Req)) { Say("CA2 " + (m[1] == 0x06 ? "ACK" : "message " + BitConverter.ToString(m))); continue; }
        byte[] r;
        string line;
        lock (this)
        {
          if (Pending.Count == 0) { r = CA2Nak; line = "CA2 poll: none pending"; }
          else
          {
            LogEntry e = Pending.Dequeue();
            r = CA2Record(e);
            line = "CA2 poll #" + e.Index + " " + Describe(e);
          }
        }
        s.Write(r, 0, r.Length);
        Say(line);
      }
    }

    byte[] CA2Record(LogEntry e)
    {
      byte[] r = Enumerable.Repeat((byte)'0', 48).ToArray();
      r[0] = 0x02;
      r[1] = 0x50;
      byte[] t = { (byte)(e.Time.Year - 2000), (byte)e.Time.Month, (byte)e.Time.Day, (byte)e.Time.Hour, (byte)e.Time.Minute, (byte)e.Time.Second };
      for (int i = 0; i < 6; i++) r[2 + i] = (byte)(t[i] + 128);
      Encoding.ASCII.GetBytes(ID.ToString("D8"), 0, 8, r, 17);
      string code;
      if (e.Type == 16) code = e.Status == 0 ? "097" : "098";
      else
        switch (e.TA)
        {
          case 1: code = "00A"; break;
          case 2: code = "00B"; break;
          case 4: code = "00C"; break;
          case 8: code = "00D"; break;
          case 32: code = "002"; break;
          case 64: code = "001"; break;
          case 128: code = "003"; break;
          default: code = "075"; break;
        }
      Encoding.ASCII.GetBytes(code, 0, 3, r, 25);
      // the client reads the user ID digits in the order [31][30][28][29]
      string id = (e.AuthID % 10000).ToString("D4");
      r[31] = (byte)id[0]; r[30] = (byte)id[1]; r[28] = (byte)id[2]; r[29] = (byte)id[3];
      r[47] = 0x03;
      return r;
    }

    /// <summary>
    /// Reads one request: resyncs on the header, takes LEN payload bytes and the checksum (not
    /// checked), then reads up to the tail, so filler before it (SetDDNSAddress) is skipped.
    /// </summary>
    static byte[] ReadFrame(Stream s, out int cmd)
    {
      cmd = 0;
      byte[] w = new byte[9];
      int got = 0;
      while (true)
      {
        int b = s.ReadByte();
        if (b < 0) return null;
        if (got < 9) w[got++] = (byte)b;
        else { Buffer.BlockCopy(w, 1, w, 0, 8); w[8] = (byte)b; }
        if (got == 9 && w.Take(8).SequenceEqual(Header)) break;
      }
      cmd = w[8];
      byte[] len = new byte[4];
      if (!ReadExact(s, len, 4)) return null;
      int n = BitConverter.ToInt32(len, 0);
      if (n < 0 || n > 64 << 20) return new byte[0];
      byte[] payload = new byte[n + 1];
      if (!ReadExact(s, payload, n + 1)) return null;
      byte[] t = new byte[5];
      got = 0;
      while (got < 5 || !t.SequenceEqual(Tail))
      {
        int b = s.ReadByte();
        if (b < 0) return null;
        if (got < 5) t[got++] = (byte)b;
        else { Buffer.BlockCopy(t, 1, t, 0, 4); t[4] = (byte)b; }
      }
      Array.Resize(ref payload, n);
      return payload;
    }

    static bool ReadExact(Stream s, byte[] buf, int n)
    {
      for (int off = 0; off < n;)
      {
        int r = s.Read(buf, off, n - off);
        if (r <= 0) return false;
        off += r;
      }
      return true;
    }

    /// <summary>
    /// Header with the command echoed, LEN = flag + data, flag (06 ACK, 15 NAK), data, checksum
    /// over LEN and payload, tail.
    /// </summary>
    public static byte[] Frame(int cmd, bool ok, byte[] data)
    {
      byte[] f = new byte[9 + 4 + 1 + data.Length + 1 + 5];
      Buffer.BlockCopy(Header, 0, f, 0, 8);
      f[8] = (byte)cmd;
      Buffer.BlockCopy(U32((uint)data.Length + 1), 0, f, 9, 4);
      f[13] = (byte)(ok ? Protocol.AckData.Ack : Protocol.AckData.Nak);
      Buffer.BlockCopy(data, 0, f, 14, data.Length);
      byte sum = 0;
      for (int i = 9; i < 14 + data.Length; i++) sum += f[i];
      f[14 + data.Length] = sum;
      Buffer.BlockCopy(Tail, 0, f, 15 + data.Length, 5);
      return f;
    }
    #endregion

    #region encodings
    static byte[] U32(uint v) { return BitConverter.GetBytes(v); }

    /// <summary>
    /// 8-byte date: year (LE16), month, day, day of week (0 = Sunday), hour, minute, second.
    /// </summary>
    static byte[] Date8(DateTime d)
    {
      return new byte[] { (byte)d.Year, (byte)(d.Year >> 8), (byte)d.Month, (byte)d.Day, (byte)d.DayOfWeek, (byte)d.Hour, (byte)d.Minute, (byte)d.Second };
    }

    static DateTime ParseDate8(byte[] p, int o)
    {
      return new DateTime(BitConverter.ToUInt16(p, o), p[o + 2], p[o + 3], p[o + 5], p[o + 6], p[o + 7]);
    }

    static byte[] Record(LogEntry e)
    {
      return Date8(e.Time).Concat(new[] { e.Type, e.Mode, e.Status, e.TA }).Concat(U32(e.AuthID)).Concat(U32(e.PhotoID)).ToArray();
    }

    static string Describe(LogEntry e)
    {
      string when = e.Time.ToString("yyyy-MM-dd HH:mm:ss");
      if (e.Type == 16 && e.Mode == 20) return when + " door " + (e.Status == 0 ? "open" : "closed");
      return when + " id " + e.AuthID + " TA " + e.TA + " method " + e.Mode + (e.Status != 0 ? " status " + e.Status : "") + (e.PhotoID != 0 ? " photo " + e.PhotoID : "");
    }

    static string UserName(byte[] rec)
    {
      return Encoding.Default.GetString(rec, 2435, 32).TrimEnd('\0');
    }

    static readonly Dictionary<ImageFormat, byte[]> pictures = new Dictionary<ImageFormat, byte[]>();

    static byte[] Picture(ImageFormat format, int w, int h)
    {
      lock (pictures)
      {
        byte[] data;
        if (!pictures.TryGetValue(format, out data))
        {
          using (Bitmap b = new Bitmap(w, h))
          using (Graphics g = Graphics.FromImage(b))
          using (MemoryStream ms = new MemoryStream())
          {
            g.Clear(Color.SteelBlue);
            b.Save(ms, format);
            pictures[format] = data = ms.ToArray();
          }
        }
        return data;
      }
    }
    #endregion
  }
}

/*
 * Converts the terminal's fixed 133-byte configuration block to and from named fields. The
 * byte-array constructor copies the input into a private block and decodes each named offset.
 * GetBytes clones that block and writes every field back at the same offset, so bytes with no
 * field keep the values that were read. An object from the parameterless constructor starts from a
 * zero block, with zero addresses and an empty password. Multi-byte numbers go through
 * BitConverter, addresses through the fileDataManager helpers, and the password through
 * Encoding.Default.
 */
using System;
using System.Text;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// The terminal's 133-byte configuration block (commands 96/97, USB backup), as typed fields.
    /// Offsets are those systemConfig reads and writes. Values are kept as the terminal stores
    /// them (e.g. VOLUME in tens, the timeouts one lower than shown); the forms convert.
    /// USE_SIREN and DISCONNECT_CHECK have no known offset in the block, so they live in this
    /// object only. Bytes the layout does not name (29, 47-54) go back as they were read.
    /// </summary>
    public class SystemConfig
    {
        /// <summary>
        /// One more than the last offset used (132); the constructor and GetBytes both work on
        /// exactly this many bytes.
        /// </summary>
        public const int SIZE = 133;

        /// <summary>
        /// Members are numbered from 0 in declaration order, and that number is the byte stored at
        /// offset 28, so inserting or reordering members shifts every later value.
        /// </summary>
        public enum MainType : byte { NotUse, SMART_F1, RB_3000V40, RB_3000V50, AD_3010, AS_3010, AS_3010V24, RB_3010, RB_3020, RB_3900V45, RB_3900V50, RB_480V20, UB_N6300, SMART_A1, U5000, M3, SMART_N808, ECLO, WOOJOO, NM3, SMART_A3, SMART_A1V5, SMART_A1V6 }
        public enum FPInputEvent : byte { NotUse, Auto, TAButton, AutoAndTAButton }
        public enum TAMode : byte { NotUse, Manual, TAButton, Auto, Fixed, RoomIn, RoomOut, ClockInReturn, ClockOutGoingOut, KeySwitch }
        public enum TAFixedKey : byte { ClockIn, ClockOut, GoingOut, Return }
        /// <summary>
        /// Bits combine: ClockIn and GoingOut together store 5 at offset 129.
        /// </summary>
        [Flags]
        public enum TARelayKey : byte { NotUse = 0, ClockIn = 1, ClockOut = 2, GoingOut = 4, Return = 8 }
        public enum Language : byte { English, Korean, Chinese }
        public enum Use : byte { NotUse, Use }
        public enum Greeting : byte { NotUse, ThanksForVisiting, Welcome, HaveAGoodDay, HaveANiceDay, DoorOpened, DingDong }
        /// <summary>
        /// Stored as the index 0-4, not as the count itself.
        /// </summary>
        public enum Connections : byte { One, Four, Eight, Sixteen, Unlimited }
        public enum SecurityLevel : byte { Low, Normal, High }
        public enum RFCard : byte { NotUse, KHz125, MHz1356, OfficialNumber }
        public enum RelayEvent : byte { NotUse, Auth, TA, TAAndAuth, Always }

        public Language LANGUAGE;                   // 0
        public Use USE_LOGO;                        // 1
        public Greeting GREETING;                   // 2
        public byte SETUP_TIMEOUT;                  // 3
        public byte MESG_TIMEOUT;                   // 4
        public byte VOLUME;                         // 5
        /// <summary>
        /// Read and written through BitConverter, so bytes 6-7 holding 0x10, 0x27 give 10000 on a
        /// little-endian host.
        /// </summary>
        public ushort PORT;                         // 6-7
        public Connections MAX_CONN;                // 8
        public Use DHCP;                            // 9
        /// <summary>
        /// Kept as text; HexToAddress and AddressToHex convert to and from the four bytes.
        /// </summary>
        public string IP_ADDR;                      // 10-13
        public string GATEWAY;                      // 14-17
        public string SUBNET;                       // 18-21
        public string MAC;                          // 22-27
        public MainType MAIN_TYPE;                  // 28
        public SecurityLevel SECURITY_LEVEL;        // 30
        public Use FP_VIEW;                         // 31
        public byte FP_TIMEOUT;                     // 32
        public byte TAMPER_ALARM_TIME;              // 33
        public RelayEvent RELAY_EVENT;              // 34
        public uint RELAY_LOCK_TIME;                // 35-38
        public uint RELAY_UNLOCK_TIME;              // 39-42
        public ushort RELAY_DURATION;               // 43-44
        public ushort DOOR_ALARM_TIME;              // 45-46
        public RFCard RFCARD_TYPE;                  // 55
        public ushort SYSTEM_ID;                    // 56-57
        public string PASSWORD;                     // 58-77
        public uint AUTH_FP;                        // 78-81
        public uint AUTH_CARD;                      // 82-85
        public uint AUTH_IDFP;                      // 86-89
        public uint AUTH_IDPW;                      // 90-93
        public uint AUTH_CARDFP;                    // 94-97
        public uint AUTH_CARDPW;                    // 98-101
        public uint AUTH_IDFPPW;                    // 102-105
        public uint AUTH_CARDFPPW;                  // 106-109
        public FPInputEvent FP_INPUT_EVENT;         // 110
        public TAMode TA_MODE;                      // 111
        public TAFixedKey TA_FIXED_KEY;             // 112
        public uint TA_CLOCKIN_TIME;                // 113-116
        public uint TA_CLOCKOUT_TIME;               // 117-120
        public uint TA_GOINGOUT_TIME;               // 121-124
        public uint TA_RETURN_TIME;                 // 125-128
        public TARelayKey TA_RELAY_KEY;             // 129
        /// <summary>
        /// Wider than its byte: GetBytes keeps only the low 8 bits, so 300 goes out as 44.
        /// </summary>
        public ushort LOGO_WAIT_TIME;               // 130 (one byte in the block)
        public byte DOOR_FORCE_ALARM_TIME;          // 131
        public byte PASSWORD_TIMEOUT;               // 132
        public Use USE_SIREN;
        public Use DISCONNECT_CHECK;

        /// <summary>
        /// Raw bytes as read, never changed after construction; zeros for an object made without
        /// data.
        /// </summary>
        private byte[] block = new byte[SIZE];

        public SystemConfig()
        {
            // Gives GetBytes strings to convert; every other field of a new object is zero,
            // matching the block.
            PASSWORD = string.Empty;
            IP_ADDR = GATEWAY = SUBNET = "0.0.0.0";
            MAC = "00:00:00:00:00:00";
        }

        /// <summary>
        /// data is the block as getSystemConfig returns it (133 bytes, or more: the rest is ignored).
        /// </summary>
        public SystemConfig(byte[] data)
        {
            // Shorter input leaves the rest zero; e.g. 100 bytes in fills offsets 0-99, and every
            // field from offset 100 on reads as zero.
            Buffer.BlockCopy(data, 0, block, 0, Math.Min(data.Length, SIZE));

            LANGUAGE = (Language)block[0];
            USE_LOGO = (Use)block[1];
            GREETING = (Greeting)block[2];
            SETUP_TIMEOUT = block[3];
            MESG_TIMEOUT = block[4];
            VOLUME = block[5];
            // BitConverter follows the host's byte order, which on little-endian machines matches
            // the terminal's.
            PORT = BitConverter.ToUInt16(block, 6);
            MAX_CONN = (Connections)block[8];
            DHCP = (Use)block[9];
            IP_ADDR = fileDataManager.HexToAddress(block, 10, 4);
            GATEWAY = fileDataManager.HexToAddress(block, 14, 4);
            SUBNET = fileDataManager.HexToAddress(block, 18, 4);
            MAC = fileDataManager.HexToMacAddress(block, 22, 6);
            // The cast does not check range: a byte with no enum member keeps its number.
            MAIN_TYPE = (MainType)block[28];
            SECURITY_LEVEL = (SecurityLevel)block[30];
            FP_VIEW = (Use)block[31];
            FP_TIMEOUT = block[32];
            TAMPER_ALARM_TIME = block[33];
            RELAY_EVENT = (RelayEvent)block[34];
            RELAY_LOCK_TIME = BitConverter.ToUInt32(block, 35);
            RELAY_UNLOCK_TIME = BitConverter.ToUInt32(block, 39);
            RELAY_DURATION = BitConverter.ToUInt16(block, 43);
            DOOR_ALARM_TIME = BitConverter.ToUInt16(block, 45);
            RFCARD_TYPE = (RFCard)block[55];
            SYSTEM_ID = BitConverter.ToUInt16(block, 56);
            // Twenty bytes in the system default code page. Trim removes NUL padding from both
            // ends, so a full 20-byte password needs no terminator.
            PASSWORD = Encoding.Default.GetString(block, 58, 20).Trim('\0');
            AUTH_FP = BitConverter.ToUInt32(block, 78);
            AUTH_CARD = BitConverter.ToUInt32(block, 82);
            AUTH_IDFP = BitConverter.ToUInt32(block, 86);
            AUTH_IDPW = BitConverter.ToUInt32(block, 90);
            AUTH_CARDFP = BitConverter.ToUInt32(block, 94);
            AUTH_CARDPW = BitConverter.ToUInt32(block, 98);
            AUTH_IDFPPW = BitConverter.ToUInt32(block, 102);
            AUTH_CARDFPPW = BitConverter.ToUInt32(block, 106);
            FP_INPUT_EVENT = (FPInputEvent)block[110];
            TA_MODE = (TAMode)block[111];
            TA_FIXED_KEY = (TAFixedKey)block[112];
            TA_CLOCKIN_TIME = BitConverter.ToUInt32(block, 113);
            TA_CLOCKOUT_TIME = BitConverter.ToUInt32(block, 117);
            TA_GOINGOUT_TIME = BitConverter.ToUInt32(block, 121);
            TA_RETURN_TIME = BitConverter.ToUInt32(block, 125);
            TA_RELAY_KEY = (TARelayKey)block[129];
            // Widened from a single byte, so it reads 0 to 255.
            LOGO_WAIT_TIME = block[130];
            DOOR_FORCE_ALARM_TIME = block[131];
            PASSWORD_TIMEOUT = block[132];
        }

        public byte[] GetBytes()
        {
            // Working on a clone keeps block as it was read, so repeated calls give the same
            // output for the same fields, and bytes 29 and 47-54 go out as read.
            byte[] b = (byte[])block.Clone();

            b[0] = (byte)LANGUAGE;
            b[1] = (byte)USE_LOGO;
            b[2] = (byte)GREETING;
            b[3] = SETUP_TIMEOUT;
            b[4] = MESG_TIMEOUT;
            b[5] = VOLUME;
            Put(b, 6, BitConverter.GetBytes(PORT));
            b[8] = (byte)MAX_CONN;
            b[9] = (byte)DHCP;
            // At most four bytes are copied; a null from the helper writes nothing and leaves
            // those bytes as read.
            Put(b, 10, fileDataManager.AddressToHex(IP_ADDR), 4);
            Put(b, 14, fileDataManager.AddressToHex(GATEWAY), 4);
            Put(b, 18, fileDataManager.AddressToHex(SUBNET), 4);
            Put(b, 22, fileDataManager.MacAddressToHex(MAC), 6);
            b[28] = (byte)MAIN_TYPE;
            b[30] = (byte)SECURITY_LEVEL;
            b[31] = (byte)FP_VIEW;
            b[32] = FP_TIMEOUT;
            b[33] = TAMPER_ALARM_TIME;
            b[34] = (byte)RELAY_EVENT;
            Put(b, 35, BitConverter.GetBytes(RELAY_LOCK_TIME));
            Put(b, 39, BitConverter.GetBytes(RELAY_UNLOCK_TIME));
            Put(b, 43, BitConverter.GetBytes(RELAY_DURATION));
            Put(b, 45, BitConverter.GetBytes(DOOR_ALARM_TIME));
            b[55] = (byte)RFCARD_TYPE;
            Put(b, 56, BitConverter.GetBytes(SYSTEM_ID));
            // Cleared first so a shorter password does not keep the tail of the old one: old
            // 123456 and new 99 would otherwise give 993456.
            Array.Clear(b, 58, 20);
            // Cut to 20 bytes; a null PASSWORD writes an all-NUL field.
            Put(b, 58, Encoding.Default.GetBytes(PASSWORD ?? string.Empty), 20);
            Put(b, 78, BitConverter.GetBytes(AUTH_FP));
            Put(b, 82, BitConverter.GetBytes(AUTH_CARD));
            Put(b, 86, BitConverter.GetBytes(AUTH_IDFP));
            Put(b, 90, BitConverter.GetBytes(AUTH_IDPW));
            Put(b, 94, BitConverter.GetBytes(AUTH_CARDFP));
            Put(b, 98, BitConverter.GetBytes(AUTH_CARDPW));
            Put(b, 102, BitConverter.GetBytes(AUTH_IDFPPW));
            Put(b, 106, BitConverter.GetBytes(AUTH_CARDFPPW));
            b[110] = (byte)FP_INPUT_EVENT;
            b[111] = (byte)TA_MODE;
            b[112] = (byte)TA_FIXED_KEY;
            Put(b, 113, BitConverter.GetBytes(TA_CLOCKIN_TIME));
            Put(b, 117, BitConverter.GetBytes(TA_CLOCKOUT_TIME));
            Put(b, 121, BitConverter.GetBytes(TA_GOINGOUT_TIME));
            Put(b, 125, BitConverter.GetBytes(TA_RETURN_TIME));
            b[129] = (byte)TA_RELAY_KEY;
            b[130] = (byte)LOGO_WAIT_TIME;
            b[131] = DOOR_FORCE_ALARM_TIME;
            b[132] = PASSWORD_TIMEOUT;
            return b;
        }

        // Little-endian fields, as the terminal stores them; at most max bytes (null puts nothing).
        private static void Put(byte[] b, int offset, byte[] value, int max = 8)
        {
            // The default max of 8 covers every BitConverter result used here (2 or 4 bytes), so
            // numbers are written whole; the explicit limits cap the addresses and the password.
            if (value != null)
                Buffer.BlockCopy(value, 0, b, offset, Math.Min(value.Length, max));
        }
    }
}

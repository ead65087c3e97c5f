/*
 * Converts a fixed 133-byte device settings block into typed public fields and back again. The
 * byte-array constructor parses through parsingData, while the parameterless one leaves every
 * field at its default for the caller to fill in before calling getSystemDataToByte. The writer
 * uses the same offsets as the reader and undoes its scaling: one is subtracted from the timeouts
 * that were read plus one, and the volume is divided by the ten it was multiplied by. Both
 * directions log the block as hex through fileDataManager after maskPassword zeroes the master
 * password bytes, and both catch and log their own exceptions rather than throwing.
 */
using System;
using System.Data;
using System.Text;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Holds one settings block as public fields. Most numeric settings are kept as strings and go
    /// back through Convert.ToInt16 or Convert.ToInt32 on write, so each must hold text that parses
    /// to a number fitting its byte slot. A field left null converts to 0, because Convert returns
    /// 0 for a null string.
    /// </summary>
    class systemConfig
    {
        public String Language;
        public String Background;
        public String SubInfo;
        public String SetupTimeout;
        public int MessageTimeout;
        public int SoundVolume;
        public String TCPIPPort;
        public String TCPIPMaxConnection;
        public String DHCP;
        public String IPAddress;
        public String GatewayAddress;
        public String SubnetMask;
        public String MACAddress;
        public String MainType;
        public String RS485Speed;
        public String SecurityLevel;
        public String FingerprintView;
        public int FingerprintTimeout;
        public int TamperSWAlarmTime;
        public String RelayDriveEvent;
        public String RelayLockTime;
        public String RelayUnlockTime;
        public int RelayDuration;
        public int DoorOpenAlramTime;
        public String WiegandWidth;
        public String WiegandInterval;
        public String RFCardType;
        public String SystemID;
        public String SystemMasterPassword;
        public String AuthFP;
        public String AuthCard;
        public String AuthIDFP;
        public String AuthIDPW;
        public String AuthCardFP;
        public String AuthCardPW;
        public String AuthIDFPPW;
        public String AuthCardFPPW;
        public String FingerprintInputEvent;
        public String TAMode;
        public String TAFixedKey;
        public String TAClockInTime;
        public String TAClockOutTime;
        public String TAGoingOutTime;
        public String TAReturnTime;
        public String TARelayKey;
        public int SlideShowInterval;
        public int DoorForceOpenAlarmTime;
        public int PasswordTimeout;

        /// <summary>
        /// Never throws for malformed input, because parsingData catches and logs its own failures.
        /// A bad block only shows up in the log and in fields left at their defaults.
        /// </summary>
        public systemConfig(byte[] systemData) 
        {
            parsingData(systemData);
        }

        /// <summary>
        /// Every string field starts null and every int starts 0. SystemMasterPassword in
        /// particular must be set before getSystemDataToByte, since encoding a null password throws
        /// and the writer then returns null.
        /// </summary>
        public systemConfig()
        {

        }

        /// <summary>
        /// Makes a copy for logging with bytes 58 to 77, the master password slot, set to zero.
        /// Arrays that are null or shorter than 78 bytes come back as they are.
        /// </summary>
        private static byte[] maskPassword(byte[] data)
        {
            if (data == null || data.Length < 78)
                return data;
            // Clearing a clone rather than the input means the caller's array and the returned
            // block keep the real password. Only the logged copy is blanked.
            byte[] masked = (byte[])data.Clone();
            Array.Clear(masked, 58, 20);
            return masked;
        }

        /// <summary>
        /// Reads each setting from its fixed offset in a 133-byte layout. getSystemDataToByte
        /// writes the same offsets, so the two methods must be changed together.
        /// </summary>
        private void parsingData(byte[] systemData) 
        {
            try
            {
                // The block is logged before any field is read, so even a block that later fails
                // to parse is recorded, with its password masked.
                fileDataManager.logWriter("parsingData : " + fileDataManager.getHexString(maskPassword(systemData)));

                Language = fileDataManager.HexToString(systemData, 0, 1);
                Background = fileDataManager.HexToString(systemData, 1, 1);
                SubInfo = fileDataManager.HexToString(systemData, 2, 1);
                SetupTimeout = fileDataManager.HexToString(systemData, 3, 1);
                // The stored byte is one less than the timeout, so the value round-trips only
                // while MessageTimeout stays between 1 and 256.
                MessageTimeout = Convert.ToInt16(fileDataManager.HexToString(systemData, 4, 1)) + 1;
                // The volume is stored in tens. A volume of 75 is written as 7 by integer division
                // and reads back as 70.
                SoundVolume = Convert.ToInt16(fileDataManager.HexToString(systemData, 5, 1)) * 10;
                TCPIPPort = fileDataManager.HexToString(systemData, 6, 2);
                TCPIPMaxConnection = fileDataManager.HexToString(systemData, 8, 1);
                DHCP = fileDataManager.HexToString(systemData, 9, 1);
                IPAddress = fileDataManager.HexToAddress(systemData, 10, 4);
                GatewayAddress = fileDataManager.HexToAddress(systemData, 14, 4);
                SubnetMask = fileDataManager.HexToAddress(systemData, 18, 4);
                MACAddress = fileDataManager.HexToMacAddress(systemData, 22, 6);

                MainType = fileDataManager.HexToString(systemData, 28, 1);
                RS485Speed = fileDataManager.HexToString(systemData, 29, 1);
                SecurityLevel = fileDataManager.HexToString(systemData, 30, 1);
                FingerprintView = fileDataManager.HexToString(systemData, 31, 1);
                FingerprintTimeout = Convert.ToInt16(fileDataManager.HexToString(systemData, 32, 1)) + 1;
                TamperSWAlarmTime = Convert.ToInt16(fileDataManager.HexToString(systemData, 33, 1));
                RelayDriveEvent = fileDataManager.HexToString(systemData, 34, 1);
                RelayLockTime = fileDataManager.HexToString(systemData, 35, 4);
                RelayUnlockTime = fileDataManager.HexToString(systemData, 39, 4);
                RelayDuration = Convert.ToInt16(fileDataManager.HexToString(systemData, 43, 2));
                DoorOpenAlramTime = Convert.ToInt16(fileDataManager.HexToString(systemData, 45, 2));
                RFCardType = fileDataManager.HexToString(systemData, 55, 1);
                SystemID = fileDataManager.HexToString(systemData, 56, 2);
                // The password occupies a fixed 20-byte slot padded with zero bytes. Trim('\0')
                // drops that padding, and the write side uses the same Encoding.Default so the
                // text round-trips.
                SystemMasterPassword = Encoding.Default.GetString(systemData, 58, 20).Trim('\0');
                AuthFP = fileDataManager.HexToString(systemData, 78, 4);
                AuthCard = fileDataManager.HexToString(systemData, 82, 4);
                AuthIDFP = fileDataManager.HexToString(systemData, 86, 4);
                AuthIDPW = fileDataManager.HexToString(systemData, 90, 4);
                AuthCardFP = fileDataManager.HexToString(systemData, 94, 4);
                AuthCardPW = fileDataManager.HexToString(systemData, 98, 4);
                AuthIDFPPW = fileDataManager.HexToString(systemData, 102, 4);
                AuthCardFPPW = fileDataManager.HexToString(systemData, 106, 4);
                // These single bytes use byte.ToString(), which gives decimal text of the raw
                // value, so 0x0C becomes "12".
                FingerprintInputEvent = systemData[110].ToString();
                TAMode = systemData[111].ToString();
                TAFixedKey = systemData[112].ToString();
                TAClockInTime = fileDataManager.HexToString(systemData, 113, 4);
                TAClockOutTime = fileDataManager.HexToString(systemData, 117, 4);
                TAGoingOutTime = fileDataManager.HexToString(systemData, 121, 4);
                TAReturnTime = fileDataManager.HexToString(systemData, 125, 4);
                TARelayKey = systemData[129].ToString();
                SlideShowInterval = Convert.ToInt16(systemData[130].ToString());
                DoorForceOpenAlarmTime = Convert.ToInt16(systemData[131].ToString());
                // Traced: a stored byte 4 becomes "4", then 4, then 5. getSystemDataToByte writes
                // (byte)(5 - 1), which is 4 again.
                PasswordTimeout = Convert.ToInt16(systemData[132].ToString()) + 1;
            }
            catch (Exception e)
            {
                // When an exception is caught, fields read before the failing step keep their
                // parsed values and later ones keep their defaults. The constructor still returns
                // normally.
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
            }            
        }

        /// <summary>
        /// Builds a new block from the current fields. Any conversion that throws, such as
        /// non-numeric text, an overflow or a null password, is logged and turns the result into
        /// null.
        /// </summary>
        public byte[] getSystemDataToByte()
        {
            byte[] systemConfig = null;
            byte[] temp = null;

            try
            {
                // The new array is all zeros, so offsets that no step writes, and unused password
                // bytes, go out as zero.
                systemConfig = new byte[133];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(Language);
                systemConfig[0] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(Background);
                systemConfig[1] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(SubInfo);
                systemConfig[2] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(SetupTimeout);
                systemConfig[3] = temp[0];

                temp = new byte[1];
                // In the default unchecked context the byte cast wraps, so a MessageTimeout of 0
                // would be written as 255.
                temp[0] = (byte)(MessageTimeout - 1);
                systemConfig[4] = temp[0];

                temp = new byte[1];
                // The division truncates, so any part of the volume below ten is lost on write.
                temp[0] = (byte)(SoundVolume / 10);
                systemConfig[5] = temp[0];

                // Convert.ToUInt16 restricts the port to 0 to 65535. Text outside that range
                // throws OverflowException, which the catch below turns into a null result.
                temp = fileDataManager.long2Byte(Convert.ToUInt16(TCPIPPort), 2);
                Buffer.BlockCopy(temp, 0, systemConfig, 6, 2);

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(TCPIPMaxConnection);
                systemConfig[8] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(DHCP);
                systemConfig[9] = temp[0];

                temp = fileDataManager.AddressToHex(IPAddress);
                Buffer.BlockCopy(temp, 0, systemConfig, 10, 4);

                temp = fileDataManager.AddressToHex(GatewayAddress);
                Buffer.BlockCopy(temp, 0, systemConfig, 14, 4);

                temp = fileDataManager.AddressToHex(SubnetMask);
                Buffer.BlockCopy(temp, 0, systemConfig, 18, 4);

                // BlockCopy takes six bytes, so MacAddressToHex must return at least six.
                temp = fileDataManager.MacAddressToHex(MACAddress);
                Buffer.BlockCopy(temp, 0, systemConfig, 22, 6);

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(MainType);
                systemConfig[28] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(RS485Speed);
                systemConfig[29] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(SecurityLevel);
                systemConfig[30] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(FingerprintView);
                systemConfig[31] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)(FingerprintTimeout - 1);
                systemConfig[32] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)TamperSWAlarmTime;
                systemConfig[33] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(RelayDriveEvent);
                systemConfig[34] = temp[0];

                // long2Byte is called without a length here, and the copy then takes four bytes
                // from what it returns.
                temp = fileDataManager.long2Byte(Convert.ToInt32(RelayLockTime));
                Buffer.BlockCopy(temp, 0, systemConfig, 35, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(RelayUnlockTime));
                Buffer.BlockCopy(temp, 0, systemConfig, 39, 4);

                temp = fileDataManager.long2Byte(RelayDuration, 2);
                Buffer.BlockCopy(temp, 0, systemConfig, 43, 2);

                temp = fileDataManager.long2Byte(DoorOpenAlramTime, 2);
                Buffer.BlockCopy(temp, 0, systemConfig, 45, 2);

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(RFCardType);
                systemConfig[55] = temp[0];

                temp = fileDataManager.long2Byte(Convert.ToInt32(SystemID), 2);
                Buffer.BlockCopy(temp, 0, systemConfig, 56, 2);

                // A password shorter than 20 encoded bytes leaves the rest of its slot zero, which
                // parsingData trims away when the block is read back.
                temp = Encoding.Default.GetBytes(SystemMasterPassword);
                Buffer.BlockCopy(temp, 0, systemConfig, 58, temp.Length);

                temp = fileDataManager.long2Byte(Convert.ToInt32(AuthFP), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 78, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(AuthCard), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 82, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(AuthIDFP), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 86, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(AuthIDPW), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 90, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(AuthCardFP), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 94, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(AuthCardPW), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 98, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(AuthIDFPPW), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 102, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(AuthCardFPPW), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 106, 4);

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(FingerprintInputEvent);
                systemConfig[110] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(TAMode);
                systemConfig[111] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(TAFixedKey);
                systemConfig[112] = temp[0];

                temp = fileDataManager.long2Byte(Convert.ToInt32(TAClockInTime), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 113, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(TAClockOutTime), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 117, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(TAGoingOutTime), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 121, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(TAReturnTime), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 125, 4);

                temp = fileDataManager.long2Byte(Convert.ToInt32(TARelayKey), 4);
                Buffer.BlockCopy(temp, 0, systemConfig, 129, 4);

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(SlideShowInterval);
                systemConfig[130] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)Convert.ToInt16(DoorForceOpenAlarmTime);
                systemConfig[131] = temp[0];

                temp = new byte[1];
                temp[0] = (byte)(PasswordTimeout - 1);
                systemConfig[132] = temp[0];

                // Only the masked copy is logged. The returned array still carries the real
                // password bytes.
                fileDataManager.logWriter("getSystemDataToByte : " + fileDataManager.getHexString(maskPassword(systemConfig)));
            }
            catch (Exception e)
            {
                // After a logged failure the caller receives null, not a block whose offsets after
                // the failing field are left zero.
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
                systemConfig = null;
            }
            // The result is either a full 133-byte block or null, so callers must check for null
            // before sending or storing it.
            return systemConfig;
        }
    }
}

/*
 * Decodes a fixed-layout binary device reply into readable strings: numbers in decimal, addresses
 * in dotted form, the MAC as colon-separated hex and the version as text. The buffer must hold at
 * least 39 bytes, since offsets 0 to 38 are read.
 */
using System;
using System.Text;

namespace DoorManager
{
    class deviceData
    {
        public string deviceID;
        public string port;
        public string IPAddress;
        public string gateway;
        public string subnetMask;
        public string MaxConn;
        public string MacAddress;
        public string Version;
        public deviceData(byte[] data)
        {
            parseData(data);
        }
        
        private void parseData(byte[] data)
        {
            // Multi-byte numbers are little-endian: the bytes 0x34, 0x12 are reversed to hex 1234
            // and give "4660".
            deviceID = fileDataManager.HexToString(data,0,2);
            port = fileDataManager.HexToString(data, 2, 2);
            // Each address octet is one byte shown in decimal, so 0xC0 becomes "192".
            IPAddress = fileDataManager.HexToString(data, 4, 1) + "." + fileDataManager.HexToString(data, 5, 1) + "." + fileDataManager.HexToString(data, 6, 1) + "." + fileDataManager.HexToString(data, 7, 1);
            gateway = fileDataManager.HexToString(data, 8, 1) + "." + fileDataManager.HexToString(data, 9, 1) + "." + fileDataManager.HexToString(data, 10, 1) + "." + fileDataManager.HexToString(data, 11, 1);
            subnetMask = fileDataManager.HexToString(data, 12, 1) + "." + fileDataManager.HexToString(data, 13, 1) + "." + fileDataManager.HexToString(data, 14, 1) + "." + fileDataManager.HexToString(data, 15, 1);
            MaxConn = fileDataManager.HexToString(data, 16, 1);
            MacAddress =  fileDataManager.hexConvert(data[17]) + ":" + fileDataManager.hexConvert(data[18]) + ":" + fileDataManager.hexConvert(data[19]) + ":" + fileDataManager.hexConvert(data[20]) + ":"
                + fileDataManager.hexConvert(data[21]) + ":" + fileDataManager.hexConvert(data[22]);
            // The 16-byte version field is decoded with the system's default code page, and its
            // NUL padding is trimmed.
            Version = System.Text.Encoding.Default.GetString(data,23,16).TrimEnd('\0');
        }
    }
}

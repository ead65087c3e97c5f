/*
 * Property holder for a device. ToString puts ID, serial, address, port and access token on one
 * line, leaving out LAST_DT, LAST_OP and PREPARED.
 */
using System;

namespace ZenneLix.NTimekeeper3
{
    public class UnregCvtDevice
    {
        public string ID { get; set; }
        public string SERIAL { get; set; }
        public string IP_ADDR { get; set; }
        public int PORT { get; set; }
        public string ACCESS_TOKEN { get; set; }
        public DateTime LAST_DT { get; set; }
        public string LAST_OP { get; set; }
        public bool PREPARED { get; set; }

        public override string ToString()
        {
            return $"Unregistered CVT Device ID [{ID}] Serial [{SERIAL}] IP Addr [{IP_ADDR}] Port [{PORT}] Token [{ACCESS_TOKEN}]";
        }
    }
}

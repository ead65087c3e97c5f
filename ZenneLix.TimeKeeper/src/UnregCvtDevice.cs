/*
 * Holds identity, address, token and last-activity fields for an unregistered device, and ToString
 * gives a one-line summary of them.
 */
using System;

namespace ZenneLix.TimeKeeper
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

        /// <summary>
        /// Includes only the ID, serial, address, port and token; LAST_DT, LAST_OP and PREPARED are
        /// left out of the text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Unregistered CVT Device ID [{0}] Serial [{1}] IP Addr [{2}] Port [{3}] Token [{4}]",ID, SERIAL, IP_ADDR, PORT, ACCESS_TOKEN);
        }
    }
}

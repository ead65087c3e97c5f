/*
 * Reads a fixed set of header names from a NameValueCollection into typed properties and writes
 * them back out as text. ParseHeader fills the properties in place and reports success as a bool.
 * ToString renders whatever values the properties hold at the time, including any that ParseHeader
 * left behind.
 */
using System;
using System.Collections.Specialized;
using System.Text;

namespace ZenneLix.TimeKeeper
{
    public class FRHeader
    {
        public string ContentType { get; set; }
        public string PacketVersion { get; set; }
        public int EncoderKeyVersion { get; set; }
        public string Serial { get; set; }
        public string CustID { get; set; }
        public int ReaderID { get; set; }
        public string ReaderIPPort { get; set; }
        public string AccessToken { get; set; }


        /// <summary>
        /// Matching is exact and case-sensitive, and names not listed here are ignored. When a key
        /// carries several values, each one overwrites the last, so the final value wins.
        /// Properties whose names are absent from the collection keep their earlier values.
        /// </summary>
        public bool ParseHeader(NameValueCollection nvc)
        {
            bool b = false;

            try
            {
                foreach (string key in nvc.Keys)
                {
                    foreach (string value in nvc.GetValues(key))
                    {                        
                        if (key.Equals("Content-Type")) { ContentType = value; }
                        else if (key.Equals("Packet-Version")) { PacketVersion = value; }                            
                        else if (key.Equals("EncoderKey-Version")) { EncoderKeyVersion = int.Parse(value); }
                        else if (key.Equals("serial")) {  Serial = value; }
                        else if (key.Equals("cust_id")) { CustID = value; }
                        else if (key.Equals("reader_id")) { ReaderID = int.Parse(value); }
                        else if (key.Equals("reader_ipport")) { ReaderIPPort = value; }
                        else if (key.Equals("access_token")) {  AccessToken = value; }
                        else { }
                    }
                }
                b = true;
            }
            catch (Exception ex)
            {
                // The exception is reported only on the console; the caller learns of it through
                // the false return value.
                Console.WriteLine(ex.Message);
            }

            if (b)
            {
            }
            else
                Console.WriteLine("Parse Header fail.");

            return b;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("Content-Type: {0}", ContentType).AppendLine();
            sb.AppendFormat("Packet-Version: {0}", PacketVersion).AppendLine();
            sb.AppendFormat("EncoderKey-Version: {0}", EncoderKeyVersion).AppendLine();
            // The lines use the same header names that ParseHeader reads, but reader_id is written
            // before serial rather than in parsing order.
            sb.AppendFormat("reader_id: {0}", ReaderID).AppendLine();
            sb.AppendFormat("serial: {0}", Serial).AppendLine();
            sb.AppendFormat("cust_id: {0}", CustID).AppendLine();
            sb.AppendFormat("reader_ipport: {0}", ReaderIPPort).AppendLine();
            sb.AppendFormat("access_token: {0}", AccessToken).AppendLine();

            return sb.ToString();
        }

    }   
}

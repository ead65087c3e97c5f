/*
 * Builds and parses fixed-width ASCII messages: a 100-byte header, a request carrying eight date
 * digits and a one-byte flag, and a response made of that header followed by 305-byte
 * semicolon-delimited overtime rows. SWRequest parses an incoming buffer and reads its header
 * through SWHeader's byte-array constructor. It exposes if_id and msg_key, the same two values
 * SWResponse's constructor takes. SWResponse collects SWOvertimeRow entries, added directly or
 * mapped from NICEOvertimeReport objects. Its GetBytes serializes the rows first, then stamps the
 * count, code 200, the current time and the row-buffer length into the header and puts the header
 * in front.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using System.IO;
using NLog;

namespace ZenneLix.NTimekeeper3.Overtime
{
    /// <summary>
    /// Each header field is kept in its own ASCII byte array. Numeric properties write zero-padded
    /// digits and read them back with Convert.ToInt32, so a field holding non-digits throws when
    /// read.
    /// </summary>
    public class SWHeader
    {
        /// <summary>
        /// The widths 8+10+25+14+3+8+32 add up to the 100 bytes that GetBytes writes.
        /// </summary>
        private byte[] _msg_length = new byte[8];
        private byte[] _if_id = new byte[10];
        private byte[] _msg_key = new byte[25];
        private byte[] _tr_dt = new byte[14];
        private byte[] _res_code = new byte[3];
        private byte[] _res_cnt = new byte[8];
        private byte[] _reserved = new byte[32];

        public int msg_length
        {
            get
            {
                return Convert.ToInt32(Encoding.ASCII.GetString(_msg_length));
            }
            set
            {
                // Pads to eight digits, so 917 becomes "00000917"; the getter parses this text
                // back.
                string s = string.Format("{0:00000000}", value);
                Buffer.BlockCopy(Encoding.ASCII.GetBytes(s), 0, _msg_length, 0, 8);
            }
        }
        public string if_id
        {
            get
            {
                return Encoding.ASCII.GetString(_if_id);
            }
            set
            {
                // Copies exactly 10 bytes, so the value must have at least 10 ASCII characters;
                // any extra characters are dropped.
                Buffer.BlockCopy(Encoding.ASCII.GetBytes(value), 0, _if_id, 0, 10);
            }
        }
        public string msg_key
        {
            get
            {
                return Encoding.ASCII.GetString(_msg_key);
            }
            set
            {
                // Copies exactly 25 bytes, so shorter values throw and longer ones are cut.
                Buffer.BlockCopy(Encoding.ASCII.GetBytes(value), 0, _msg_key, 0, 25);
            }
        }
        public string tr_dt
        {
            get
            {
                return Encoding.ASCII.GetString(_tr_dt);
            }
            set
            {
                // Copies exactly 14 bytes, which matches the yyyyMMddHHmmss stamp that SWResponse
                // writes.
                Buffer.BlockCopy(Encoding.ASCII.GetBytes(value), 0, _tr_dt, 0, 14);
            }
        }
        public int res_code
        {
            get
            {
                return Convert.ToInt32(Encoding.ASCII.GetString(_res_code));
            }
            set
            {
                // Pads to three digits, so 200 becomes "200".
                string s = string.Format("{0:000}", value);
                Buffer.BlockCopy(Encoding.ASCII.GetBytes(s), 0, _res_code, 0, 3);
            }
        }
        public int res_cnt
        {
            get
            {
                return Convert.ToInt32(Encoding.ASCII.GetString(_res_cnt));
            }
            set
            {
                string s = string.Format("{0:00000000}", value);
                Buffer.BlockCopy(Encoding.ASCII.GetBytes(s), 0, _res_cnt, 0, 8);
            }
        }
        public string reserved
        {
            get
            {
                return Encoding.ASCII.GetString(_reserved);
            }
        }

        /// <summary>
        /// Fills the reserved block with spaces (byte 32); all other fields start as zero bytes.
        /// </summary>
        public SWHeader()
        {
            for (int i = 0; i < 32; i++)
            {
                _reserved[i] = (byte)32;
            }        
        }

        /// <summary>
        /// Reads the first 68 bytes at the same offsets GetBytes writes. Bytes 68 to 99 are not
        /// read, and reserved is reset to spaces instead.
        /// </summary>
        public SWHeader(byte[] bytes)
        {
            Buffer.BlockCopy(bytes, 0, _msg_length, 0, 8);
            Buffer.BlockCopy(bytes, 8, _if_id, 0, 10);
            Buffer.BlockCopy(bytes, 18, _msg_key, 0, 25);
            Buffer.BlockCopy(bytes, 43, _tr_dt, 0, 14);
            Buffer.BlockCopy(bytes, 57, _res_code, 0, 3);
            Buffer.BlockCopy(bytes, 60, _res_cnt, 0, 8);

            for (int i = 0; i < 32; i++)
            {
                _reserved[i] = (byte)32;
            }
        }

        public byte[] GetBytes() {
            byte[] bytes = new byte[100]; // header 길이:100
            Buffer.BlockCopy(_msg_length, 0, bytes, 0, 8);
            Buffer.BlockCopy(_if_id, 0, bytes, 8, 10);
            Buffer.BlockCopy(_msg_key, 0, bytes, 18, 25);
            Buffer.BlockCopy(_tr_dt, 0, bytes, 43, 14);
            Buffer.BlockCopy(_res_code, 0, bytes, 57, 3);
            Buffer.BlockCopy(_res_cnt, 0, bytes, 60, 8);
            // Reserved fills offsets 68 to 99, which closes the 100-byte header.
            Buffer.BlockCopy(_reserved, 0, bytes, 68, 32);
            return bytes;

        }

        /// <summary>
        /// Lists every field except reserved; the numeric lines go through the parsing getters.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("msg_length [{0}]", msg_length).AppendLine();
            sb.AppendFormat("if_id [{0}]", Encoding.ASCII.GetString(_if_id)).AppendLine();
            sb.AppendFormat("msg_key [{0}]", Encoding.ASCII.GetString(_msg_key)).AppendLine();
            sb.AppendFormat("tr_dt [{0}]", tr_dt).AppendLine();
            sb.AppendFormat("res_code [{0}]", res_code).AppendLine();
            sb.AppendFormat("res_cnt [{0}]", res_cnt).AppendLine();
            return sb.ToString();
        }
    }

    /// <summary>
    /// Parsed view of an incoming request: a 100-byte header, eight ASCII date digits at offsets
    /// 100 to 107, and a flag byte.
    /// </summary>
    public class SWRequest
    {
        private SWHeader _header;
        private byte[] _inq_ymd = new byte[8];
        /// <summary>
        /// 'A' stays in place when the parameterless constructor is used; the byte-array
        /// constructor overwrites it.
        /// </summary>
        private byte _bsn_se = (byte)'A';

        public string inq_ymd
        {
            get
            {
                return Encoding.ASCII.GetString(_inq_ymd);
            }
        }

        public DateTime inq_date
        {
            get
            {
                // Splits the yyyyMMdd-shaped text into year (characters 0-3), month (4-5) and day
                // (6-7). Non-digits or an impossible day or month throw.
                int iYear = Convert.ToInt32(Encoding.ASCII.GetString(_inq_ymd, 0, 4));
                int iMonth = Convert.ToInt32(Encoding.ASCII.GetString(_inq_ymd, 4, 2));
                int iDay = Convert.ToInt32(Encoding.ASCII.GetString(_inq_ymd, 6, 2));
                return new DateTime(iYear, iMonth, iDay);
            }
        }

        public byte bsn_se
        {
            get
            {
                return _bsn_se;
            }
        }


        /// <summary>
        /// Leaves the header null, so GetIf_Id, GetMsg_Key and ToString work only after the
        /// byte-array constructor.
        /// </summary>
        public SWRequest()
        {
        }

        /// <summary>
        /// The buffer must hold at least 108 bytes: the header plus the eight date digits.
        /// </summary>
        public SWRequest(byte[] bytes)
        {
            byte[] headerBuffer = new byte[100];
            Buffer.BlockCopy(bytes, 0, headerBuffer, 0, 100);
            _header = new SWHeader(headerBuffer);
            Buffer.BlockCopy(bytes, 100, _inq_ymd, 0, 8);
            // The flag comes from the last byte of whatever length arrives, not from a fixed
            // offset; in a 109-byte request that is index 108.
            _bsn_se = bytes[bytes.Length-1];
        }

        public string GetIf_Id()
        {
            return _header.if_id;
        }

        public string GetMsg_Key()
        {
            return _header.msg_key;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(_header.ToString());
            sb.AppendFormat("inq_ymd [{0}]", inq_ymd).AppendLine();
            sb.AppendFormat("bsn_se [{0}]", (char)_bsn_se).AppendLine();
            return sb.ToString();
        }
    }

    /// <summary>
    /// One overtime record held as seven fixed-width ASCII fields; unfilled bytes stay zero until
    /// GetBytes turns them into spaces.
    /// </summary>
    public class SWOvertimeRow
    {
        private byte[] _dpp_id = new byte[20];
        private byte[] _exec_work_ymd = new byte[8];
        private byte[] _work_st_tm = new byte[4];
        private byte[] _work_end_tm = new byte[4];
        private byte[] _work_dtl = new byte[255];
        private byte[] _exec_work_pd = new byte[4];
        private byte[] _sd_pd = new byte[4];

        public string DPP_ID
        {
            get
            {
                // Trims the zero padding left behind when fewer than 20 characters were stored.
                return Encoding.ASCII.GetString(_dpp_id).Trim('\0');
            }
        }

        public string EXEC_WORK_YMD
        {
            get
            {
                return Encoding.ASCII.GetString(_exec_work_ymd);
            }
        }
        public string WORK_ST_TM
        {
            get
            {
                return Encoding.ASCII.GetString(_work_st_tm);
            }
        }
        public string WORK_END_TM
        {
            get
            {
                return Encoding.ASCII.GetString(_work_end_tm);
            }
        }
        public string WORK_DTL
        {
            get
            {
                // Trims the zeros that follow a short or empty work detail.
                return Encoding.ASCII.GetString(_work_dtl).Trim('\0');
            }
        }
        public string EXEC_WORK_PD
        {
            get
            {
                return Encoding.ASCII.GetString(_exec_work_pd);
            }
        }
        public string SD_PD
        {
            get
            {
                return Encoding.ASCII.GetString(_sd_pd);
            }
        }

        public SWOvertimeRow()
        {

        }

        /// <summary>
        /// dpp_id is copied at its own length, so it may have 0 to 20 characters. exec_work_ymd
        /// needs at least 8 characters and the four time and period strings at least 4; extra
        /// characters are dropped.
        /// </summary>
        public SWOvertimeRow(string dpp_id, string exec_work_ymd, string work_st_tm, string work_end_tm, string work_dtl, string exec_work_pd, string sd_pd)
        {
            Buffer.BlockCopy(Encoding.ASCII.GetBytes(dpp_id), 0, _dpp_id, 0, dpp_id.Length); // 20
            Buffer.BlockCopy(Encoding.ASCII.GetBytes(exec_work_ymd), 0, _exec_work_ymd, 0, 8);  // 8
            Buffer.BlockCopy(Encoding.ASCII.GetBytes(work_st_tm), 0, _work_st_tm, 0, 4);  // 4
            Buffer.BlockCopy(Encoding.ASCII.GetBytes(work_end_tm), 0, _work_end_tm, 0, 4);  // 4

            // An empty work_dtl is skipped and leaves all 255 bytes zero; text longer than 255
            // characters throws.
            byte[] workDtlBytes = Encoding.ASCII.GetBytes(work_dtl);
            if (workDtlBytes.Length > 0)
            {
                Buffer.BlockCopy(workDtlBytes, 0, _work_dtl, 0, workDtlBytes.Length);  // 255
            }

            Buffer.BlockCopy(Encoding.ASCII.GetBytes(exec_work_pd), 0, _exec_work_pd, 0, 4);  // 4
            Buffer.BlockCopy(Encoding.ASCII.GetBytes(sd_pd), 0, _sd_pd, 0, 4);  // 4
        }

        /// <summary>
        /// Layout: dpp_id at 0-19, exec_work_ymd at 21-28, start at 30-33, end at 35-38, work_dtl
        /// at 40-294, exec_work_pd at 296-299 and sd_pd at 301-304, with ';' at 20, 29, 34, 39, 295
        /// and 300. That is 299 data bytes plus six separators, 305 in all.
        /// </summary>
        public byte[] GetBytes()
        {
            byte[] bytes = new byte[305];

            Buffer.BlockCopy(_dpp_id, 0, bytes, 0, 20);
            bytes[20] = (byte)';';

            Buffer.BlockCopy(_exec_work_ymd, 0, bytes, 21, 8);
            bytes[29] = (byte)';';

            // A start time of "0000" is sent as "----". This rewrites the stored field, so
            // WORK_ST_TM and ToString show "----" after the first call.
            if (Encoding.ASCII.GetString(_work_st_tm).Equals("0000"))
            {
                _work_st_tm[0] = (byte)'-';
                _work_st_tm[1] = (byte)'-';
                _work_st_tm[2] = (byte)'-';
                _work_st_tm[3] = (byte)'-';
            }
            Buffer.BlockCopy(_work_st_tm, 0, bytes, 30, 4);
            bytes[34] = (byte)';';

            // The end time gets the same "0000" to "----" replacement, which also persists in the
            // field.
            if (Encoding.ASCII.GetString(_work_end_tm).Equals("0000"))
            {
                _work_end_tm[0] = (byte)'-';
                _work_end_tm[1] = (byte)'-';
                _work_end_tm[2] = (byte)'-';
                _work_end_tm[3] = (byte)'-';
            }
            Buffer.BlockCopy(_work_end_tm, 0, bytes, 35, 4);

            bytes[39] = (byte)';';  // remark 길이 255 고정

            Buffer.BlockCopy(_work_dtl, 0, bytes, 40, 255);
            bytes[295] = (byte)';';

            Buffer.BlockCopy(_exec_work_pd, 0, bytes, 296, 4);
            bytes[300] = (byte)';';

            Buffer.BlockCopy(_sd_pd, 0, bytes, 301, 4);

            // Runs after all copies, so the zero padding of dpp_id and work_dtl goes out as
            // spaces; a 5-character dpp_id leaves bytes 5-19 as spaces.
            for(int i = 0; i < 305; i++)
            {
                if(bytes[i] == (byte)0)
                {
                    bytes[i] = (byte)' ';
                }
            }

            return bytes;
        }

        public override string ToString()
        {
            return string.Format("dpp_id [{0}] exec_work_ymd [{1}] work_st_tm [{2}] work_end_tm [{3}] work_dtl [{4}] exec_work_pd [{5}] sd_pd [{6}]",
                DPP_ID, EXEC_WORK_YMD, WORK_ST_TM, WORK_END_TM, WORK_DTL, EXEC_WORK_PD, SD_PD);
        }
    }

    /// <summary>
    /// Collects the rows for one reply. The header gets if_id and msg_key at construction and its
    /// remaining fields in GetBytes.
    /// </summary>
    public class SWResponse
    {
        
        SWHeader _header = new SWHeader();
        /// <summary>
        /// Created on the first AddOvertimeRow call, so null means no rows have been added.
        /// </summary>
        List<SWOvertimeRow> lOvertime;

        public SWResponse(string if_id, string msg_key)
        {
            _header.if_id = if_id;
            _header.msg_key = msg_key;
        }

        public void AddOvertimeRow(SWOvertimeRow row)
        {
            if (lOvertime == null)
            {
                lOvertime = new List<SWOvertimeRow>();
            }
            lOvertime.Add(row);
        }

        static Logger log = LogManager.GetCurrentClassLogger();
        public void AddOvertimeRow(NICEOvertimeReport row)
        {
            if (lOvertime == null)
            {
                lOvertime = new List<SWOvertimeRow>();
            }
            // Maps privateID, WorkDate, StartHM, EndHM, TOvertimeHM and OvertimeHM onto the row
            // fields in constructor order, with an empty work detail. The row constructor's length
            // rules apply to each value.
            SWOvertimeRow newRow = new SWOvertimeRow(row.privateID, row.WorkDate, row.StartHM, row.EndHM, "", row.TOvertimeHM, row.OvertimeHM);
            lOvertime.Add(newRow);

            log.Debug(newRow.ToString());
        }

        public int GetRowCount()
        {
            int iRowCount = 0;
            if (lOvertime != null)
            {
                iRowCount = lOvertime.Count;
            }
            return iRowCount;
        }
  
        public byte[] GetBytes()
        {
            byte[] fullbytes = null;
            byte[] headerBuffer = null;
            byte[] rowBuffer = null;

            if (lOvertime != null)
            {
                int count = lOvertime.Count;
                using (MemoryStream ms = new MemoryStream())
                {
                    for (int i = 0; i < count; i++)
                    {
                        SWOvertimeRow row = lOvertime[i];
                        byte[] b = row.GetBytes();
                        ms.Write(b, 0, b.Length);
                        // Separators go only between rows, so three rows give 3×305 + 2 = 917
                        // bytes.
                        if (i + 1 < count)
                        {
                            ms.WriteByte((byte)';');
                        }
                    }
                    rowBuffer = ms.ToArray();
                }

                if (rowBuffer != null)
                {
                    // The header is filled only after the rows because msg_length counts the row
                    // bytes alone, not the 100 header bytes. Each call restamps tr_dt with the
                    // current time.
                    _header.res_cnt = count;
                    _header.res_code = 200;
                    _header.tr_dt = DateTime.Now.ToString("yyyyMMddHHmmss");
                    _header.msg_length = rowBuffer.Length;
                    headerBuffer = _header.GetBytes();

                    using (MemoryStream ms = new MemoryStream())
                    {
                        ms.Write(headerBuffer, 0, headerBuffer.Length);
                        ms.Write(rowBuffer, 0, rowBuffer.Length);
                        fullbytes = ms.ToArray();
                    }
                }
            }
            else
            {
                // With no rows added, the reply is the 100-byte header alone, with count and
                // length set to zero.
                _header.res_cnt = 0;
                _header.res_code = 200;
                _header.tr_dt = DateTime.Now.ToString("yyyyMMddHHmmss");
                _header.msg_length = 0;
                headerBuffer = _header.GetBytes();
                fullbytes = headerBuffer;
            }
            return fullbytes;
        }

    }
}

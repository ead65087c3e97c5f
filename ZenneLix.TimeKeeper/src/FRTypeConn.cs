/*
 * Two plain data holders: FRTypeConn carries company, address, port, type and serial fields, and
 * FR_Response carries a result code and a message.
 */
namespace ZenneLix.TimeKeeper
{
    public class FRTypeConn
    {
        public string CompanyName { get; set; }
        public string FPSystemID { get; set; }
        public string FPUseType { get; set; }
        public string FPIP { get; set; }
        public int FPSystemPort { get; set; }
        public string FPLocation { get; set; }
        public int DevicType { get; set; }
        public string Serial { get; set; }

    }
    public class FR_Response
    {
        public string resultCode { get; set; }
        public string resultMessage { get; set; }

        /// <summary>
        /// Defaults to "1000" and "succeed", matching FRActions.FR_SUCCEED, so a new response
        /// reports success unless a caller overwrites it.
        /// </summary>
        public FR_Response()
        {
            resultCode = "1000";
            resultMessage = "succeed";
        }
    }
}

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// NTimekeeper3's name for the terminal client (TimeKeeper's FPClient). It differs only in the
    /// live-log event: NTimekeeper3's subscribers take 11 strings, without the photo ID, so this class
    /// raises its own UpdateLogToListHandlerAction from every event of the 12-string one.
    /// </summary>
    internal class FPClient : ZenneLix.TimeKeeper.FPClient
    {
        public new delegate void UpdateLogToListHandler(string SignalType, string FPUseType, string userID, string userAuthID, string userName, string FTEventTime, string FTEventType, string FPIP, string FPID, string FPLocation, string userDepartment);
        public static new event UpdateLogToListHandler UpdateLogToListHandlerAction = null;

        static FPClient()
        {
            ZenneLix.TimeKeeper.FPClient.UpdateLogToListHandlerAction += (SignalType, FPUseType, userID, userAuthID, userName, FTEventTime, FTEventType, FPIP, FPID, FPLocation, userDepartment, photoID) =>
            {
                UpdateLogToListHandler newEvent = UpdateLogToListHandlerAction;
                if (newEvent != null)
                    newEvent(SignalType, FPUseType, userID, userAuthID, userName, FTEventTime, FTEventType, FPIP, FPID, FPLocation, userDepartment);
            };
        }

        public FPClient(FPInfo info) : base(info) { }
        public FPClient(string CompanyName, string FPSystemID, string FPIP, string FPPort, string FPLocation) : base(CompanyName, FPSystemID, FPIP, FPPort, FPLocation) { }
        public FPClient(string CompanyName, string FPSystemID, string FPIP, string FPPort, string FPLocation, string FPUseType) : base(CompanyName, FPSystemID, FPIP, FPPort, FPLocation, FPUseType) { }
        public FPClient(string FPIP, string FPPort) : base(FPIP, FPPort) { }
    }
}

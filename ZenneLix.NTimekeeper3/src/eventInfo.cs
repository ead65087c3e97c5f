using System;


namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// LOG Information
    /// </summary>
    class eventInfo
    {
        public string FPtype;
        /// <summary>
        /// Event 날짜 시간
        /// </summary>
        public DateTime dtEventDate;
        /// <summary>
        ///이벤트 종류 
        /// </summary>
        public string eventType;
        /// <summary>
        /// 인증 모드
        /// </summary>
        public string stMode;
        /// <summary>
        /// 인증 결과 모드
        /// </summary>
        public string stStatus;
        /// <summary>
        /// TA
        /// </summary>
        public string stTA;
        /// <summary>
        /// 1:7 인증 성공실패때 OAM의 ID값, 1:1 인증때는 인증시 입력한 아이디(장치로부터는 받지 못함) ex) ID를 조회해 관리프로그램에서 한번더 저장해야할때 사용한다.
        /// </summary>
        public string stAuthID;
        /// <summary>
        /// FP IP
        /// </summary>
        public string FPIP;
        /// <summary>
        /// FP Location
        /// </summary>
        public string FPLocation;
        /// <summary>
        /// Original Photo Data
        /// </summary>
        public byte[] Photo;

        /// <summary>
        /// PhotoID
        /// </summary>
        public string PhotoID;
        public string userRFID;
        /// <summary>
        /// FP ID
        /// </summary>
        public string FPSystemID;

        /// <summary>
        /// Builds a log entry from terminal fields; Photo stays null.
        /// </summary>
        public eventInfo(string FPtype, DateTime dtEventDate, string eventType, string stMode, string stStatus, string stTA, string stAuthID, string FPIP, string FPLocation, string PhotoID, string userRFID, string FPSystemID)
        {
            this.FPtype = FPtype;
            this.dtEventDate = dtEventDate;
            this.eventType = eventType;
            this.stMode = stMode;
            this.stStatus = stStatus;
            this.stTA = stTA;
            this.stAuthID = stAuthID;
            this.FPIP = FPIP;
            this.FPLocation = FPLocation;
            this.PhotoID = PhotoID;
            this.userRFID = userRFID;
            this.FPSystemID = FPSystemID;            
        }

        /// <summary>
        /// Photo-only entry: every other field stays null, and the given array is kept as the same
        /// reference, not copied.
        /// </summary>
        public eventInfo(DateTime dtEventDate, byte[] Photo)
        {
            this.dtEventDate = dtEventDate;
            this.Photo = Photo;
        }
    }
}

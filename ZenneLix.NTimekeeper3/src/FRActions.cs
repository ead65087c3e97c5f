using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Request action names for the terminal protocol. The number in each field name matches the
    /// numbered item in its comment; numbers not listed have no entry.
    /// </summary>
    public static class FRActions
    {
        /// <summary>
        /// Success result code, kept as the text "1000", so comparisons must be string comparisons,
        /// not numeric ones.
        /// </summary>
        public static string FR_SUCCEED = "1000";
        public static string FR_ERROR = "";

        /// <summary>
        /// Fields are static but not readonly, so an assignment anywhere changes the name for every
        /// later lookup.
        /// </summary>
        public static string FR01_ACTION = "connect.do";            //1. 접속 설정
        public static string FR03_ACTION = "connection-check.do";   //3. 접속 확인
        public static string FR04_ACTION = "event-result.do";       //4. 출석 전송 결과 수신
        public static string FR07_ACTION = "user-list-get.do";      //7. 사번 정보 요청
        public static string FR08_ACTION = "user-group-info.do";    //8. 부서 정보 요청
        public static string FR09_ACTION = "device-status.do";      //9. 디바이스 상태 요청
        public static string FR21_ACTION = "user-inout-log.do";     //21. 출퇴근 로그 요청
        public static string FR32_ACTION = "user-data-get.do";      //32. 등록된 사용자 생체(Face, Finger) 정보 요청
        public static string FR33_ACTION = "user-data-send.do";     //33. 디바이스에 생체 데이터 등록 요청
        public static string FR34_ACTION = "user-data-del.do";      //34. 사용자 생체 데이터 삭제 요청
        public static string FR35_ACTION = "user-enroll.do";        //35. 등록 모드 시작 명령
        public static string FR36_ACTION = "user-deleted.do";       //36. ID 삭제 명령
        public static string FR37_ACTION = "run-enroll-mode.do";    //37. Face 등록 모드 명령
        public static string FR38_ACTION = "user-data-update.do";   //38. 사용자 생체정보 수정 명령
        public static string FR39_ACTION = "user-regist-check.do";  //39. 생체정보 수집 여부 확인
        public static string FR44_ACTION = "device-fw-update.do";   //44. FW 파일 전송
        public static string FR58_ACTION = "time-set.do";           //58. 단말 시간 설정 명령.
        public static string FR59_ACTION = "device-set.do";         //59. Setting 키 명령
        public static string FR61_ACTION = "system-set.do";         //61. System 설정 변경
        public static string FR71_ACTION = "door-open.do";          //71. 단말기 Relay 100ms(default, 최저 50ms) 동작
        public static string FR81_ACTION = "qrcode-log-send.do";    //81. QRCode 티켓 출석 전송 결과 수신
    }
}

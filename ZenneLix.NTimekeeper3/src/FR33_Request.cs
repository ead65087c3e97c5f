using System;
using System.Xml.Serialization;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Wraps one userInfo, mirroring the single userInfo element this request carries.
    /// </summary>
    public class FR33_Request
    {
        // <userInfo>
        public FR33_UserInfo userInfo { get; set; }
        // </userInfo>

        public FR33_Request()
        {
            // userInfo is created up front, so callers can fill its fields without a null check.
            this.userInfo = new FR33_UserInfo(); 
        }
    }
    //사용자 정보
    public class FR33_UserInfo
    {
        // 	<registTime>등록날짜 YYYY/MM/DD HH:MI:SS (등록시간 필수 지정)</registTime>
        public string registTime { get; set; }

        // 사용자 ID 정보 : 수정시 Carddata는 사용할수 없음
        //  <cardInfo>
        //      <cardNo>카드 No(15자)</cardNo> ex) FR20 : AD_MST.USER_RFID( 바코드, 숫자만 가능) , FR23 : AD_MST.USER_RFID(바코드, 숫자만)
        //      <cardTemplate>카드 Data(16자)</cardTemplate>( | 연결 문자열(MSB) 방식 사용) ex) FR21 : AD_MST.USER_RFID(바코드, 숫자만 가능)
        //  </cardInfo>
        public FR33_CardInfo cardInfo { get; set; }

        // 사용자 등록 레벨
        //  <userLevel>등록종류코드('1' : 관리자, '2' : 일반사용자, '3' : 방문자(방문자등록구분값=FR33_>> '임시저장' or '영구저장')</userLevel>
        public string userLevel { get; set; }

        // 얼굴 최소 인식 크기
        //  <sensitivity>0</sensitivity> <!-- 숫자 -->
        public string sensitivity { get; set; }

        // 출입시간 별칭
        //  <timeSchedule>시스템관리 > 출입시간 > 출입시간별칭</timeSchedule> ex) 0000, 0001, 9999 ( 정책에 관련된 사항이므로 추후 변경 가능성이 있음)
        public string timeSchedule { get; set; }

        // 특징점 정보
        //  <templateFile>얼굴특징점 Data</templateFile>(ISO19794-5 Format, BASE64 ENCODING)
        public string templateFile { get; set; }

        // 인증 방식
        //  <authType>0</authType> <!-- 숫자 -->
        public string authType { get; set; }

        // 이름
        //  <user>
        //      <name>이름</name>
        //  </user>
        public FR33_User user { get; set; }
        //  <restrictTime>0000</restrictTime> <!-- 숫자 -->
        public string restrictTime { get; set; }

        // 얼굴 등록 이미지 FR13기준 150KB 이하, FR23 150KB 이하, FR25 150KB 이하
        //  <faceVisible>
        //      <visImg>BASE64 ENCODING IMAGE</visImg>
        //  </faceVisible>
        public FR33_FaceVisible[] faceVisible { get; set; }

        /// <summary>
        /// Every member gets a value, so none is null when the record is sent.
        /// </summary>
        public FR33_UserInfo()
        {
            authType = "0"; // 인증 방식
            cardInfo = new FR33_CardInfo();
            // A one-element array, so faceVisible[0].visImg can be set directly without allocating
            // first.
            faceVisible = new FR33_FaceVisible[1];
            faceVisible[0] = new FR33_FaceVisible();

            // Stamped with the local time when the object is built, because registration time is
            // required; set it again if the record is built ahead of use.
            registTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            // Defaults to level code "2"; the codes are listed on the userLevel property.
            userLevel = "2"; // 사용자 등록 레벨
            // Empty strings rather than null, so an XML serializer writes these elements as empty
            // instead of leaving them out.
            templateFile = "";
            timeSchedule = "";
            restrictTime = "";
            user = new FR33_User();
            sensitivity = "";
        }
    }

    public class FR33_CardInfo
    {
        // 카드 번호(15자)
        //   ex) FR20 : AD_MST.USER_RFID( 바코드, 숫자만 가능) , FR23 : AD_MST.USER_RFID(바코드, 숫자만)
        public string cardNo { get; set; }
        // 카드 Data(16자)
        //   ex) FR21 : AD_MST.USER_RFID(바코드, 숫자만 가능)
        public string cardTemplate { get; set; }

        /// <summary>
        /// Both start empty; the 15 and 16 character lengths noted above are not checked here.
        /// </summary>
        public FR33_CardInfo()
        {
            cardNo = "";
            cardTemplate = "";
        }
    }

    public class FR33_FaceVisible
    {
        // 얼굴 등록 이미지
        // FR13기준, FR33 150KB 이하, FR25 150KB 이하
        public string visImg { get; set; }

        public FR33_FaceVisible()
        {
            visImg = "";
        }
    }

    public class FR33_User
    {
        // 이름
        public string name { get; set; }

        public FR33_User()
        {
            name = "";
        }
    }
}

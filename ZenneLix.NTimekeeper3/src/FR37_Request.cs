using System.Xml.Serialization;

namespace ZenneLix.NTimekeeper3
{
    public class FR37_Request
    {
        // <!-- 카드 인식유무 체크정보 -->
        // <userInfo>
        public FR37_UserInfo userInfo { get; set; }
        // </userInfo>

        public FR37_Request()
        {
            this.userInfo = new FR37_UserInfo();
        }
    }
    public class FR37_UserInfo
    {
        // <cardInfo>
        //                  <cardNo>카드 No(15자)</cardNo> ex) FR20 : AD_MST.USER_RFID( 바코드, 숫자만 가능) , FR23 : AD_MST.USER_RFID(바코드, 숫자만)
        //  </cardInfo>
        public FR32_CardInfo cardInfo { get; set; }

        // 인식결과 안경착용 유무
        // 0 : 안경미착용
        // 1 : 안경착용
        public int wearingGlasses { get; set; }

        /// <summary>
        /// cardInfo is created but its cardNo stays null; wearingGlasses stays 0, which by the
        /// codes above means no glasses.
        /// </summary>
        public FR37_UserInfo()
        {
            cardInfo = new FR32_CardInfo();
        }
    }
}

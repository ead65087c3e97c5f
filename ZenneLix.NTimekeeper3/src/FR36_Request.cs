using System.Xml.Serialization;

namespace ZenneLix.NTimekeeper3
{
    public class FR36_Request
    {
        // <!--사용자 정보-->
        // <userInfo>
        public FR36_UserInfo userInfo { get; set; }
        //  </userInfo>
        public FR36_Request()
        {

        }
    }
    /// <summary>
    /// Card number plus deleteType; cardNo stays null because FR32_CardInfo sets no default.
    /// </summary>
    public class FR36_UserInfo
    {
        // 인식 카드 번호
        //          <cardInfo>
        //         <cardNo>카드 No(15자)</cardNo> ex) FR20 : AD_MST.USER_RFID( 바코드, 숫자만 가능) , FR23 : AD_MST.USER_RFID(바코드, 숫자만)
        //     </cardInfo>
        public FR32_CardInfo cardInfo { get; set; }

        // 삭제 유형
        public int deleteType { get; set; }

        /// <summary>
        /// deleteType starts at 0.
        /// </summary>
        public FR36_UserInfo()
        {
            cardInfo = new FR32_CardInfo();
            deleteType = 0;
        }
    }
}

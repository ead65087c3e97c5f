using System.Xml.Serialization;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Carries only a card number inside userInfo, for requests that just name a user.
    /// </summary>
    public class FR32_Request
    {
        // <userInfo>
        //     <cardInfo>
        //         <cardNo>카드 No(15자)</cardNo> ex) FR20 : AD_MST.USER_RFID( 바코드, 숫자만 가능) , FR23 : AD_MST.USER_RFID(바코드, 숫자만)
        //     </cardInfo>
        // </userInfo>
        public FR32_UserInfo userInfo { get; set; }

        public FR32_Request()
        {
            // Builds userInfo and cardInfo, but cardNo itself stays null until set.
            this.userInfo = new FR32_UserInfo();
        }
    }
    public class FR32_UserInfo
    {
        //     <cardInfo>
        //         <cardNo>카드 No(15자)</cardNo> ex) FR20 : AD_MST.USER_RFID( 바코드, 숫자만 가능) , FR23 : AD_MST.USER_RFID(바코드, 숫자만)
        //     </cardInfo>
        public FR32_CardInfo cardInfo { get; set; }

        public FR32_UserInfo()
        {
            cardInfo = new FR32_CardInfo();
        }
    }
    /// <summary>
    /// This class has no constructor, so cardNo starts out null.
    /// </summary>
    public class FR32_CardInfo
    {
        //     <cardInfo>
        //         <cardNo>카드 No(15자)</cardNo> ex) FR20 : AD_MST.USER_RFID( 바코드, 숫자만 가능) , FR23 : AD_MST.USER_RFID(바코드, 숫자만)
        //     </cardInfo>
        public string cardNo { get; set; }

    }
}

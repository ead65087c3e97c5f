using System;
using System.Xml.Serialization;

namespace ZenneLix.NTimekeeper3
{
	public class FR35User
	{
		// 카드 번호 기반 사용자 인증 ID
		public string userAuthId
		{
			get
			{
				// A card number that parses as an int gives an ID with leading zeros dropped:
				// "000123" gives "123". Any other, such as a 15-digit number, is the ID as it
				// stands, as the access log's handler (FR21) takes it.
				int id = 0;
				if (int.TryParse(cardNo, out id))
				{
					return id.ToString();
				}
				else
					return cardNo;
			}
		}
		// 인증 방식
		public int authType { get; set; }
		// FR13기준, FR33 15자, FR23 15자, FR25 15자
		public string cardNo { get; set; }
		// FR21기준, FR33 16, FR23 16자, FR25 16자 / 길이가 틀릴경우 에러.
		public string cardTemplate { get; set; }
		public string userRFID
		{
			get
			{
				// Under 8 characters gives ""; otherwise it is right-padded with '0' to 16, e.g.
				// "12345678" becomes "1234567800000000".
				if(cardTemplate.Length < 8)
					return "";
				else
					return cardTemplate.PadRight(16, '0');
			}
		}
		public System.DateTime registTime { get; set; }
		// 이름					
		public string name { get; set; }
		public int userLevel { get; set; }
		// 얼굴 등록 이미지, FR13기준, FR33 150KB 이하, FR25 150KB 이하
		public byte[] visImg { get; set; }
		// 특징점 정보, ISO19794-5 Format, BASE64 ENCODING
		public byte[] templateFile { get; set; }

		public override string ToString()
		{
			// Images are logged only as O (present) or X.
			return string.Format("FR35User userAuthId [{0}] name [{1}] authType [{2}] userRFID [{3}] userLevel [{4}] visImg [{5}] templateFile [{6}] registTime [{7}]",
				userAuthId, name, authType, userRFID, userLevel, visImg != null ? "O" : "X", templateFile != null ? "O" : "X", registTime.ToString("yyyy-MM-dd HH:mm:ss"));
		}
	}
}

using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;

namespace ZenneLix.NTimekeeper3
{
	/// <summary>
	/// Nothing is created here, so userInfo, and every reference member below, stays null until the
	/// caller sets it.
	/// </summary>
	public class FR35_Request
	{
		// <userInfo>
		public FR35_UserInfo userInfo { get; set; }
		// </userInfo>
	}

	/// <summary>
	/// Codes are ints here, where FR33_UserInfo keeps them as strings; faceVisible is a list, so
	/// any number of images can be sent.
	/// </summary>
	public class FR35_UserInfo
	{
		//<registTime>등록날짜 YYYY/MM/DD HH:MI:SS (등록시간 필수 지정)</registTime>
		// yyyy/MM/dd HH:mm:ss
		public string registTime { get; set; }

		// <authType>0</authType> // 인증 방식
		public int authType { get; set; }

		// <removeUserData>-1</removeUserData>  // 사용자 등록 정보 초기화 여부.
		public string removeUserData { get; set; }
		// <cardInfo> // 사용자 카드 No & Data
		public FR33_CardInfo cardInfo { get; set; }

		// <faceVisible>  // 얼굴 등록 이미지
		public List<FR33_FaceVisible> faceVisible { get; set; }

		//isIdxSeq > 0 : <user>  
		//isIdxSeq < 1 : <user from='AD_MST_USER'>
		
		// 사용자 등록 레벨 : 필수값
		//  <userLevel>등록종류코드('1' : 관리자, '2' : 일반사용자, '3' : 방문자(방문자등록구분값=FR33_>> '임시저장' or '영구저장')
		public int userLevel { get; set; }
		// <templateFile>얼굴특징점 Data</templateFile> // 특징점 정보 : 필수값.

		public string templateFile { get; set; }
		// 신규 등록 사용자 유무. -1 : 신규등록자.
		public int isNewUser { get; set; }
		// 사용자 정보(사번, 성명, 부서)가 DB등 연동되는지 지정.
		public int isIdxSeq { get; set; }
		public FR35_User user { get; set; }
		// </userInfo>
	}

	public class FR35_User
	{
		// <name>이름</name>
		public string name { get; set; }
	}

}

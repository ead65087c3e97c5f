using System.Xml.Serialization;

namespace ZenneLix.NTimekeeper3
{
	/// <summary>
	/// Holds one string, with no default; it is null until set.
	/// </summary>
	public class FR61_Request
	{
		// <!--사용자 시스템 모드 정보 -->
		public string system{ get; set; }
	}
}

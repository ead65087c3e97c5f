using System.Xml.Serialization;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Nothing is defaulted: type, version and file all stay null until set.
    /// </summary>
    public class FR44_Request
    {
        // 펌웨어 종류
        // BLDR : 부트로더, APP: 어플리케이션
        public string firmwareType { get; set; }

        // 펌웨어 버전 정보
        public string version { get; set; }

        // 펌웨어 파일( 6.2 MB 제한 )
        public string firmFile { get; set; }

        public FR44_Request()
        {

        }
    }
}

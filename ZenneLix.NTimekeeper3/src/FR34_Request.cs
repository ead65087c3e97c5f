/*
 * Same body as FR32: the base constructor builds userInfo and its empty cardInfo.
 */
using System.Xml.Serialization;

namespace ZenneLix.NTimekeeper3
{
    public class FR34_Request : FR32_Request
    {
        public FR34_Request()
        {

        }
    }
}

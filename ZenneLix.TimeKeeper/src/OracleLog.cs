/*
 * An empty public class; its constructor does nothing.
 */
namespace ZenneLix.TimeKeeper
{
    public class OracleLog
    {
        public OracleLog()
        {
    
        }
    }
}

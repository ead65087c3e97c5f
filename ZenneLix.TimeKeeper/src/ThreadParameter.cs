/*
 * Bundles an HttpListenerContext with a Thread in one object.
 */
using System.Net;
using System.Threading;

namespace ZenneLix.TimeKeeper
{
    public class ThreadParameter
    {
        public HttpListenerContext Context { get; set; }
        public Thread Thread { get; set; }
    }

}

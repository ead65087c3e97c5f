/*
 * Holds an HttpListenerContext and a Thread together in one object.
 */
using System.Net;
using System.Threading;

namespace ZenneLix.NTimekeeper3
{
    public class ThreadParameter
    {
        public HttpListenerContext Context { get; set; }
        public Thread Thread { get; set; }
    }
}

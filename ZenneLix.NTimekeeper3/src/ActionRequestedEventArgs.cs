/*
 * Bundles a WebServer and the HttpListenerContext of one request as read-only event data, giving
 * handlers the request and its response object.
 */
using System;
using System.Net;

namespace ZenneLix.NTimekeeper3
{
    public class ActionRequestedEventArgs : EventArgs
    {
        public WebServer Server
        {
            get
            {
                return server;
            }
        }
        public HttpListenerContext Context
        {
            get
            {
                return context;
            }
        }

        private WebServer server = null;
        private HttpListenerContext context = null;

        /// <summary>
        /// Both arguments are stored as given without null checks, so either property can return
        /// null.
        /// </summary>
        public ActionRequestedEventArgs(WebServer server, HttpListenerContext context)
        {
            this.server = server;
            this.context = context;
        }
    }
}

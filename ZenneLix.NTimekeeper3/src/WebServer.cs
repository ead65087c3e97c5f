using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// HttpListener wrapper for the face terminals' REST calls. Start returns at once; each request
    /// is handed to ActionRequested on a thread of its own (ThreadParameter), and the response is
    /// closed when the handler returns, so a handler that writes nothing still ends the exchange.
    /// </summary>
    public class WebServer
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private HttpListener listener = null;
        private Thread listenThread = null;
        private readonly List<string> prefixes = new List<string>();

        public string RootPath { get; set; }

        public event EventHandler<ActionRequestedEventArgs> ActionRequested;

        public bool IsRunning
        {
            get { return listener != null && listener.IsListening; }
        }

        public void AddBindingAddress(string prefix)
        {
            prefixes.Add(prefix);
        }

        public void Start()
        {
            listener = new HttpListener();
            foreach (string prefix in prefixes)
                listener.Prefixes.Add(prefix);
            listener.Start();

            listenThread = new Thread(new ThreadStart(Listen));
            listenThread.IsBackground = true;
            listenThread.Start();
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Close();
                listener = null;
            }
        }

        private void Listen()
        {
            HttpListener l = listener;
            while (l != null && l.IsListening)
            {
                try
                {
                    ThreadParameter param = new ThreadParameter();
                    param.Context = l.GetContext();
                    param.Thread = new Thread(new ParameterizedThreadStart(HandleRequest));
                    param.Thread.IsBackground = true;
                    param.Thread.Start(param);
                }
                catch (HttpListenerException)
                {
                    // Stop closed the listener.
                }
                catch (ObjectDisposedException)
                {
                    // Closed: Mono's IsListening stays true after Close, so the loop ends here.
                    return;
                }
                catch (Exception exp)
                {
                    logger.Error(exp.Message + Environment.NewLine + exp.StackTrace);
                }
            }
        }

        private void HandleRequest(object state)
        {
            ThreadParameter param = (ThreadParameter)state;
            try
            {
                EventHandler<ActionRequestedEventArgs> handler = ActionRequested;
                if (handler != null)
                    handler(this, new ActionRequestedEventArgs(this, param.Context));
            }
            catch (Exception exp)
            {
                logger.Error(exp.Message + Environment.NewLine + exp.StackTrace);
            }
            finally
            {
                try { param.Context.Response.Close(); } catch { }
            }
        }
    }
}

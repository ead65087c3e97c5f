using System;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// The item just enqueued, for UBQueueBase.Enqueued (NTimekeeper3's and TimeKeeper's copy alike).
    /// </summary>
    public class QueueEventArgs<T> : EventArgs
    {
        public T Item { get; private set; }

        public QueueEventArgs(T item)
        {
            this.Item = item;
        }
    }
}

/*
 * Wraps a Queue<T> behind a lock on that queue and raises an event after each enqueue or dequeue,
 * so listeners can react to changes in the queue.
 */
using System;
using System.Collections.Generic;

namespace ZenneLix.TimeKeeper
{
    public class UBQueueBase<T> 
    {
        private readonly Queue<T> queue = new Queue<T>();

        public int Count
        {
            get { return queue.Count; }
        }

        public event EventHandler<QueueEventArgs<T>> Enqueued;

        /// <summary>
        /// Carries EventArgs.Empty, so handlers learn that an item left but not which one.
        /// </summary>
        public event EventHandler Dequeued;

        protected virtual void OnEnqueued(QueueEventArgs<T> e)
        {
            if (Enqueued != null) Enqueued(this, e);
        }

        protected virtual void OnDequeued()
        {
            if (Dequeued != null) Dequeued(this, EventArgs.Empty);
        }

        /// <summary>
        /// Throws InvalidOperationException from Queue&lt;T&gt; when the queue is empty, as Dequeue
        /// does.
        /// </summary>
        public T Peek()
        {
           lock (queue)
           {
               return queue.Peek();
           }
        }
        
        public virtual void Enqueue(T item)
        {
            lock (queue)
            {
                queue.Enqueue(item);                
                // Handlers run on the calling thread while the lock on queue is still held. A
                // handler that waits on another thread that uses this queue will therefore block
                // both threads.
                OnEnqueued(new QueueEventArgs<T>(item));              
            }
        }

        public virtual T Dequeue()
        {
            lock (queue)
            {
                var item = queue.Dequeue();                
                OnDequeued();                
                return item;
            }
        }
    }
}

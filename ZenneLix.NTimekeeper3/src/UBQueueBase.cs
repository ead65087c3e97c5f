/*
 * Wraps Queue<T> and raises Enqueued or Dequeued inside the lock after each change, so handlers
 * run on the calling thread while the lock is held. Dequeue and Peek on an empty queue throw
 * InvalidOperationException; Peek and Count do not take the lock.
 */
using System;
using System.Collections.Generic;

namespace ZenneLix.NTimekeeper3
{
    public class UBQueueBase<T>
    {
        public event EventHandler<QueueEventArgs<T>> Enqueued;
        public event EventHandler Dequeued;

        /// <summary>
        /// 처리 요구된 큐 목록의 갯수를 가져온다.
        /// </summary>
        public int Count
        {
            get { return queue.Count; }
        }

        protected virtual void OnEnqueued(QueueEventArgs<T> e)
        {
            if (Enqueued != null)
                Enqueued(this, e);
        }

        protected virtual void OnDequeued()
        {
            if (Dequeued != null)
                Dequeued(this, EventArgs.Empty);
        }

        public T Peek()
        {
            return queue.Peek();
        }

        public virtual void Enqueue(T item)
        {
            lock (queue)
            {
                queue.Enqueue(item);
                OnEnqueued(new QueueEventArgs<T>(item));
            }
        }

        public virtual T Dequeue()
        {
            lock (queue)
            {
                T item = queue.Dequeue();
                OnDequeued();
                return item;
            }
        }

        private readonly Queue<T> queue = new Queue<T>();
    }
}

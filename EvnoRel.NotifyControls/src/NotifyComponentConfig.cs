using System.Collections.Generic;
using System.Collections;

namespace EvnoRel.NotifyControls
{
    /// <summary>
    /// 组件类
    /// </summary>
    public class NotifyComponentConfig
    {
        private static NotifyComponentConfig _instance;

        private static readonly object _instanceLock = new object();

        private Queue _queueWaitForPop;

        private NotifyComponentConfig()
        {
            // The synchronized wrapper locks each single queue call, so several threads can share
            // this one line.
            _queueWaitForPop = Queue.Synchronized(new Queue());
        }

        public static NotifyComponentConfig Instance
        {
            get {
                // The scan threads and the main window's timer may ask for it first at once.
                lock (_instanceLock)
                {
                    if (_instance == null)
                    {
                        _instance = new NotifyComponentConfig();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 入队
        /// </summary>
        public void InQueue(PopWindowInfo pwi)
        {
            _queueWaitForPop.Enqueue(pwi);
        }

        /// <summary>
        /// 出队
        /// </summary>
        public PopWindowInfo OutQueue()
        {
            // Dequeue throws on an empty queue; this check makes an empty line return null
            // instead. Check and dequeue hold the queue's lock together, so another caller
            // cannot take the last item in between.
            lock (_queueWaitForPop.SyncRoot)
            {
                if (_queueWaitForPop.Count > 0)
                {
                    return _queueWaitForPop.Dequeue() as PopWindowInfo;
                }
            }
            return null;
        }
    }
}

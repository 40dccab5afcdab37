/*
 * Keeps a list of observers and a running flag for engines; subclasses override StartWork and
 * StopWork around the flag and call Notify, which passes the interval to each observer in the
 * order they were attached.
 */
using System.Collections.Generic;

namespace EvnoRel.Utility
{
    /// <summary>
    /// 引擎基类：工作线程每 _threadSleepTime 毫秒醒来一次，每 _frequency 次通知一次观察者
    /// </summary>
    public abstract class EngineBase
    {
        private readonly List<IObserver> _observers = new List<IObserver>();

        /// <summary>
        /// 通知间隔（毫秒）
        /// </summary>
        protected int _interval;

        protected int _frequency;

        protected int _threadSleepTime;

        /// <summary>
        /// Volatile, so a write from StartWork or StopWork is seen by code reading the flag on
        /// another thread.
        /// </summary>
        protected volatile bool EngineStatus;

        protected EngineBase(int interval)
        {
            _interval = interval;
            _threadSleepTime = 100;
            // An interval of 1000 gives 10 ticks of 100 ms; any interval below 100 gives 0.
            _frequency = interval / _threadSleepTime;
        }

        public void Attach(IObserver observer)
        {
            // Duplicates are not checked: an observer attached twice gets Update twice.
            _observers.Add(observer);
        }

        public virtual void StartWork()
        {
            EngineStatus = true;
        }

        public virtual void StopWork()
        {
            EngineStatus = false;
        }

        public virtual void Notify()
        {
            foreach (IObserver observer in _observers)
                observer.Update(_interval);
        }
    }
}

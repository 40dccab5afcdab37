/*
 * Runs the base engine's notification on a worker thread at a fixed pace. StartWork calls the base
 * StartWork and then starts a thread on the overriding Notify loop. StopWork calls the base
 * StopWork and then waits for that thread to end, which happens once the loop reads EngineStatus
 * as false.
 */
using System.Threading;
using EvnoRel.Entity;
using EvnoRel.NotifyControls;
using EvnoRel.Utility;

namespace EvnoRel.Controller
{
    /// <summary>
    /// 通知引擎
    /// </summary>
    public class NotifyEngine : EngineBase
    {
        /// <summary>
        /// 引擎线程
        /// </summary>
        private Thread _workThread;

        #region 工作方法
        public NotifyEngine(int interval)
            : base(interval)
        {
            _workThread = null;
        }

        /// <summary>
        /// 关闭通知引擎
        /// </summary>
        public override void StopWork()
        {
            base.StopWork();
            if (_workThread != null)
                _workThread.Join();
        }

        /// <summary>
        /// 开启通知引擎
        /// </summary>
        public override void StartWork()
        {
            base.StartWork();
            _workThread = new Thread(Notify);
            _workThread.Start();
        }

        /// <summary>
        /// 通知方法
        /// </summary>
        public override void Notify()
        {
            //检查通知事件的间隔
            int checkInterval = 0;
            while (EngineStatus)
            {
                //定义时间时间到
                if (checkInterval == _frequency)
                {
                    // Each pass sleeps _threadSleepTime milliseconds and then adds one to the
                    // counter, so base.Notify runs once every _frequency passes. For example, with
                    // _frequency 5 and a 200 ms sleep, it runs about once a second.
                    base.Notify();
                    checkInterval = 0;
                }

                System.Threading.Thread.Sleep(_threadSleepTime);
                //记录此次检查通知事件后经过的时间
                checkInterval++;
            }
        }
        #endregion
    }
}

namespace UnityThreading
{
    using System.Collections;
    using System.Threading;

    /// <summary>
    /// Base of the threads: runs Do on a new background thread.
    /// </summary>
    public abstract class ThreadBase
    {
        private readonly string threadName;

        /// <summary>
        /// Set by End(); the thread stops at the next step once it is set.
        /// </summary>
        protected ManualResetEvent exitEvent = new ManualResetEvent(false);

        /// <param name="threadName">The name of the new thread.</param>
        /// <param name="targetDispatcher">The Dispatcher of the thread that made this one.</param>
        /// <param name="autoStartThread">True to start the thread at once.</param>
        public ThreadBase(string threadName, Dispatcher targetDispatcher, bool autoStartThread)
        {
            this.threadName = threadName;

            if (autoStartThread)
            {
                this.Start();
            }
        }

        /// <summary>
        /// Runs Do on a new background thread.
        /// </summary>
        public void Start()
        {
            new Thread(this.Run) { Name = this.threadName, IsBackground = true }.Start();
        }

        /// <summary>
        /// Ends the thread by setting exitEvent.
        /// </summary>
        public void End()
        {
            exitEvent.Set();
        }

        /// <summary>
        /// The thread's work. An IEnumerator it returns is stepped one MoveNext at a time until it
        /// ends or exitEvent is set.
        /// </summary>
        protected abstract IEnumerator Do();

        private void Run()
        {
            var enumerator = this.Do();
            if (enumerator == null)
            {
                return;
            }

            while (!exitEvent.InterWaitOne(0) && enumerator.MoveNext())
            {
            }
        }
    }
}

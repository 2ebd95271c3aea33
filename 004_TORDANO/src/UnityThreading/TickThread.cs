namespace UnityThreading
{
    using System;
    using System.Collections;
    using System.Threading;
    using UnityEngine;

    /// <summary>
    /// Execute a Action on a new thread with the given tick length.
    /// </summary>
    public sealed class TickThread : ThreadBase
    {
        private Action action;
        private int tickLengthInMilliseconds;
        /// <summary>
        /// Created unsignalled and never set here, so each tick wait ends only by timeout or by
        /// exitEvent.
        /// </summary>
        private ManualResetEvent tickEvent = new ManualResetEvent(false);

        /// <summary>
        /// Initializes a new instance of the <see cref="TickThread"/> class.
        /// <para>The thread is running in an endless loop. 
        /// Only to end the thread call the end() or endThenCallback method 
        /// or you set the thread.exitEvent.</para>
        /// </summary>
        /// <param name="action">The Action to execute on the new thread.</param>
        /// <param name="tickLengthInMilliseconds">The length of the thread loop in milliseconds.</param>
        public TickThread(Action action, int tickLengthInMilliseconds)
            : this(action, tickLengthInMilliseconds, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TickThread"/> class.
        /// <para>The thread is running in an endless loop.
        /// Only to end the thread call the end() or endThenCallback method
        /// or you set the thread.exitEvent.</para>
        /// </summary>
        /// <param name="action">The Action to execute on the new thread.</param>
        /// <param name="tickLengthInMilliseconds">The length of the thread loop in milliseconds.</param>
        /// <param name="autoStartThread">
        /// Should the thread be started at thread initialisation.
        /// <para>True to start automatically.</para>
        /// <para>False if you want to control when the thread starts with the Start() method.</para>
        /// </param>
        public TickThread(Action action, int tickLengthInMilliseconds, bool autoStartThread)
            : base("TickThread", Dispatcher.CurrentNoThrow, false)
        {
            // Used as the WaitAny timeout: -1 means wait forever, other negative values throw
            // there, and 0 makes the loop spin without pausing.
            this.tickLengthInMilliseconds = tickLengthInMilliseconds;
            this.action = action;

            if (autoStartThread)
            {
                this.Start();
            }
        }

        /// <summary>
        /// The thread step.
        /// <para>Is calling the Action given to the constructor.</para>
        /// <para>Next is that the thread goes into sleep mode until the tick length will be reached.</para>
        /// </summary>
        /// <returns>Allways null.</returns>
        protected override IEnumerator Do()
        {
            // A zero timeout polls exitEvent without blocking, so an exit set before the first
            // tick stops the loop before the action runs.
            while (!exitEvent.InterWaitOne(0))
            {
                this.action.Invoke();

                // The tick length is the pause after each action, not a fixed period. If the
                // action takes 30 ms and the tick is 100 ms, runs start about 130 ms apart.
                if (WaitHandle.WaitAny(new WaitHandle[] { exitEvent, tickEvent }, tickLengthInMilliseconds) == 0)
                {
                    // WaitAny returns 0 when exitEvent, the first handle, is set. A timeout
                    // returns WaitHandle.WaitTimeout and the loop goes on.
                    break;
                }
            }

            return null;
        }
    }
}

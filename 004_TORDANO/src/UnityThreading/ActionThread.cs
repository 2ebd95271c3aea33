namespace UnityThreading
{
    using System;
    using System.Collections;
    using UnityEngine;

    /// <summary>
    /// Execute a Action on a new thread.
    /// </summary>
    public sealed class ActionThread : ThreadBase
    {
        /// <summary>
        /// Null is not rejected here; a null action throws only when Do runs it.
        /// </summary>
        private Action<ActionThread> action;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionThread"/> class.
        /// <para>Once the Action has completed the thread ends.</para>
        /// </summary>
        /// <param name="action">The Action to execute on the new thread.</param>
        public ActionThread(Action<ActionThread> action)
            : this(action, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionThread"/> class. 
        /// <para>Once the Action has completed the thread ends.</para>
        /// </summary>
        /// <param name="action">The Action to execute on the new thread.</param>
        /// <param name="autoStartThread">
        /// Should the thread be started at thread initialisation.
        /// <para>True to start automatically.</para>
        /// <para>False if you want to control when the thread starts with the Start() method.</para>
        /// </param>
        public ActionThread(Action<ActionThread> action, bool autoStartThread)
            : base("ActionThread", Dispatcher.Current, false)
        {
            // Set before Start, because Do reads this field once the thread runs.
            this.action = action;

            if (autoStartThread)
            {
                // With autoStartThread false, nothing runs until Start is called.
                this.Start();
            }
        }

        /// <summary>
        /// The thread step.
        /// <para>Is calling the Action given to the constructor.</para>
        /// </summary>
        /// <returns>Allways null.</returns>
        protected override IEnumerator Do()
        {
            // The action runs exactly once and gets this instance as its argument.
            this.action.Invoke(this);
            // Null is returned because the work is done in the single call above.
            return null;
        }
    }
}

namespace UnityThreading
{
    using System;
    using System.Collections;
    using UnityEngine;

    /// <summary>
    /// Execute a Function returning a IEnumerator on a new thread.
    /// </summary>
    public sealed class EnumeratableActionThread : ThreadBase
    {
        /// <summary>
        /// Invoked only once; the base class steps through the enumerator it returns. A null
        /// function throws only when Do runs.
        /// </summary>
        private Func<ThreadBase, IEnumerator> enumeratableAction;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumeratableActionThread"/> class.
        /// <para>Each step will be one loop of the passed IEnumerator.</para>
        /// <para>Once the IEnumerator is finished the thread ends.</para>
        /// </summary>
        /// <param name="enumeratableAction">The Function returning a IEnumerator to execute on this thread.</param>
        public EnumeratableActionThread(Func<ThreadBase, IEnumerator> enumeratableAction)
            : this(enumeratableAction, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumeratableActionThread"/> class.
        /// <para>Each step will be one loop of the passed IEnumerator.</para>
        /// <para>Once the IEnumerator is finished the thread ends.</para>
        /// </summary>
        /// <param name="enumeratableAction">The Function returning a IEnumerator to execute on this thread.</param>
        /// <param name="autoStartThread">
        /// Should the thread be started at thread initialisation.
        /// <para>True to start automatically.</para>
        /// <para>False if you want to control when the thread starts with the Start() method.</para>
        /// </param>
        public EnumeratableActionThread(Func<ThreadBase, IEnumerator> enumeratableAction, bool autoStartThread)
            : base("EnumeratableActionThread", Dispatcher.Current, false)
        {
            // Set before Start, because Do reads this field once the thread runs.
            this.enumeratableAction = enumeratableAction;

            if (autoStartThread)
            {
                // With autoStartThread false, nothing runs until Start is called.
                this.Start();
            }
        }

        /// <summary>
        /// The thread step.
        /// <para>Is calling the Function given to the constructor.</para>
        /// </summary>
        /// <returns>The returned IEnumerator by the given Function in the constructor.</returns>
        protected override IEnumerator Do()
        {
            // The function gets this instance, so the enumerator it builds can use the thread
            // while it steps. Whatever it returns, null included, is handed back unchanged.
            return this.enumeratableAction.Invoke(this);
        }
    }
}

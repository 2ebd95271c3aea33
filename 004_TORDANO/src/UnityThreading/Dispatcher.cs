namespace UnityThreading
{
    using System;

    /// <summary>
    /// The dispatcher of a thread. The program's main thread makes one, as Unity's does.
    /// </summary>
    public class Dispatcher
    {
        [ThreadStatic]
        private static Dispatcher current;

        /// <summary>
        /// Makes the new dispatcher the current one of the thread that creates it.
        /// </summary>
        public Dispatcher()
        {
            current = this;
        }

        /// <summary>
        /// The calling thread's dispatcher; throws when that thread has none.
        /// </summary>
        public static Dispatcher Current
        {
            get
            {
                if (current == null)
                {
                    throw new InvalidOperationException("The current thread has no Dispatcher; create one on this thread first.");
                }
                return current;
            }
        }

        /// <summary>
        /// The calling thread's dispatcher, or null when that thread has none.
        /// </summary>
        public static Dispatcher CurrentNoThrow
        {
            get { return current; }
        }
    }
}

namespace UnityThreading
{
    using System;
    using System.Threading;

    /// <summary>
    /// Custom wait method for the .NET ManualResetEvent.
    /// <para>Returns true if the ManualResetEvent was set.</para>
    /// <para>Returns false if the waittime exceeds.</para>
    /// </summary>
    public static class WaitOneExtension
    {
        /// <summary>
        /// Returns true if the ManualResetEvent was set.
        /// <para>Returns false if the waittime exceeds.</para>
        /// </summary>
        /// <param name="that">The ManualResetEvent to wait for.</param>
        /// <param name="ms">The time in milliseconds.</param>
        /// <returns>True if the ManualResetEvent was set.</returns>
        public static bool InterWaitOne(this ManualResetEvent that, int ms)
        {
            // exitContext is false, so no synchronization context is left during the wait. A ms of
            // 0 polls and -1 waits forever.
            return that.WaitOne(ms, false);
        }

        /// <summary>
        /// Returns true if the ManualResetEvent was set.
        /// <para>Returns false if the waittime exceeds.</para>
        /// </summary>
        /// <param name="that">The ManualResetEvent to wait for.</param>
        /// <param name="duration">The TimeSpan to wait for.</param>
        /// <returns>True if the ManualResetEvent was set.</returns>
        public static bool InterWaitOne(this ManualResetEvent that, TimeSpan duration)
        {
            // TimeSpan form of the wait. Any negative duration other than -1 ms throws.
            return that.WaitOne(duration, false);
        }
    }
}

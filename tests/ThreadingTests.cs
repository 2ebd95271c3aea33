/*
 * Exercises the UnityThreading thread types and the InterWaitOne extension. Each test lets work
 * run on another thread that sets a ManualResetEvent, then waits with InterWaitOne under a
 * five-second limit, so a stuck thread fails the test instead of hanging it. Tests that build an
 * ActionThread or an EnumeratableActionThread first create a Dispatcher on the test thread,
 * because an ActionThread created on a thread without one throws InvalidOperationException.
 * OnThreadWithoutDispatcher runs a call on a fresh thread, both to show that failure and to show
 * that TickThread does not need a Dispatcher.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using UnityThreading;
using Xunit;

namespace Tests
{
    public class ThreadingTests
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(5);

        /// <summary>
        /// Runs the call on a new thread, which has no Dispatcher, and gives back what it threw.
        /// </summary>
        private static Exception OnThreadWithoutDispatcher(Action call)
        {
            Exception thrown = null;
            // The catch hands the exception back through the captured variable instead of letting
            // it end the process from a background thread. Join makes sure it is written before it
            // is read.
            var thread = new Thread(() => { try { call(); } catch (Exception e) { thrown = e; } });
            thread.Start();
            Assert.True(thread.Join(Timeout));
            return thrown;
        }

        [Fact]
        public void ActionThreadRunsItsActionOnceOnAnotherThread()
        {
            new Dispatcher();
            var done = new ManualResetEvent(false);
            var runs = 0;
            ActionThread seen = null;
            // worker starts equal to caller, so the NotEqual below passes only once the action has
            // run on another thread.
            int caller = Environment.CurrentManagedThreadId, worker = caller;

            var thread = new ActionThread(t => { seen = t; worker = Environment.CurrentManagedThreadId; Interlocked.Increment(ref runs); done.Set(); });

            Assert.True(done.InterWaitOne(Timeout));
            Assert.Same(thread, seen);
            Assert.NotEqual(caller, worker);
            // The pause gives a second run time to happen before the test checks that runs is
            // still 1.
            Thread.Sleep(50);
            Assert.Equal(1, runs);
        }

        [Fact]
        public void ActionThreadWaitsForStartAndNeedsADispatcher()
        {
            new Dispatcher();
            var done = new ManualResetEvent(false);
            // false holds the thread back, so the 100 ms wait must time out until Start is called.
            var thread = new ActionThread(t => done.Set(), false);
            Assert.False(done.InterWaitOne(100));
            thread.Start();
            Assert.True(done.InterWaitOne(Timeout));

            Assert.IsType<InvalidOperationException>(OnThreadWithoutDispatcher(() => new ActionThread(t => { })));
        }

        [Fact]
        public void EnumeratableActionThreadStepsItsEnumeratorToTheEnd()
        {
            new Dispatcher();
            var steps = new List<int>();
            var done = new ManualResetEvent(false);
            IEnumerator Steps(ThreadBase thread)
            {
                for (var i = 1; i <= 3; i++)
                {
                    steps.Add(i);
                    yield return null;
                }
                done.Set();
            }

            new EnumeratableActionThread(Steps);

            Assert.True(done.InterWaitOne(Timeout));
            Assert.Equal(new[] { 1, 2, 3 }, steps);
        }

        [Fact]
        public void TickThreadTicksUntilEndedWithoutADispatcher()
        {
            var ticks = 0;
            var thirdTick = new ManualResetEvent(false);
            TickThread thread = null;

            // Null means that constructing a TickThread on a thread without a Dispatcher threw
            // nothing. Ticking then carries on after that thread has ended.
            Assert.Null(OnThreadWithoutDispatcher(() => thread = new TickThread(() => { if (Interlocked.Increment(ref ticks) == 3) thirdTick.Set(); }, 10)));
            Assert.True(thirdTick.InterWaitOne(Timeout));
            thread.End();
            // The first pause lets a tick already under way finish before the count is sampled.
            // The count must then stay the same over the next 100 ms.
            Thread.Sleep(100);
            var afterEnd = Volatile.Read(ref ticks);
            Thread.Sleep(100);
            Assert.Equal(afterEnd, Volatile.Read(ref ticks));
        }

        [Fact]
        public void InterWaitOneTellsSetFromTimeout()
        {
            var set = new ManualResetEvent(true);
            var unset = new ManualResetEvent(false);

            // An event that is already set returns true even with a zero timeout, in both
            // overloads.
            Assert.True(set.InterWaitOne(0));
            Assert.True(set.InterWaitOne(TimeSpan.Zero));
            Assert.False(unset.InterWaitOne(10));
            Assert.False(unset.InterWaitOne(TimeSpan.FromMilliseconds(10)));
        }
    }
}

// Stand-in for the Android main thread's looper under Xamarin.Forms: a queue of work run on the
// thread that called Forms.Init, which the host pumps.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
    public sealed class MainLooper : SynchronizationContext
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static int threadId;

        public static bool IsMainThread => Environment.CurrentManagedThreadId == threadId;

        internal static void Prepare()
        {
            threadId = Environment.CurrentManagedThreadId;
            SetSynchronizationContext(new MainLooper());
        }

        public static void Post(Action action)
        {
            queue.Add(action);
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            queue.Add(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsMainThread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        /// <summary>
        /// Runs the queued work until nothing new arrives for quietMilliseconds.
        /// </summary>
        public static void RunUntilIdle(int quietMilliseconds = 1000, int timeoutMilliseconds = 60000)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMilliseconds && queue.TryTake(out var action, quietMilliseconds))
                action();
        }

        /// <summary>
        /// Runs the queued work until done() holds; false when the time runs out first.
        /// </summary>
        public static bool RunUntil(Func<bool> done, int timeoutMilliseconds = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > timeoutMilliseconds)
                    return false;
                if (queue.TryTake(out var action, 50))
                    action();
            }
            return true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Velletra.Base.Core;

namespace Velletra.Base.Scheduler
{
    /// <summary>
    /// An <see cref="IScheduler"/> with a background thread of its own. Tasks due at the same time
    /// run in the order they were inserted; a task that throws is reported and the next one runs.
    /// </summary>
    public class ThreadScheduler : IScheduler
    {
        private class ScheduledTask : IScheduledHandle
        {
            public Action Task;
            public string Name;
            public bool Removed;
        }

        private readonly object sync = new object();
        private readonly PriorityQueue<ScheduledTask, (double due, long order)> queue = new PriorityQueue<ScheduledTask, (double, long)>();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private readonly Thread thread;
        private long inserted;

        public ThreadScheduler(string name)
        {
            thread = new Thread(Run) { IsBackground = true, Name = name };
            thread.Start();
        }

        public IScheduledHandle InsertTask(double delaySeconds, Action task, string name)
        {
            var st = new ScheduledTask { Task = task, Name = name };
            lock (sync)
            {
                queue.Enqueue(st, (clock.Elapsed.TotalSeconds + delaySeconds, inserted++));
                Monitor.Pulse(sync);
            }
            return st;
        }

        public void InsertTaskImmediate(Action task, string name) => InsertTask(0, task, name);

        public void RemoveTask(IScheduledHandle handle)
        {
            lock (sync)
                ((ScheduledTask)handle).Removed = true;
        }

        public void AssertIsInSchedulerThread()
        {
            if (Thread.CurrentThread != thread)
                throw new InvalidOperationException($"Called outside the scheduler thread '{thread.Name}'.");
        }

        private void Run()
        {
            while (true)
            {
                ScheduledTask next;
                lock (sync)
                {
                    while (true)
                    {
                        if (!queue.TryPeek(out next, out var at))
                        {
                            Monitor.Wait(sync);
                            continue;
                        }
                        if (next.Removed)
                        {
                            queue.Dequeue();
                            continue;
                        }
                        var wait = at.due - clock.Elapsed.TotalSeconds;
                        if (wait <= 0)
                            break;
                        Monitor.Wait(sync, TimeSpan.FromSeconds(wait));
                    }
                    queue.Dequeue();
                }

                try
                {
                    next.Task();
                }
                catch (Exception e)
                {
                    DebugOutput.Error($"Scheduled task '{next.Name}' failed: {e}");
                }
            }
        }
    }
}

using System;

namespace Velletra.Base.Scheduler
{
    /// <summary>
    /// Runs tasks one at a time on its own thread, in order of due time.
    /// </summary>
    public interface IScheduler
    {
        /// <summary>
        /// Runs <paramref name="task"/> after <paramref name="delaySeconds"/>; the name appears in error reports.
        /// </summary>
        IScheduledHandle InsertTask(double delaySeconds, Action task, string name);

        /// <summary>
        /// Runs <paramref name="task"/> as soon as the tasks already due have run.
        /// </summary>
        void InsertTaskImmediate(Action task, string name);

        /// <summary>
        /// The task will not run, unless it already has.
        /// </summary>
        void RemoveTask(IScheduledHandle handle);

        /// <summary>
        /// Throws when called from any other thread than the scheduler's.
        /// </summary>
        void AssertIsInSchedulerThread();
    }

    /// <summary>
    /// A task waiting in an <see cref="IScheduler"/>.
    /// </summary>
    public interface IScheduledHandle
    {
    }
}

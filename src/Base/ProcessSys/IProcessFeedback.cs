using System;
using System.Threading;

namespace Velletra.Base.ProcessSys
{
    /// <summary>
    /// What a long operation reports to and is cancelled by.
    /// </summary>
    public interface IProcessFeedback
    {
        IProgressStatusView Progress { get; }
        IMessageWriter Messages { get; }
        CancellationToken CancelToken { get; }
    }

    /// <summary>
    /// Shows the progress of a stack of steps.
    /// </summary>
    public interface IProgressStatusView
    {
        /// <summary>
        /// Starts a step inside the current one; disposing the result ends it.
        /// </summary>
        IDisposable Push(ProgressStep step, float initialProgress = 0f);

        /// <summary>
        /// Progress (0 to 1) of the current step, with a status text.
        /// </summary>
        void UpdateCurrentStep(float progress, string status);
    }

    /// <summary>
    /// A step of a process; <see cref="Span"/> is the part of the enclosing step it covers (0 to 1).
    /// </summary>
    public class ProgressStep
    {
        public readonly string Name;
        public readonly string Description;
        public readonly Math.Span Span;

        public ProgressStep(string name, string description, Math.Span span)
        {
            Name = name;
            Description = description;
            Span = span;
        }
    }
}

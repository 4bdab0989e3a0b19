using System;

namespace Velletra.Base.Core
{
    /// <summary>
    /// Runs the given action on the first Dispose.
    /// </summary>
    public class DelegatedDisposalHelper : IDisposable
    {
        private Action onDispose;

        public DelegatedDisposalHelper(Action onDispose) => this.onDispose = onDispose;

        public void Dispose()
        {
            var act = onDispose;
            onDispose = null;
            act?.Invoke();
        }
    }

    public static class DisposableExtensions
    {
        /// <summary>
        /// One handle that disposes <paramref name="first"/> and then <paramref name="second"/>; either may be null.
        /// </summary>
        public static IDisposable AlsoDispose(this IDisposable first, IDisposable second)
            => new DelegatedDisposalHelper(() =>
            {
                first?.Dispose();
                second?.Dispose();
            });
    }
}

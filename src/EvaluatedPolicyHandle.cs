/*
 * Gives callers a stable LiveValue setting that follows whichever EvaluatedPolicy was last
 * assigned, while keeping that policy's watch count balanced.
 */
using System;
using Velletra.Base.Settings;

namespace Velletra.Comm
{
    public class EvaluatedPolicyHandle : IEvaluatedPolicyHandle, IDisposedElement
    {
        public IReadonlySetting<bool> LiveValue => liveValue;

        private Setting<bool> liveValue = new Setting<bool>(false);
        private EvaluatedPolicy evaluatedPolicy;
        private bool disposed = false;
        
        
        public void UpdateWithEvaluatedPolicy(EvaluatedPolicy evaluatedPolicy)
        {
            if (disposed)
            {
                return;
            }
            
            // The old policy is unwatched before the new one is watched, so each policy is watched
            // at most once per handle. The argument must not be null.
            this.evaluatedPolicy?.UnWatch();
            this.evaluatedPolicy = evaluatedPolicy;
            liveValue.BindTo(evaluatedPolicy.liveValue);
            evaluatedPolicy.Watch();
        }

        public void Dispose()
        {
            // Releases the watch before raising Disposed. Afterwards, UpdateWithEvaluatedPolicy
            // does nothing.
            evaluatedPolicy?.UnWatch();
            Disposed?.Invoke();
            disposed = true;
        }

        public event Action Disposed;
    }
}

using System;

namespace Velletra.Comm
{
    /// <summary>Base class for containers that will manage the lifetime of their items</summary>
    public abstract class ADisposedElement : IDisposedElement, IDisposable
    {
        public event Action Disposed;

        public bool IsDisposed { get; private set; }

        public virtual void Dispose()
        {
            Disposed?.Invoke();
            IsDisposed = true;
        }
    }

    public abstract class APropertyBoundComponent : ADisposedElement
    {
    }
}

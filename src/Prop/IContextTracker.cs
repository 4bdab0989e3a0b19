using Velletra.Comm.Prop.ContainerContext;

namespace Velletra.Comm.Prop
{
    /// <summary>
    /// Told of contexts added to or removed from containers of a tree.
    /// </summary>
    public interface IContextTracker
    {
        void ContextAdded(PropertySetManager container, IPropertyContainerContext ctx);
        void ContextRemoved(PropertySetManager container, IPropertyContainerContext ctx);
    }

    public interface IContextTracker<T> : IContextTracker where T : class, IPropertyContainerContext
    {
    }
}

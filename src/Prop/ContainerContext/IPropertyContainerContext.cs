using System;
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.ContainerContext
{
    /// <summary>
    /// Something attached to a property container that tells what it stands for.
    /// </summary>
    public interface IPropertyContainerContext
    {
    }

    /// <summary>
    /// A container that drives something playable.
    /// </summary>
    public interface IPlayableContainerContext : IPropertyContainerContext
    {
    }

    /// <summary>
    /// One reference to a shared resource; disposing releases it.
    /// </summary>
    public interface IResourceHandle<T> : IDisposable
    {
        IReadonlySetting<T> AssetAccess { get; }
    }

    /// <summary>
    /// Provides the asset of a container.
    /// </summary>
    public interface IAssetPropertyContext<T> : IPropertyContainerContext
    {
        IResourceHandle<T> Request();
    }

    /// <summary>
    /// Provides the thumbnail of a container.
    /// </summary>
    public interface IThumbnailPropertyContext<T> : IPropertyContainerContext
    {
        IResourceHandle<T> Request();
    }
}

/*
 * Ties a resource's loading to the handles that use it. Request may call Fetch and then returns a
 * ResourceHandle. That handle's Dispose calls Release, which may call Flush. Subclasses supply
 * Fetch and Flush and publish the asset through liveAsset.
 */
using Velletra.Base.Math;
using Velletra.Base.ProcessSys;
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.ContainerContext
{
    public abstract class AResourcePropertyContext<T> : IPropertyContainerContext
    {
        private readonly CountedBool referenceCount = new CountedBool();
        public readonly ISetting<IProgressStatusView> ProgressOb = new Setting<IProgressStatusView>(null);

        protected readonly ISetting<T> liveAsset = new Setting<T>(default);
        internal IReadonlySetting<T> LiveAsset => liveAsset;

        public IResourceHandle<T> Request()
        {
            // Fetch runs only when Set returns true, but every call still returns a new handle,
            // and each handle must be disposed to balance the count.
            if (referenceCount.Set())
                Fetch();

            return new ResourceHandle<T>(this);
        }

        public IReadonlySetting<T> Peek() => LiveAsset;

        internal void Release()
        {
            if (referenceCount.Unset())
                Flush();
        }

        protected abstract void Fetch();
        protected abstract void Flush();
    }

    public abstract class AAssetPropertyContext<T>
        : AResourcePropertyContext<T>, IAssetPropertyContext<T>
    { }

    public abstract class AThumbnailPropertyContext<TTex>
        : AResourcePropertyContext<TTex>, IThumbnailPropertyContext<TTex>
    { }

    public class ResourceHandle<T> : IResourceHandle<T>
    {
        private AResourcePropertyContext<T> sourceContext;
        public ResourceHandle(AResourcePropertyContext<T> sourceContext)
        {
            this.sourceContext = sourceContext;
        }

        public void Dispose()
        {
            sourceContext.Release();
        }

        /// <summary>
        /// Returns the context's own setting object, so a holder sees later changes to liveAsset
        /// through it.
        /// </summary>
        public IReadonlySetting<T> AssetAccess => sourceContext.LiveAsset;
    }
}

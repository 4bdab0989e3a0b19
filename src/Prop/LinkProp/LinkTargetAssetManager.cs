/*
 * Resolves a linked PropertyId to an asset or a thumbnail of type T from the container that owns
 * it, and passes each value to setLinkOutputValue as it arrives. Progress from resource contexts
 * is forwarded to bindToProgressStatus. Each time the chosen context setting changes, the previous
 * request, binding and progress handles are released before new ones are made. Dispose raises a
 * flag that stops later callbacks from writing output and releases every handle.
 */
using System;
using Velletra.Base.ProcessSys;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.ContainerContext;

namespace Velletra.Comm.Prop.LinkProp
{
    public class LinkTargetAssetManager<T> : IDisposable where T : class
    {
        public LinkTargetAssetManager(PropertyId link, PropertySetManager srcPropContainer, bool isThumbnail, Action<T> setLinkOutputValue, Action<IProgressStatusView> bindToProgressStatus)
        {
            // The output is cleared first, so a null or empty link leaves it null and takes no
            // handles.
            setLinkOutputValue(null);

            if(link == null) return;
            if(link.IsEmpty) return;

            var container = srcPropContainer.SearchForContainer(link);

            // isThumbnail decides whether the first thumbnail context or the first asset context
            // is used.
            var contextSetting = container.ContainerContexts.GetFirstSetting(cc => isThumbnail ? cc is IThumbnailPropertyContext<T> : cc is IAssetPropertyContext<T>);
            assetContainerHandle = contextSetting.Bind(cc =>
            {
                currProgHandle?.Dispose();

                assetPropContextHandle?.Dispose();
                assetPropBindingHandle?.Dispose();

                // This check comes after the old handles are released, so a callback that fires
                // during disposal only cleans up.
                if (disposing) return;

                setLinkOutputValue(null);

                // Progress is forwarded only for resource-backed contexts.
                if(cc is AResourcePropertyContext<T> resourceCtx)
                    currProgHandle = resourceCtx.ProgressOb.Bind(bindToProgressStatus);
                
                // Asset contexts are tested before thumbnail contexts.
                if(cc is IAssetPropertyContext<T> provideCtx)
                {
                    var req = provideCtx.Request();
                    //--cross-implicit-generic-cast
                    assetPropContextHandle = req;
                    assetPropBindingHandle = req.AssetAccess.Bind(t =>
                    {
                        if (disposing) return;
                        setLinkOutputValue(t);
                    });
                }
                else if(cc is IThumbnailPropertyContext<T> thumbProvCtx)
                {
                    var req = thumbProvCtx.Request();
                    //--cross-implicit-generic-cast
                    assetPropContextHandle = req;
                    assetPropBindingHandle = req.AssetAccess.Bind(t =>
                    {
                        if (disposing) return;
                        setLinkOutputValue(t);
                    });
                }
            });
        }

        private bool disposing;
        private IDisposable currProgHandle;
        private IDisposable assetContainerHandle;
        private IDisposable assetPropContextHandle;
        private IDisposable assetPropBindingHandle;

        /// <summary>
        /// The flag is set first so that any callback still running stops writing output. The
        /// container binding is released before the handles it creates.
        /// </summary>
        public void Dispose()
        {
            disposing = true;
            
            assetContainerHandle?.Dispose();
            currProgHandle?.Dispose();
            
            assetPropContextHandle?.Dispose();
            assetPropBindingHandle?.Dispose();
        }
    }
}

/*
 * Turns a property link into a texture holo component. It finds the linked container, then lets
 * that container's texture context fill a new component on the holo root.
 */
using Velletra.Comm;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.ContainerContext;
using Velletra.Holo;
using Velletra.Holo.HoloComponents;
using Velletra.Holo.HoloComponents.JournalInterop;
using System.Linq;

namespace Velletra.Comm.Prop.JournalInterop
{
    public class MaterialTexturesToHoloManager
    {
        private HoloRoot root;
        private PropertySetManager container;

        public MaterialTexturesToHoloManager(HoloRoot root, PropertySetManager container, ITextureInfoYoinker yoinker)
        {
            this.root = root;
            this.container = container;
        }

        public TextureAssetHoloStreamComponent LinkToTextureAsset(PropertyId link)
        {
            var foundContainer = container.SearchForContainer(link);
            if (foundContainer == null)
                return null;

            // Only the first context implementing IExportableTextureContext is used. A container
            // without one yields null.
            var texComp = foundContainer.ContainerContexts.FirstOrDefault(c => c is IExportableTextureContext) as IExportableTextureContext;
            if (texComp == null)
                return null;

            // Each successful call creates a new root component with no caching, so resolving one
            // link twice gives two components.
            var htexAsset = root.CreateNewRootComponent<TextureAssetHoloStreamComponent>();

            texComp.ExportIntoTextureComponent(htexAsset);

            return htexAsset;
        }
    }
}

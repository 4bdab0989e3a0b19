/*
 * Holds a link property's editing settings and the property and generator metadata facades that
 * carry them; ToGeneratorMeta derives generator metadata from property metadata.
 */
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Content;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.StringProp;
using GeneratorMetadata = Velletra.Comm.Prop.Gen.GeneratorMetadata;

namespace Velletra.Comm.Prop.LinkProp
{
    public class LinkEditingMetadata
    {
        /// <summary>
        /// New editing blocks default to colour-map textures; FromPb overwrites this, null
        /// included.
        /// </summary>
        public ContentType ContentType = new TextureContentType { Usage = TextureContentType.TextureType.ColorMap };

        public bool DirectToLibrary;
    }

    public class LinkGeneratorMetadata : GeneratorMetadata
    {
        public LinkEditingMetadata Edit { get; set; } = new LinkEditingMetadata();
    }

    //Property metadata facades for editing in a link-specific context
    public class LinkPropertyMetadata : PropertyMetadata
    {
        public LinkEditingMetadata Edit { get; set; } = new LinkEditingMetadata();

        public LinkGeneratorMetadata ToGeneratorMeta()
        {
            // Shares this Edit object instead of copying it, so a change made through either
            // metadata shows in both.
            var generatorMeta = new LinkGeneratorMetadata { Edit = Edit };
            PushGeneratorMetadata(generatorMeta);
            return generatorMeta;
        }
    }
}

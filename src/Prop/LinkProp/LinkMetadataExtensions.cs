/*
 * Converts link-property metadata in both directions between the wire messages in Comm.LiveTypes
 * and the in-memory models of the same names. Each FromPb returns null for a null message and
 * builds its model from the message's Base fields plus the nested editing block, which in turn
 * converts its content-type specifier, a oneof of material, geometry or texture. The ToPb methods
 * walk the same chain in reverse and hand the shared base fields to ToBasePb. Content types
 * round-trip by usage, so a Skybox texture is sent as Skyboxes and read back as Skybox.
 */
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Content;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.StringProp;

namespace Velletra.Comm.Prop.LinkProp
{
    public static class LinkMetadataExtensions
    {
        /// <summary>
        /// Optional base fields fall back when absent: no sync method reads as PropertySync.Full,
        /// no advanced flag reads as not advanced, and a missing UI-visibility value becomes a
        /// constant-true generator.
        /// </summary>
        public static LinkPropertyMetadata FromPb(this Comm.LiveTypes.LinkPropertyMetadata pb)
        {
            if (pb == null)
                return null;

            return new LinkPropertyMetadata
            {
                Category = new PropertyCategory(pb.Base.Category, pb.Base.CategoryOrder),
                Order = pb.Base.InternalOrder,
                Description = pb.Base.Description,
                Name = pb.Base.Name,
                Readonly = pb.Base.IsReadonly,
                SyncMethod = pb.Base.HasSyncMethod ? pb.Base.SyncMethod : Comm.LiveTypes.PropertyMetadata.Types.PropertySync.Full,
                Advanced = pb.Base.HasIsAdvanced ? pb.Base.IsAdvanced : false,
                Edit = pb.Edit.FromPb(),
                UiVisibility = pb.Base?.UiVisibility?.ToGenerator() ?? new BooleanGeneratorConst(true),
            };
        }

        /// <summary>
        /// Only the description, name, hidden flag and editing block are read; category, order and
        /// the other property-level fields are not part of generator metadata.
        /// </summary>
        public static LinkGeneratorMetadata FromPb(this Comm.LiveTypes.LinkGeneratorMetadata pb)
        {
            if (pb == null)
                return null;

            return new LinkGeneratorMetadata
            {
                Description = pb.Base.Description,
                Name = pb.Base.Name,
                Hidden = pb.Base.Hidden,
                Edit = pb.Edit.FromPb(),
            };
        }

        /// <summary>
        /// A null result from the content-type conversion is assigned as is, so a message without a
        /// content type yields null here rather than the model's ColorMap default.
        /// </summary>
        public static LinkEditingMetadata FromPb(this Comm.LiveTypes.LinkEditingMetadata pb)
        {
            if (pb == null)
                return null;
            return new LinkEditingMetadata { DirectToLibrary = pb.DirectToLibrary, ContentType = pb.ContentType.FromPb() };
        }

        public static ContentType FromPb(this LinkContentTypeSpecifier pb)
        {
            if (pb == null)
                return null;

            // Any combination not matched below, including an unset oneof, leaves the switch and
            // reaches the final null.
            switch (pb.ContentTypeCase)
            {
                default:
                        break;
                case LinkContentTypeSpecifier.ContentTypeOneofCase.Material:
                    // Only AllMaterials produces a model; any other material value breaks out and
                    // yields null.
                    if(pb.Material == LinkContentTypeSpecifier.Types.MaterialType.AllMaterials)
                        return new MaterialContentType { Usage = MaterialContentType.MaterialType.Unspecified };
                    break;
                case LinkContentTypeSpecifier.ContentTypeOneofCase.Geometry:
                    // The geometry value itself is not inspected, so every geometry specifier maps
                    // to the same plain geometry type.
                    return new GeometryContentType();
                case LinkContentTypeSpecifier.ContentTypeOneofCase.Texture:
                    // Each listed texture group maps to its matching usage; a value not listed
                    // breaks out and yields null.
                    switch (pb.Texture)
                    {
                        case LinkContentTypeSpecifier.Types.TextureType.AllTextures:
                            return new TextureContentType { Usage = TextureContentType.TextureType.Unspecified };
                        case LinkContentTypeSpecifier.Types.TextureType.Skyboxes:
                            return new TextureContentType { Usage = TextureContentType.TextureType.Skybox };
                        case LinkContentTypeSpecifier.Types.TextureType.ColorMaps:
                            return new TextureContentType { Usage = TextureContentType.TextureType.ColorMap };
                        case LinkContentTypeSpecifier.Types.TextureType.NormalMaps:
                            return new TextureContentType { Usage = TextureContentType.TextureType.NormalMap };
                        case LinkContentTypeSpecifier.Types.TextureType.ArTrackers:
                            return new TextureContentType { Usage = TextureContentType.TextureType.ArTracker };
                        case LinkContentTypeSpecifier.Types.TextureType.Profiles:
                            return new TextureContentType { Usage = TextureContentType.TextureType.Profile };
                    }
                    break;
            }
            return null;
        }

        /// <summary>
        /// Base is filled through ToBasePb; a null Edit converts to null and leaves the message's
        /// Edit field unset.
        /// </summary>
        public static Comm.LiveTypes.LinkPropertyMetadata ToPb(this LinkPropertyMetadata m)
        {
            return new Comm.LiveTypes.LinkPropertyMetadata
            {
                Base = m.ToBasePb(),
                Edit = m?.Edit.ToPb()
            };
        }

        public static Comm.LiveTypes.LinkGeneratorMetadata ToPb(this LinkGeneratorMetadata m)
        {
            if (m == null)
                return null;

            return new Comm.LiveTypes.LinkGeneratorMetadata
            {
                Base = m.ToBasePb(),
                Edit = m?.Edit.ToPb()
            };
        }

        public static Comm.LiveTypes.LinkEditingMetadata ToPb(this LinkEditingMetadata m)
        {
            if (m == null)
                return null;

            var ret = new Comm.LiveTypes.LinkEditingMetadata();

            // Left unset when the model has no content type, so the message omits the field and
            // FromPb reads it back as null.
            if (m.ContentType != null)
                ret.ContentType = m.ContentType.ToPb();

            ret.DirectToLibrary = m.DirectToLibrary;

            return ret;
        }

        /// <summary>
        /// Sets exactly one case of the specifier's oneof from the model's runtime type; a null or
        /// unrecognised content type yields a specifier with no case set, which FromPb turns back
        /// into null.
        /// </summary>
        public static LinkContentTypeSpecifier ToPb(this ContentType contentType)
        {
            var ret = new LinkContentTypeSpecifier();

            if (contentType is TextureContentType texCT)
            {
                // Unspecified and any usage without its own group widen to AllTextures, which
                // FromPb reads back as Unspecified.
                if (texCT.Usage == TextureContentType.TextureType.ColorMap)
                    ret.Texture = LinkContentTypeSpecifier.Types.TextureType.ColorMaps;
                else if (texCT.Usage == TextureContentType.TextureType.NormalMap)
                    ret.Texture = LinkContentTypeSpecifier.Types.TextureType.NormalMaps;
                else if (texCT.Usage == TextureContentType.TextureType.ArTracker)
                    ret.Texture = LinkContentTypeSpecifier.Types.TextureType.ArTrackers;
                else if (texCT.Usage == TextureContentType.TextureType.Profile)
                    ret.Texture = LinkContentTypeSpecifier.Types.TextureType.Profiles;
                else if (texCT.Usage == TextureContentType.TextureType.Skybox)
                    ret.Texture = LinkContentTypeSpecifier.Types.TextureType.Skyboxes;
                else if (texCT.Usage == TextureContentType.TextureType.Unspecified)
                    ret.Texture = LinkContentTypeSpecifier.Types.TextureType.AllTextures;
                else
                    ret.Texture = LinkContentTypeSpecifier.Types.TextureType.AllTextures;
            }
            else if (contentType is MaterialContentType matCT)
            {
                // Every material usage is sent as AllMaterials and comes back from FromPb as
                // Unspecified.
                if (matCT.Usage == MaterialContentType.MaterialType.Unspecified)
                    ret.Material = LinkContentTypeSpecifier.Types.MaterialType.AllMaterials;
                else
                    ret.Material = LinkContentTypeSpecifier.Types.MaterialType.AllMaterials;
            }
            else if(contentType is GeometryContentType geoCT)
                ret.Geometry = LinkContentTypeSpecifier.Types.GeometryType.AnyGeometry;

            return ret;
        }
    }
}

/*
 * Converts color property, color generator and color editing metadata in both directions between
 * the Comm.LiveTypes wire types and the local metadata classes of the same names. Every converter
 * maps null to null, and nested Edit metadata is converted through its own FromPb or ToPb.
 */
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.BoolProp;

namespace Velletra.Comm.Prop.ColorProp
{
    public static class ColorMetadataExtensions
    {
        /// <summary>
        /// Optional wire fields checked with Has* fall back to defaults when unset: SyncMethod
        /// becomes Full and Advanced becomes false. A missing UiVisibility becomes a constant true
        /// generator, so the property is visible by default.
        /// </summary>
        public static ColorPropertyMetadata FromPb(this Comm.LiveTypes.ColorPropertyMetadata pb)
        {
            if (pb == null)
                return null;

            return new ColorPropertyMetadata
            {
                Category = new PropertyCategory( pb.Base.Category, pb.Base.CategoryOrder ),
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
        /// Carries only the description, name, hidden flag and edit settings; no category, order or
        /// visibility is read here, unlike the property form.
        /// </summary>
        public static ColorGeneratorMetadata FromPb(this Comm.LiveTypes.ColorGeneratorMetadata pb)
        {
            if (pb == null)
                return null;

            return new ColorGeneratorMetadata
            {
                Description = pb.Base.Description,
                Name = pb.Base.Name,
                Hidden = pb.Base.Hidden,
                
                Edit = pb.Edit.FromPb(),
            };
        }

        public static ColorEditingMetadata FromPb(this Comm.LiveTypes.ColorEditingMetadata pb)
        {
            if (pb == null)
                return null;

            return new ColorEditingMetadata
            {
                AllowHdr = pb.HasAllowHdr ? pb.AllowHdr : false,
                UsesAlpha = pb.HasUsesAlpha ? pb.UsesAlpha : false
            };
        }

        /// <summary>
        /// Shared base fields come from ToBasePb, and a null Edit converts to a null Edit because
        /// the editing ToPb returns null for null input.
        /// </summary>
        public static Comm.LiveTypes.ColorPropertyMetadata ToPb(this ColorPropertyMetadata m)
        {
            if (m == null)
                return null;

            return new Comm.LiveTypes.ColorPropertyMetadata
            {
                Base = m.ToBasePb(),
                Edit = m?.Edit.ToPb(),
            };
        }

        public static Comm.LiveTypes.ColorGeneratorMetadata ToPb(this ColorGeneratorMetadata m)
        {
            if (m == null)
                return null;

            return new Comm.LiveTypes.ColorGeneratorMetadata
            {
                Base = m.ToBasePb(),
                Edit = m?.Edit.ToPb(),
            };
        }

        public static Comm.LiveTypes.ColorEditingMetadata ToPb(this ColorEditingMetadata m)
        {
            if (m == null)
                return null;

            return new Comm.LiveTypes.ColorEditingMetadata
            {
                UsesAlpha = m.UsesAlpha,
                AllowHdr = m.AllowHdr,
            };
        }
    }

}

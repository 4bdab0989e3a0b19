/*
 * Holds string property and generator metadata and converts it to and from the protobuf types of
 * the same names. StringPropertyMetadata adds editing hints to the shared property metadata and
 * can derive generator metadata from itself. The extension methods copy fields between the local
 * and wire forms. They fill defaults where optional fields are absent and write optional fields
 * only when these differ from their defaults.
 */
using System.Collections.Generic;
using System.Linq;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.Gen;
using GeneratorMetadata = Velletra.Comm.Prop.Gen.GeneratorMetadata;

namespace Velletra.Comm.Prop.StringProp
{
    public class StringPropertyMetadata : PropertyMetadata
    {
        public StringEditingMetadata Edit { get; set; } = new StringEditingMetadata();

        public StringGeneratorMetadata ToGeneratorMeta()
        {
            // The new metadata shares the same Edit instance, so later changes through one are
            // seen by the other.
            var mg = new StringGeneratorMetadata()
            {
                Edit = Edit
            };

            PushGeneratorMetadata(mg);

            return mg;
        }
    }

    public static class StringMetadataExtensions
    {
        public static StringPropertyMetadata FromPb(this Comm.LiveTypes.StringPropertyMetadata pb)
        {
            if (pb == null)
                return null;

            // An absent sync method defaults to Full and an absent advanced flag to false.
            // Visibility falls back to a constant true generator when the base has none. Edit ends
            // up null when the message carries no edit field, because the editing FromPb returns
            // null for null input.
            return new StringPropertyMetadata()
            {
                Category = new PropertyCategory(pb.Base.Category, pb.Base.CategoryOrder),
                Order = pb.Base.InternalOrder,
                Description = pb.Base.Description,
                Name = pb.Base.Name,
                Readonly = pb.Base.IsReadonly,
                SyncMethod = pb.Base.HasSyncMethod ? pb.Base.SyncMethod : Comm.LiveTypes.PropertyMetadata.Types.PropertySync.Full,
                Advanced = pb.Base.HasIsAdvanced ? pb.Base.IsAdvanced : false,

                Edit = pb.Edit.FromPb(),
                UiVisibility = pb.Base?.UiVisibility?.ToGenerator() ?? new BooleanGeneratorConst(true)
            };
        }

        /// <summary>
        /// Only description, name and hidden are read from the base; other base fields are not
        /// copied.
        /// </summary>
        public static StringGeneratorMetadata FromPb(this Comm.LiveTypes.StringGeneratorMetadata pb)
        {
            if (pb == null)
                return null;

            return new StringGeneratorMetadata()
            {
                Description = pb.Base.Description,
                Name = pb.Base.Name,
                Hidden = pb.Base.Hidden,

                Edit = pb.Edit.FromPb()
            };
        }

        /// <summary>
        /// Flags keep their false default when the message does not carry them. An empty options
        /// list becomes an empty List, not null.
        /// </summary>
        public static StringEditingMetadata FromPb(this Comm.LiveTypes.StringEditingMetadata pb)
        {
            if (pb == null)
                return null;

            var m = new StringEditingMetadata
            {
                EnumerationOptions = pb.EnumerationOptions.Select(eo => new StringEditingEnumerationOption { EnumValue = eo.EnumValue, DisplayText = eo.DisplayText }).ToList()
            };

            if (pb.HasIsMultiLine)
                m.IsMultiLine = pb.IsMultiLine;
            if (pb.HasIsScript)
                m.IsScript = pb.IsScript;

            return m;
        }

        public static Comm.LiveTypes.StringPropertyMetadata ToPb(this StringPropertyMetadata m)
        {
            if (m == null)
                return null;

            // A null Edit leaves the edit field unset, because the extension ToPb returns null for
            // null input.
            return new Comm.LiveTypes.StringPropertyMetadata
            {
                Base = m.ToBasePb(),
                Edit = m?.Edit.ToPb()
            };
        }

        public static Comm.LiveTypes.StringGeneratorMetadata ToPb(this StringGeneratorMetadata m)
        {
            if (m == null)
                return null;

            return new Comm.LiveTypes.StringGeneratorMetadata
            {
                Base = m.ToBasePb(),
                Edit = m?.Edit.ToPb()
            };
        }

        public static Comm.LiveTypes.StringEditingMetadata ToPb(this StringEditingMetadata m)
        {
            if (m == null)
                return null;

            var x = new Comm.LiveTypes.StringEditingMetadata();
            // The options list is written only when it has entries, so a null or empty list both
            // read back as an empty List.
            if (m.EnumerationOptions != null && m.EnumerationOptions.Count > 0)
                x.EnumerationOptions.AddRange(m.EnumerationOptions.Select(eo => new StringValueEnumerationOption { EnumValue = eo.EnumValue, DisplayText = eo.DisplayText }));
            // Flags are written only when true, so false flags are absent on the wire and read
            // back as false through the Has checks in FromPb.
            if (m.IsScript)
                x.IsScript = true;
            if (m.IsMultiLine)
                x.IsMultiLine = true;

            return x;
        }
    }
}

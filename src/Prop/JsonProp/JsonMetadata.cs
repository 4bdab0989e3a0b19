/*
 * Defines the JSON property and generator metadata and converts each to and from its LiveTypes
 * message. ToGeneratorMeta builds generator metadata from property metadata by sharing its Edit
 * object and then calling the inherited PushGeneratorMetadata. Every FromPb and ToPb returns null
 * for null input, so a missing message stays missing in both directions. JsonEditingMetadata has
 * no fields, so converting it records only whether it is present.
 */
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.Gen;
using LiveTypes = Velletra.Comm.Comm.LiveTypes;
using GeneratorMetadata = Velletra.Comm.Prop.Gen.GeneratorMetadata;

namespace Velletra.Comm.Prop.JsonProp
{
    public class JsonEditingMetadata
    {
    }
    
    public class JsonGeneratorMetadata: GeneratorMetadata
    {
        public JsonEditingMetadata Edit { get; set; } = new JsonEditingMetadata();
    }
    
    public class JsonPropertyMetadata: PropertyMetadata
    {
        /// <summary>
        /// Edit is a class, so the new generator metadata holds the same instance as this property
        /// metadata, and a change made through either object shows on both.
        /// </summary>
        public JsonGeneratorMetadata ToGeneratorMeta()
        {
            var meta = new JsonGeneratorMetadata()
            {
                Edit = Edit
            };
            
            PushGeneratorMetadata(meta);

            return meta;
        }
        
        public JsonEditingMetadata Edit { get; set; } = new JsonEditingMetadata();
    }
    
    public static class JsonMetadataExtensions
    {
        public static JsonPropertyMetadata FromPb(this LiveTypes.JsonPropertyMetadata pb)
        {
            if (pb == null) return null;
            // Advanced is true only when the flag is present and set. A missing SyncMethod becomes
            // the enum default, and a missing UiVisibility becomes a constant-true generator.
            var m = new JsonPropertyMetadata()
            {
                Category = new PropertyCategory(pb.Base.Category, pb.Base.CategoryOrder),
                Order = pb.Base.InternalOrder,
                Description = pb.Base.Description,
                Name = pb.Base.Name,
                Readonly = pb.Base.IsReadonly,
                SyncMethod = pb.Base.HasSyncMethod ? pb.Base.SyncMethod : default(LiveTypes.PropertyMetadata.Types.PropertySync),
                Advanced = pb.Base.HasIsAdvanced && pb.Base.IsAdvanced,
                Edit = FromPb(pb.Edit),
                UiVisibility =  pb.Base?.UiVisibility?.ToGenerator() ?? new BooleanGeneratorConst(true)
            };
            
            return m;
        }
        
        /// <summary>
        /// Only Description, Name, Hidden and Edit are read from Base; category, order, readonly
        /// and sync fields are not carried into generator metadata.
        /// </summary>
        public static JsonGeneratorMetadata FromPb(this LiveTypes.JsonGeneratorMetadata pb)
        {
            if (pb == null) return null;
            return new JsonGeneratorMetadata()
            {
                Description = pb.Base.Description,
                Name = pb.Base.Name,
                Hidden = pb.Base.Hidden,
                Edit = FromPb(pb.Edit)
            };
        }
        
        public static JsonEditingMetadata FromPb(this LiveTypes.JsonEditingMetadata pb)
        {
            if (pb == null) return null;
            return new JsonEditingMetadata();
        }
        
        /// <summary>
        /// Edit.ToPb is an extension method, so a null Edit gives a null Edit field instead of
        /// throwing.
        /// </summary>
        public static LiveTypes.JsonPropertyMetadata ToPb(this JsonPropertyMetadata m) => m == null ? null : new LiveTypes.JsonPropertyMetadata()
        {
            Base = m.ToBasePb(),
            Edit = m?.Edit.ToPb()
        };

        public static LiveTypes.JsonGeneratorMetadata ToPb(this JsonGeneratorMetadata m) => m == null ? null : new LiveTypes.JsonGeneratorMetadata()
        {
            Base = m.ToBasePb(),
            Edit = m?.Edit.ToPb()
        };

        public static LiveTypes.JsonEditingMetadata ToPb(this JsonEditingMetadata m) => m == null ? null : new LiveTypes.JsonEditingMetadata()
        {
        };
    }
}

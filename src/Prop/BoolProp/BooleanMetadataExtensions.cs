/*
 * Defines the boolean property, generator and editing metadata types and converts each of them to
 * and from its protobuf counterpart. The editing metadata carries no fields, so its conversions
 * only preserve whether it is present. Each of the six conversions maps null input to null output.
 * The property converter fills absent protobuf fields with fixed defaults.
 */
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using LiveTypes = Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Prop.BoolProp {
    public class BooleanEditingMetadata {
    }
    
    public class BooleanGeneratorMetadata : GeneratorMetadata {
        public BooleanEditingMetadata Edit { get; set; } = new BooleanEditingMetadata();
    }

    public class BooleanPropertyMetadata : PropertyMetadata {
        public BooleanEditingMetadata Edit { get; set; } = new BooleanEditingMetadata();
        
        public BooleanGeneratorMetadata ToGeneratorMeta()
        {
            // The returned metadata holds the same Edit object as this property rather than a
            // copy, so a change made through either one is seen by both.
            var ret = new BooleanGeneratorMetadata{
                Edit = Edit,
            };
            PushGeneratorMetadata(ret);
            return ret;
        }
    }

    public static class BooleanMetadataExtensions {
        public static BooleanPropertyMetadata FromPb(this LiveTypes.BooleanPropertyMetadata pb) {
            if (pb == null) {
                return null;
            }
            // An unset sync method falls back to Full and an unset advanced flag falls back to
            // false. A missing or null-producing UI-visibility value becomes a constant-true
            // generator, so UiVisibility is never null.
            return new BooleanPropertyMetadata {
                Category = new PropertyCategory(pb.Base.Category, pb.Base.CategoryOrder),
                Order = pb.Base.InternalOrder,
                Description = pb.Base.Description,
                Name = pb.Base.Name,
                Readonly = pb.Base.IsReadonly,
                SyncMethod = pb.Base.HasSyncMethod ? pb.Base.SyncMethod : LiveTypes.PropertyMetadata.Types.PropertySync.Full,
                Advanced = pb.Base.HasIsAdvanced ? pb.Base.IsAdvanced : false,
                Edit = pb.Edit.FromPb(),
                UiVisibility = pb.Base?.UiVisibility?.ToGenerator() ?? new BooleanGeneratorConst(true),
            };
        }

        public static BooleanEditingMetadata FromPb(this LiveTypes.BooleanEditingMetadata pb) {
            if (pb == null) {
                return null;
            }
            // The protobuf message has nothing to copy, so only its presence is carried over.
            return new BooleanEditingMetadata() {
                
            };
        }
        
        public static BooleanGeneratorMetadata FromPb(this LiveTypes.BooleanGeneratorMetadata pb) {
            if (pb == null) {
                return null;
            }
            return new BooleanGeneratorMetadata {
                Description = pb.Base.Description,
                Name = pb.Base.Name,
                Hidden = pb.Base.Hidden,
                Edit = pb.Edit.FromPb(),
            };
        }
        
        public static LiveTypes.BooleanPropertyMetadata ToPb(this BooleanPropertyMetadata m) {
            if (m == null) {
                return null;
            }
            return new LiveTypes.BooleanPropertyMetadata {
                Base = PropertyMetadataExtensions.ToBasePb(m),
                Edit = m?.Edit.ToPb(),
            };
        }

        public static LiveTypes.BooleanGeneratorMetadata ToPb(this BooleanGeneratorMetadata m) {
            if (m == null) {
                return null;
            }
            return new LiveTypes.BooleanGeneratorMetadata() {
                Base = PropertyMetadataExtensions.ToBasePb(m),
                Edit = m?.Edit.ToPb(),
            };
        }

        /// <summary>
        /// A non-null instance always becomes an empty message, which keeps presence intact on a
        /// round trip.
        /// </summary>
        public static LiveTypes.BooleanEditingMetadata ToPb(this BooleanEditingMetadata m) {
            if (m == null) {
                return null;
            }
            return new LiveTypes.BooleanEditingMetadata {
            };
        }
    }
}

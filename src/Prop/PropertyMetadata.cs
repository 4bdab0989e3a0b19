/*
 * Holds display and sync metadata for a sheet property and turns it into Comm.LiveTypes messages.
 * PushGeneratorMetadata copies the name and description into a generator's metadata, and the
 * ToBasePb extensions map each object to its message form, returning null for null input.
 */
namespace Velletra.Comm.Prop
{
    public class PropertyMetadata
    {
        /// <summary>
        /// Only Name and Description are copied; every other field of gm keeps its value.
        /// </summary>
        public void PushGeneratorMetadata(Gen.GeneratorMetadata gm)
        {
            gm.Name = Name;
            gm.Description = Description;
        }

        public PropertyCategory Category;
        public string Name;
        public string Description;
        public bool Readonly;
        public Comm.LiveTypes.PropertyMetadata.Types.PropertySync SyncMethod;

        public bool Advanced;

        public float Order;

        public bool ShowOnRoot;

        public bool StaticDefinition; //If true, property is defined at static load time (in code) to allow for common references to datablock properties.

        //Determines visbility of this property on the current user's sheet
        public Gen.IGenerator<bool> UiVisibility = new BoolProp.BooleanGeneratorConst(true);
    }

    public static class PropertyMetadataExtensions
    {

        /// <summary>
        /// Category must be set, because its Id and Order are read without a null check.
        /// </summary>
        public static Comm.LiveTypes.PropertyMetadata ToBasePb(this PropertyMetadata m)
        {
            if (m == null) return null;

            // Null strings become empty strings, and a null UiVisibility is sent as a constant
            // true generator, the same as the field's default.
            return new Comm.LiveTypes.PropertyMetadata
            {
                Category = m.Category.Id ?? "",
                CategoryOrder = m.Category.Order,

                InternalOrder = m.Order,
                Name = m.Name ?? "",

                Description = m.Description ?? "",

                IsReadonly = m.Readonly,

                SyncMethod = m.SyncMethod,

                IsAdvanced = m.Advanced,

                //Actual sheet property
                UiVisibility = m.UiVisibility == null ? BoolProp.BooleanPropertyConverter.ToPb(new BoolProp.BooleanGeneratorConst(true)) : BoolProp.BooleanPropertyConverter.ToPb(m.UiVisibility)
            };
        }

        public static Comm.LiveTypes.GeneratorMetadata ToBasePb(this Gen.GeneratorMetadata g)
        {
            if (g == null) return null;
            // Hidden is passed through as is, and null strings become empty strings.
            return new Comm.LiveTypes.GeneratorMetadata
            {
                Description = g.Description ?? "",
                Name = g.Name ?? "",
                Hidden = g.Hidden
            };
        }
    }
}

using Velletra.Base.Math;
using Velletra.Comm.Prop.ExpressionEval;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.ColorProp
{
    /// <summary>
    /// Metadata for Generator color-typed properties
    /// </summary>
    public class ColorGeneratorMetadata : GeneratorMetadata
    {
        /// <summary>
        /// Starts non-null so editing settings can be read without a null check.
        /// </summary>
        public ColorEditingMetadata Edit { get; set; } = new ColorEditingMetadata();
    }

    /// <summary>
    /// Metadata for color-typed properties, which have an entry in the Live State
    /// </summary>
    public class ColorPropertyMetadata : PropertyMetadata
    {
        /// <summary>
        /// Get a Color-typed GeneratorMetadata, loaded with this ColorPropertyMetadata's properties
        /// </summary>
        public ColorGeneratorMetadata ToGeneratorMeta()
        {
            // The Edit instance is shared with the property metadata, not copied, so a change
            // through either object is seen by both.
            var gMeta = new ColorGeneratorMetadata()
            {
                Edit = this.Edit,
            };
            // Copies the base property settings into the generator metadata as well.
            PushGeneratorMetadata(gMeta);

            return gMeta;
        }
        public ColorEditingMetadata Edit { get; set; } = new ColorEditingMetadata();
    }

    public class ColorEditingMetadata
    {
        /// <summary>
        /// Both flags default to true, so HDR and alpha are on unless turned off.
        /// </summary>
        public bool AllowHdr = true;
        public bool UsesAlpha = true;
    }
}

namespace Velletra.Base.Math
{
    /// <summary>
    /// A box with faces along the axes, from corner min to corner max. Serialized as JSON through its fields.
    /// </summary>
    public class AxisAlignedBoundingBox : IGeometricObject
    {
        public Float3 min;
        public Float3 max;

        public AxisAlignedBoundingBox()
        {
        }

        public AxisAlignedBoundingBox(Float3 min, Float3 max)
        {
            this.min = min;
            this.max = max;
        }

        /// <summary>True when min exceeds max on some axis, as for a box that holds nothing.</summary>
        public bool IsInverted() => min.x > max.x || min.y > max.y || min.z > max.z;

        public AxisAlignedBoundingBox GetBounds() => this;
    }
}

namespace Velletra.Base.Math
{
    /// <summary>
    /// A range of numbers from min to max, such as a progress step's share of its parent.
    /// </summary>
    public class Span
    {
        public float min;
        public float max;

        public Span(float min, float max)
        {
            this.min = min;
            this.max = max;
        }

        /// <summary>True when v lies within the range, ends included.</summary>
        public bool ContainsValue(float v) => v >= min && v <= max;
    }
}

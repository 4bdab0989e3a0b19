namespace Velletra.Base.Math
{
    /// <summary>
    /// A 2D point or size, such as an annotation point or a board's aspect ratio.
    /// </summary>
    public struct Float2
    {
        public float x;
        public float y;

        public Float2(double x, double y)
        {
            this.x = (float)x;
            this.y = (float)y;
        }

        /// <summary>The point on the ground plane: (x, 0, y).</summary>
        public Float3 X0Y => new Float3(x, 0, y);
    }
}

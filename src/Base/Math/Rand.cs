using System;

namespace Velletra.Base.Math
{
    /// <summary>
    /// Random numbers, strings, points and colours from the shared generator.
    /// </summary>
    public static class Rand
    {
        static Random R => Random.Shared;

        /// <summary>An integer from min to max, both included.</summary>
        public static int RandomI(int min, int max) => R.Next(min, max + 1);

        public static float RandomF(float min, float max) => min + (max - min) * R.NextSingle();

        public static bool RandomB() => R.Next(2) == 1;

        /// <summary>length letters and digits.</summary>
        public static string RandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            var s = new char[length];
            for (var i = 0; i < length; i++)
                s[i] = chars[R.Next(chars.Length)];
            return new string(s);
        }

        /// <summary>A point spread evenly over a disc of the given radius.</summary>
        public static Float2 RandomDisc(float radius) => RandomAnnulus(0, radius);

        /// <summary>A point spread evenly over the ring between the two radii.</summary>
        public static Float2 RandomAnnulus(float inner, float outer)
        {
            var r = MathF.Sqrt(RandomF(inner * inner, outer * outer));
            var angle = RandomF(0, 2 * MathF.PI);
            return new Float2(r * MathF.Cos(angle), r * MathF.Sin(angle));
        }

        /// <summary>A point spread evenly over the unit sphere's surface.</summary>
        public static Float3 RandomShell()
        {
            var y = RandomF(-1, 1);
            var angle = RandomF(0, 2 * MathF.PI);
            var r = MathF.Sqrt(1 - y * y);
            return new Float3(r * MathF.Cos(angle), y, r * MathF.Sin(angle));
        }

        /// <summary>A point spread evenly through the unit ball.</summary>
        public static Float3 RandomSphere() => RandomShell() * MathF.Cbrt(R.NextSingle());

        /// <summary>A point in the cube from -radius to radius on each axis.</summary>
        public static Float3 RandomCube(float radius) =>
            new Float3(RandomF(-radius, radius), RandomF(-radius, radius), RandomF(-radius, radius));

        /// <summary>Normally distributed (Box-Muller).</summary>
        public static float RandomGaussian(float mean, float stddev) =>
            mean + stddev * MathF.Sqrt(-2 * MathF.Log(1 - R.NextSingle())) * MathF.Cos(2 * MathF.PI * R.NextSingle());

        /// <summary>Random red, green and blue with the given alpha.</summary>
        public static Color4F RandomColor(float alpha) => new Color4F(R.NextSingle(), R.NextSingle(), R.NextSingle(), alpha);
    }
}

namespace Velletra.Base.Collections
{
    /// <summary>
    /// Two values compared by value, so a pair can key a dictionary.
    /// </summary>
    public record Pair<T1, T2>(T1 A, T2 B);

    public static class Pair
    {
        public static Pair<T1, T2> Make<T1, T2>(T1 a, T2 b) => new Pair<T1, T2>(a, b);
    }
}

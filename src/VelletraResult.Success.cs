namespace Velletra.Comm
{
    public partial record VelletraResult<T>
    {
        /// <summary>
        /// Whether the operation succeeded; passed to the subscribers by SetResult.
        /// </summary>
        public bool Success { get; set; }
    }
}

namespace Velletra.Base.ProcessSys
{
    /// <summary>
    /// Progress as a server reports it.
    /// </summary>
    public class ProgressUpdate
    {
        public string message;
        public float progress;
    }
}

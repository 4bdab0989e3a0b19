namespace Velletra.Base.ProcessSys
{
    /// <summary>
    /// Receives messages by channel ("log", "info", "warning", "error", ...).
    /// </summary>
    public interface IMessageWriter
    {
        void Out(string channel, string message);
    }

    public static class MessageWriterExtensions
    {
        public static void Info(this IMessageWriter w, string message) => w.Out("info", message);

        /// <summary>
        /// A warning meant for developers.
        /// </summary>
        public static void DWarning(this IMessageWriter w, string message) => w.Out("warning", message);

        public static void Error(this IMessageWriter w, string message, System.Exception ex) => w.Out("error", message);
    }
}

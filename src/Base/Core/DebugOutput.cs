using System;

namespace Velletra.Base.Core
{
    /// <summary>
    /// Diagnostic messages of the SDK, written to the standard error stream as "[category] message".
    /// </summary>
    public static class DebugOutput
    {
        public static void Out(string category, string message) => Console.Error.WriteLine($"[{category}] {message}");

        public static void Log(string message) => Out("log", message);

        public static void Info(string message) => Out("info", message);

        public static void Warning(string message) => Out("warning", message);

        public static void Error(string message) => Out("error", message);
    }
}

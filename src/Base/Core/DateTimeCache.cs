using System;
using System.Diagnostics;

namespace Velletra.Base.Core
{
    /// <summary>
    /// The clock the SDK reads.
    /// </summary>
    public static class DateTimeCache
    {
        private static readonly Stopwatch sinceStart = Stopwatch.StartNew();

        public static DateTime UtcNow => DateTime.UtcNow;

        public static DateTime Now => DateTime.Now;

        /// <summary>
        /// Milliseconds since the SDK first read this clock; never goes back.
        /// </summary>
        public static long MsSinceStart => sinceStart.ElapsedMilliseconds;
    }
}

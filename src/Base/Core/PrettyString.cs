using System;

namespace Velletra.Base.Core
{
    public static class PrettyString
    {
        /// <summary>
        /// "1 second", "5 minutes", "2 hours", "3 days": the largest whole unit in the offset (a
        /// negative offset reads as 0 seconds). <paramref name="untilChange"/> is how long until the
        /// text would change.
        /// </summary>
        public static string ToPrettyTimeOffset(TimeSpan offset, out TimeSpan untilChange)
        {
            if (offset < TimeSpan.Zero)
                offset = TimeSpan.Zero;

            var (unit, name) = offset < TimeSpan.FromMinutes(1) ? (TimeSpan.FromSeconds(1), "second")
                : offset < TimeSpan.FromHours(1) ? (TimeSpan.FromMinutes(1), "minute")
                : offset < TimeSpan.FromDays(1) ? (TimeSpan.FromHours(1), "hour")
                : (TimeSpan.FromDays(1), "day");

            long count = offset.Ticks / unit.Ticks;
            untilChange = TimeSpan.FromTicks(unit.Ticks - offset.Ticks % unit.Ticks);
            return count == 1 ? $"1 {name}" : $"{count} {name}s";
        }
    }
}

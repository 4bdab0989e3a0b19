using System;
using Velletra.Base.Core;
using Velletra.Base.Scheduler;

namespace Velletra.Base.Settings
{
    /// <summary>
    /// The time since a setting's DateTime (UTC) as pretty text, refreshed on the scheduler when
    /// the text is due to change and whenever the source changes.
    /// </summary>
    public class TimeSincePrettyAdapterSetting : ASetting<string>
    {
        private readonly IScheduler scheduler;
        private readonly IReadonlySetting<DateTime> since;
        private IScheduledHandle pending;

        public TimeSincePrettyAdapterSetting(IScheduler scheduler, IReadonlySetting<DateTime> since)
        {
            this.scheduler = scheduler;
            this.since = since;
            since.ChangedEvent += (n, o) => Refresh();
            Refresh();
        }

        private void Refresh()
        {
            SetValue(PrettyString.ToPrettyTimeOffset(DateTimeCache.UtcNow - since.Value, out var untilChange));
            if (pending != null)
                scheduler.RemoveTask(pending);
            pending = scheduler.InsertTask(NextRefresh(untilChange).TotalSeconds, () =>
            {
                pending = null;
                Refresh();
            }, nameof(TimeSincePrettyAdapterSetting));
        }

        protected virtual TimeSpan NextRefresh(TimeSpan untilChange) => untilChange;
    }

    /// <summary>
    /// A TimeSincePrettyAdapterSetting that refreshes every second.
    /// </summary>
    public class TimeSincePolledPrettyAdapterSetting : TimeSincePrettyAdapterSetting
    {
        public TimeSincePolledPrettyAdapterSetting(IScheduler scheduler, IReadonlySetting<DateTime> since) : base(scheduler, since)
        {
        }

        protected override TimeSpan NextRefresh(TimeSpan untilChange) => TimeSpan.FromSeconds(1);
    }
}

using Velletra.Base.Core;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using System.Collections.Generic;

namespace Velletra.Comm.Content
{
    public class CoPresenceRecord
    {
        public UserProfileInfo AppearanceInfo { get; set; }

        /// <summary>
        /// Each call adds a new timestamped snapshot and never replaces an earlier one.
        /// </summary>
        public void AppendEntry(CoPresenceLive cpi)
        {
            //The idea of having separate, multiple appends is that we want to be able to capture position data
            //Separately if the head and body appearence information is captured
            Entries.Add(new CoPresenceRecordEntry { timeStamp = DateTimeCache.UtcNow, data = cpi.ToPb() });
        }

        public List<CoPresenceRecordEntry> Entries { get; set; } = new List<CoPresenceRecordEntry>();
    }
}

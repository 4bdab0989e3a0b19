/*
 * Serializable data holders: one timestamped co-presence event, and a profile paired with a list
 * of such entries.
 */
using Velletra.Comm.Comm.LiveTypes;
using System;
using System.Collections.Generic;

namespace Velletra.Comm.Content
{
    [Serializable]
    public class CoPresenceRecordEntry
    {
        public DateTime timeStamp;
        public EvCopresence data;
    }

    public class CoPresenceRecordJson
    {
        public UserProfileInfo AppearanceInfo;
        public List<CoPresenceRecordEntry> EntryData;
    }
}

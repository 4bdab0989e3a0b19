/*
 * Wraps one parsed operation, persisted or transient, with its time, its connection id and three
 * derived boolean settings. Visible is true while ActiveUndos is not set, Relevant is the
 * condition passed in, and Active requires both. Equality and hashing use only Time and ConnId, so
 * two entries from the same connection at the same time compare equal.
 */
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using System;
using System.Collections.Generic;

namespace Velletra.Comm.LiveJournal
{
    public class LiveJournalEntry : ILiveJournalMod
    {
        public OpLive Op;

        public string ConnId;

        public bool Transient;

        public string Id;

        public IReadonlySetting<bool> Visible { get; private set; }
        public IReadonlySetting<bool> Relevant { get; private set; }
        public IReadonlySetting<bool> Active { get; private set; }

        public LiveTime Time { get; private set; }

        /// <summary>
        /// Set() by a transient cancellation makes IsSetSetting true, which turns Visible and
        /// Active false through the settings built in the constructors.
        /// </summary>
        public CountedBool ActiveUndos { get; } = new CountedBool();

        public LiveJournalEntry(OpLive op, JournalEntry je, IReadonlySetting<bool> relevancy)
        {
            Id = je.Id;
            Op = op;
            Time = LiveTimeConverter.ToLiveTime( je.Time);
            ConnId = je.ConnectionId;
            Visible = new TranslatingSetting<bool, bool>(ActiveUndos.IsSetSetting, b => { return !b; });
            Relevant = relevancy;
            Active = new MultiTranslatingSetting<bool, bool, bool>(Visible, Relevant, (v, r) => { return v && r; });
            Transient = false;
        }
        public LiveJournalEntry(OpLive op, TransientEntry te, IReadonlySetting<bool> relevancy)
        {
            // Every transient shares this Id, so it does not identify one; the journal tracks
            // transients by unique id instead.
            Id = "transient";
            Op = op;
            Time = LiveTimeConverter.ToLiveTime(te.Time);
            ConnId = te.ConnectionId;
            Visible = new TranslatingSetting<bool, bool>(ActiveUndos.IsSetSetting, b => { return !b; });
            Relevant = relevancy;
            Active = new MultiTranslatingSetting<bool, bool, bool>(Visible, Relevant, (v, r) => { return v && r; });
            Transient = true;
        }

        public virtual void Shutdown()
        {
        }

        /// <summary>
        /// Id and Op are ignored here, which matters wherever entries serve as dictionary keys, as
        /// in the journal's relevance hook map.
        /// </summary>
        public override bool Equals(object obj)
        {
            var entry = obj as LiveJournalEntry;
            return entry != null &&
                   EqualityComparer<LiveTime>.Default.Equals(Time, entry.Time) &&
                   ConnId == entry.ConnId;
        }

        public override int GetHashCode()
        {
            var hashCode = -122239146;
            hashCode = hashCode * -1521134295 + EqualityComparer<LiveTime>.Default.GetHashCode(Time);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ConnId);
            return hashCode;
        }
    }
}

/*
 * Wraps a protobuf Timestamp so that times can be ordered and compared, using the seconds field
 * first and then nanoseconds. Equality, hashing and CompareTo all rest on that same pair of
 * fields. Extension methods convert from Timestamp and between LiveTime and DateTime.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace Velletra.Comm.Comm.LocalTypes
{
	public static class LiveTimeConverter
	{
		public static LiveTime ToLiveTime(this Timestamp timestamp)
		{
			return new LiveTime(timestamp);
		}
	}

	public class LiveTime : IComparable<LiveTime>
	{
		/// <summary>
		/// The reference is stored as given and ToTimestamp returns it, so changing that Timestamp
		/// changes this LiveTime too.
		/// </summary>
		private readonly Timestamp time;

		public LiveTime()
		{
			// An all-zero Timestamp, which is the Unix epoch.
			time = new Timestamp();
		}

		public LiveTime(Timestamp t)
		{
			time = t;
		}

		public Timestamp ToTimestamp()
		{
			return time;
		}

		/// <summary>
		/// The order is lexicographic: (5 s, 900 ns) is before (6 s, 0 ns), and (6 s, 1 ns) is
		/// before (6 s, 2 ns). Both LiveTimes need a non-null time.
		/// </summary>
		public bool Before(LiveTime other)
		{
			if (time.Seconds < other.time.Seconds) return true;
			if (time.Seconds == other.time.Seconds && time.Nanos < other.time.Nanos) return true;
			return false;
		}

		public bool After(LiveTime other)
		{
			if (time.Seconds > other.time.Seconds) return true;
			if (time.Seconds == other.time.Seconds && time.Nanos > other.time.Nanos) return true;
			return false;
		}

		public bool AfterOrEqual(LiveTime other)
		{
			if (time.Seconds > other.time.Seconds) return true;
			if (time.Seconds == other.time.Seconds && time.Nanos >= other.time.Nanos) return true;
			return false;
		}

		public bool EqualsTime(LiveTime other)
		{
			if (time.Seconds == other.time.Seconds && time.Nanos == other.time.Nanos) return true;
			return false;
		}

		private sealed class TimeEqualityComparer : IEqualityComparer<LiveTime>
		{
			public bool Equals(LiveTime x, LiveTime y)
			{
				if (ReferenceEquals(x, y)) return true;
				if (ReferenceEquals(x, null)) return false;
				if (ReferenceEquals(y, null)) return false;
				if (x.GetType() != y.GetType()) return false;
				// Equality through this comparer requires the same runtime type, then equal
				// seconds and nanos.
				return x.EqualsTime(y);
			}

			public int GetHashCode(LiveTime obj)
			{
				// A null time hashes to 0 here, whereas the instance GetHashCode reads
				// time.Seconds directly.
				return obj.time == null ? 0 : obj.time.GetHashCode();
			}
		}

		protected bool Equals(LiveTime other)
		{
			return EqualsTime(other);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != this.GetType()) return false;
			return Equals((LiveTime)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var hashCode = -122239146;
				hashCode = hashCode * -1521134295 + this.time.Seconds.GetHashCode();
				hashCode = hashCode * -1521134295 + this.time.Nanos.GetHashCode();
				return hashCode;
			}
		}

		public static IEqualityComparer<LiveTime> TimeComparer { get; } = new TimeEqualityComparer();

		public int CompareTo(LiveTime other)
		{
			// A null argument sorts before every LiveTime.
			if (other == null) return 1;

			if (this.After(other)) return 1;
			if (this.Before(other)) return -1;

			return 0;
		}

		public override string ToString()
		{
			return time.ToString();
		}
	}
	
	public static class LiveTimeTypeConverters
	{
		public static DateTime ToDateTime(this LiveTime t)
		{
			// A null LiveTime or timestamp gives default(DateTime), which is midnight on 1 January
			// of year 1.
			return t?.ToTimestamp()?.ToDateTime() ?? new DateTime();
		}

		public static LiveTime ToLiveTime(this DateTime t)
		{
			// Google.Protobuf throws here unless t.Kind is Utc.
			var newTimestamp = t.ToTimestamp();
			return newTimestamp.ToLiveTime();
		}
	}
}

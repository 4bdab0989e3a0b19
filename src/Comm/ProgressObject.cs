/*
 * Holds one progress report as a stage, a fraction and a UTC timestamp, built directly or from a
 * ProgressUpdate, and can rescale itself into a sub-range of a larger task.
 */
namespace Velletra.Comm.Comm
{
    using Velletra.Base.Collections;
    using Velletra.Base.Core;
    using Velletra.Base.ProcessSys;
    using System;
    public class ProgressObject
    {
        public enum ProgressMode
        {
            Failed,
            Converting,
            Uploading,
            Downloading,
            Decrypting,
            Finished,
            Waiting,
            Processing,
            Loading,
            Fetching,
            Building,
            Queued,
        }
        public ProgressObject.ProgressMode Mode = ProgressObject.ProgressMode.Converting;
        public float Progress;
        public DateTime Time;
        public ProgressObject() { }
        public ProgressObject(ProgressObject.ProgressMode mode, float prog)
        {
            Mode = mode;
            Progress = prog;
            Time = DateTimeCache.UtcNow;
        }
        public ProgressObject(ProgressObject.ProgressMode mode, float prog, DateTime time)
        {
            Mode = mode;
            Progress = prog;
            Time = time;
        }
        public ProgressObject(ProgressUpdate pd)
        {
            // A message that does not parse as a stage name falls back to Loading.
            Mode = Parse.ParseEnum<ProgressObject.ProgressMode>(pd.message) ?? ProgressObject.ProgressMode.Loading;
            Progress = pd.progress;
            Time = DateTimeCache.UtcNow;
        }
        public ProgressObject AsPartial(float startsAt, float endsAt)
        {
            // Maps the fraction linearly onto the range and keeps Mode and Time: Progress 0.5 with
            // startsAt 0.2 and endsAt 0.6 gives 0.2 + 0.4 × 0.5 = 0.4.
            return new ProgressObject(Mode, startsAt + (endsAt - startsAt) * Progress, Time);
        }
    }
}

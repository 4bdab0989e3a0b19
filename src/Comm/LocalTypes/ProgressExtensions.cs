using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LocalTypes
{
    /// <summary>
    /// ProgressObject to and from the progress message; the object holds a fraction, the message a
    /// percentage.
    /// </summary>
    public static class ProgressExtensions
    {
        public static ProgressObject FromPb(this Progress p) => p.VCase == Progress.VOneofCase.V2
            ? new ProgressObject(ProgressObject.ProgressMode.Processing, p.V2.OverallProgress)
            : new ProgressObject((ProgressObject.ProgressMode)p.V1.ProgressMode, p.V1.ProgressPercentage / 100f);

        public static Progress ToPb(this ProgressObject p) => new Progress
        {
            V1 = new Progress.Types.V1 { ProgressMode = (Progress.Types.V1.Types.ProgressMode)p.Mode, ProgressPercentage = p.Progress * 100f },
        };
    }
}

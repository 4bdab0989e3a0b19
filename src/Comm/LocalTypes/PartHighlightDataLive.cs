/*
 * Holds the parameters of a part-highlight effect, namely timing, shape and two colors, and copies
 * them field by field to and from the protobuf message. The defaults apply only to objects created
 * locally or read from a null message.
 */
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LocalTypes
{
	public class PartHighlightDataLive
	{
		public float Speed = 0.11f;
		public float Edging = 3.42f;
		public float Coverage = 0.019f;
		public float Spread = 0.2f;
		public float RiseTime = 0.1f;
		public float HoldTime = -1f;
		public float FallTime = 0f;
		public Velletra.Base.Math.Color4F PrimaryColor  = new Velletra.Base.Math.Color4F(0.085f, 0.113f, 0.941f, 0.339f);
		public Velletra.Base.Math.Color4F SecondaryColor  = new Velletra.Base.Math.Color4F(0.176f, 0.176f, 0.559f, 0.468f);

		public static PartHighlightDataLive FromPb(PartHighlightData phd)
		{
			// A null message gives all the default values above.
			if (phd == null) return new PartHighlightDataLive();

			// A present message overwrites every default with the message's value, including zero
			// values. Each color goes through FromPb on the message's color field.
			return new PartHighlightDataLive()
			{
				Speed = phd.Speed,
				Edging = phd.Edging,
				Coverage = phd.Coverage,
				Spread = phd.Spread,
				RiseTime = phd.RiseTime,
				HoldTime = phd.HoldTime,
				FallTime = phd.FallTime,
				
				PrimaryColor = phd.PrimaryColor.FromPb(),
				SecondaryColor = phd.SecondaryColor.FromPb()
			};
		}

		public PartHighlightData ToPb()
		{
			return new PartHighlightData()
			{
				Coverage = Coverage,
				Edging = Edging,
				Spread = Spread,
				Speed = Speed,
				RiseTime = RiseTime,
				HoldTime = HoldTime,
				FallTime = FallTime,

				PrimaryColor = PrimaryColor.ToPb(),
				SecondaryColor = SecondaryColor.ToPb()
			};
		}
	}
}

/*
 * Holds UI editing hints for scalar values (interpretation, range, increment, playback length ref)
 * and attaches them to both property metadata and generator metadata.
 */
using Velletra.Comm.Prop.CustomGen;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.ScalarProp
{
	public class ScalarEditingMetadata
	{
		public enum ScalarInterpretationEnum
		{
			Standard,
			Time,
			Playback,
			Scaler = 4
		}
		public ScalarInterpretationEnum ScalarType;
		public double? UiRangeMin;
		public double? UiRangeMax;

		public double? UiIncrement;

		public string PlaybackLengthRef;
	}

	public class ScalarGeneratorMetadata : GeneratorMetadata
	{
		public ScalarEditingMetadata Edit { get; set; } = new ScalarEditingMetadata();
	}

	public class ScalarPropertyMetadata : PropertyMetadata
	{
		public ScalarEditingMetadata Edit { get; set; } = new ScalarEditingMetadata();
		
		public ScalarGeneratorMetadata ToGeneratorMeta()
		{
			// The generator metadata shares the same ScalarEditingMetadata instance instead of a
			// copy, so a change made through either object shows in both.
			var gMeta = new ScalarGeneratorMetadata() { Edit = this.Edit };
			PushGeneratorMetadata(gMeta);
			return gMeta;
		}
	}
}

/*
 * Converts scalar metadata between the LiveTypes message classes and the local metadata classes,
 * in both directions, as extension methods. Every conversion returns null for null input, so
 * nested Edit values can be converted without guarding. FromPb fills absent fields with defaults
 * or nulls. ToPb sets only the values that are present, so a round trip keeps "unset" distinct
 * from zero.
 */
using Velletra.Comm.Prop.BoolProp;

namespace Velletra.Comm.Prop.ScalarProp
{
	using Pb = Velletra.Comm.Comm.LiveTypes;

	public static class ScalarMetadataExtensions
	{
		/// <summary>
		/// When Base is missing, each field falls back: empty strings, order 0, not readonly, Full
		/// sync, not advanced, and a constant-true visibility generator.
		/// </summary>
		public static ScalarPropertyMetadata FromPb(this Pb.ScalarPropertyMetadata pb)
		{
			if (pb == null) return null;

			// In the SyncMethod and Advanced entries, ?? binds tighter than ?:, so the stored
			// value is used only when Base exists and its Has flag is set. For example, a null
			// Base gives Full and false.
			return new ScalarPropertyMetadata
			{
				Category = new PropertyCategory(pb.Base?.Category ?? "", pb.Base?.CategoryOrder ?? 0),
				Order = pb.Base?.InternalOrder ?? 0,
				Description = pb.Base?.Description ?? "",
				Name = pb.Base?.Name ?? "",
				Readonly = pb.Base?.IsReadonly ?? false,
				SyncMethod = pb.Base?.HasSyncMethod ?? false ? pb.Base.SyncMethod : Pb.PropertyMetadata.Types.PropertySync.Full,
				Advanced = pb.Base?.HasIsAdvanced ?? false ? pb.Base.IsAdvanced : false,
				Edit = pb.Edit?.FromPb(),
				UiVisibility = pb.Base?.UiVisibility?.ToGenerator() ?? new BooleanGeneratorConst(true)
			};
		}

		/// <summary>
		/// Unlike the property overload, this reads description, name and hidden straight from Base
		/// with no fallbacks; Edit is converted by the overload below.
		/// </summary>
		public static ScalarGeneratorMetadata FromPb(this Pb.ScalarGeneratorMetadata pb)
		{
			if (pb == null) return null;

			return new ScalarGeneratorMetadata
			{
				Description = pb.Base.Description,
				Name = pb.Base.Name,
				Hidden = pb.Base.Hidden,
				Edit = pb.Edit?.FromPb(),
			};
		}

		public static ScalarEditingMetadata FromPb(this Pb.ScalarEditingMetadata pb)
		{
			if (pb == null) return null;

			// Default is Standard
			var scalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Standard;
			// An absent ScalarType keeps Standard. A present but unrecognised value throws instead
			// of falling back.
			if (pb.HasScalarType)
			{
				switch (pb.ScalarType)
				{
					case Pb.ScalarEditingMetadata.Types.ScalarInterpretationEnum.Standard:
						scalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Standard;
						break;
					case Pb.ScalarEditingMetadata.Types.ScalarInterpretationEnum.Time:
						scalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Time;
						break;
					case Pb.ScalarEditingMetadata.Types.ScalarInterpretationEnum.Playback:
						scalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Playback;
						break;
					case Pb.ScalarEditingMetadata.Types.ScalarInterpretationEnum.Scaler:
						scalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Scaler;
						break;
					default:
						throw new System.NotImplementedException($"Unexpected ScalarEditingMetadata.ScalarInterpretationEnum fromPb: '{pb.ScalarType}'");
				}
			}
			
			// Each optional field becomes null when its Has flag is unset, so callers can tell
			// "not given" from a real 0 minimum or increment.
			return new ScalarEditingMetadata
			{
				UiIncrement = pb.HasUiIncrement ? pb.UiIncrement : null,
				UiRangeMin = pb.HasUiMinimum ? pb.UiMinimum : null,
				UiRangeMax = pb.HasUiMaximum ? pb.UiMaximum : null,
				PlaybackLengthRef = pb.HasPlaybackLengthRef ? pb.PlaybackLengthRef : null,
				ScalarType = scalarType
			};
		}

		public static Pb.ScalarPropertyMetadata ToPb(this ScalarPropertyMetadata m)
		{
			if (m == null) return null;
	
			// Edit.ToPb() is an extension call, so a null Edit reaches the editing overload and
			// yields a null Edit.
			return new Pb.ScalarPropertyMetadata
			{
				Base = m.ToBasePb(),
				Edit = m?.Edit.ToPb()
			};
		}

		public static Pb.ScalarGeneratorMetadata ToPb(this ScalarGeneratorMetadata m)
		{
			if (m == null) return null;

			return new Pb.ScalarGeneratorMetadata
			{
				Base = m.ToBasePb(),
				Edit = m?.Edit.ToPb()
			};
		}

		public static Pb.ScalarEditingMetadata ToPb(this ScalarEditingMetadata m)
		{
			if (m == null) return null;
	
			var meta = new Pb.ScalarEditingMetadata();

			// Values are narrowed to float for the message. Unset values are left untouched, so
			// their Has flags stay false and FromPb restores null.
			if (m.UiIncrement.HasValue)    meta.UiIncrement    = (float)m.UiIncrement.Value;
			if (m.UiRangeMin.HasValue)     meta.UiMinimum      = (float)m.UiRangeMin.Value;
			if (m.UiRangeMax.HasValue)     meta.UiMaximum      = (float)m.UiRangeMax.Value;
			if (m.PlaybackLengthRef != null) meta.PlaybackLengthRef = m.PlaybackLengthRef;
			
			// Every local enum value maps to the same-named message value; any other value throws.
			switch (m.ScalarType)
			{
				case ScalarEditingMetadata.ScalarInterpretationEnum.Standard: meta.ScalarType = Pb.ScalarEditingMetadata.Types.ScalarInterpretationEnum.Standard; break;
				case ScalarEditingMetadata.ScalarInterpretationEnum.Playback: meta.ScalarType = Pb.ScalarEditingMetadata.Types.ScalarInterpretationEnum.Playback; break;
				case ScalarEditingMetadata.ScalarInterpretationEnum.Time: meta.ScalarType = Pb.ScalarEditingMetadata.Types.ScalarInterpretationEnum.Time; break;
				case ScalarEditingMetadata.ScalarInterpretationEnum.Scaler: meta.ScalarType = Pb.ScalarEditingMetadata.Types.ScalarInterpretationEnum.Scaler; break;
				default: throw new System.NotImplementedException($"Unexpected enum ScalarEditingMetadata.ScalarInterpretationEnum in ToPb: '{m.ScalarType}'.");
			}
			return meta;
		}
	}
}

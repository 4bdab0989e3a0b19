/*
 * Holds the vector-specific editing metadata, which is the interpretation of a vector. It converts
 * that metadata, together with property and generator metadata, to and from the LiveTypes message
 * classes. ToGeneratorMeta derives generator metadata that shares the property's Edit object. Each
 * converter maps null input to null output. The extension methods also map each interpretation to
 * a channel count and to channel names, and both throw for any interpretation they do not list.
 */
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.Gen;
using LiveTypes = Velletra.Comm.Comm.LiveTypes;
using GeneratorMetadata = Velletra.Comm.Prop.Gen.GeneratorMetadata;

namespace Velletra.Comm.Prop.VectorProp
{
	public class VectorEditingMetadata
	{
		public Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum Usage { get; set; }
	}

	public class VectorGeneratorMetadata : GeneratorMetadata
	{
		public VectorEditingMetadata Edit { get; set; } = new VectorEditingMetadata();
	}

	public class VectorPropertyMetadata : PropertyMetadata
	{
		public VectorEditingMetadata Edit { get; set; } = new VectorEditingMetadata();

		public VectorGeneratorMetadata ToGeneratorMeta()
		{
			// Edit is assigned by reference, so the property and its generator metadata share one
			// VectorEditingMetadata, and a change to Usage through either one is seen by both.
			var meta = new VectorGeneratorMetadata { Edit = Edit };
			PushGeneratorMetadata(meta);
			return meta;
		}
	}

	public static class VectorMetadataExtensions
	{
		public static VectorPropertyMetadata FromPb(this LiveTypes.VectorPropertyMetadata pb)
		{
			if (pb == null)
				return null;

			// pb.Base is read directly for most fields, so it must be present. Optional fields
			// fall back to defaults: SyncMethod becomes Full when HasSyncMethod is false, Advanced
			// becomes false when unset, and UiVisibility becomes a constant-true boolean generator
			// when it is absent.
			return new VectorPropertyMetadata
			{
				Category = new PropertyCategory(pb.Base.Category, pb.Base.CategoryOrder),
				Order = pb.Base.InternalOrder,
				Description = pb.Base.Description,
				Name = pb.Base.Name,
				Readonly = pb.Base.IsReadonly,
				SyncMethod = pb.Base.HasSyncMethod ? pb.Base.SyncMethod : LiveTypes.PropertyMetadata.Types.PropertySync.Full,
				Advanced = pb.Base.HasIsAdvanced ? pb.Base.IsAdvanced : false,
				Edit = pb.Edit.FromPb(),
				UiVisibility = pb.Base?.UiVisibility?.ToGenerator() ?? new BooleanGeneratorConst(true)
			};
		}

		public static VectorGeneratorMetadata FromPb(this LiveTypes.VectorGeneratorMetadata pb)
		{
			if (pb == null)
				return null;

			// When pb.Edit is null, Edit ends up null here, which replaces the non-null default
			// that the property initializer would otherwise give.
			return new VectorGeneratorMetadata
			{
				Description = pb.Base.Description,
				Name = pb. Base.Name,
				Hidden = pb.Base.Hidden,
				Edit = pb.Edit.FromPb()
			};
		}

		public static VectorEditingMetadata FromPb(this LiveTypes.VectorEditingMetadata pb)
		{
			if (pb == null)
				return null;

			// Only Usage is carried over, because it is the sole field on either side.
			return new VectorEditingMetadata { Usage = pb.Usage };
		}

		public static LiveTypes.VectorPropertyMetadata ToPb(this VectorPropertyMetadata m)
		{
			if (m == null)
				return null;

			// Edit.ToPb is an extension call, so a null Edit produces a null Edit field instead of
			// throwing.
			return new LiveTypes.VectorPropertyMetadata
			{
				Base = m.ToBasePb(),
				Edit = m?.Edit.ToPb()
			};
		}

		public static LiveTypes.VectorGeneratorMetadata ToPb(this VectorGeneratorMetadata m)
		{
			if (m == null)
				return null;

			return new LiveTypes.VectorGeneratorMetadata
			{
				Base = m.ToBasePb(),
				Edit = m?.Edit.ToPb()
			};
		}

		public static LiveTypes.VectorEditingMetadata ToPb(this VectorEditingMetadata m)
		{
			if (m == null)
				return null;

			return new LiveTypes.VectorEditingMetadata
			{
				Usage = m.Usage
			};
		}

		/// <summary>
		/// These are the same four names that GetChannelNames returns for most interpretations.
		/// </summary>
		public static string[] DefaultChannelNames = { "X", "Y", "Z", "W" };

		/// <summary>
		/// Three-dimensional interpretations give 3, the 2D ones give 2, and Quaternion and
		/// OffsetScale give 4; for example, Scale2D gives 2.
		/// </summary>
		public static int GetChannelCount(this LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum usage)
		{
			switch (usage)
			{
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Point:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Direction:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Eulers:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Scale:
					return 3;
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Point2D:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Direction2D:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Scale2D:
					return 2;
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale:
					return 4;
				default:
					// Any enum value not matched above throws, so a new interpretation needs a
					// case both here and in GetChannelNames.
					throw new System.NotImplementedException($"Unknown/implemented vector interpretation '{usage}'.");
			}
		}

		/// <summary>
		/// The names do not always match the channel count; for example, Point2D has a count of 2
		/// but still gets four names, so only the first count entries refer to channels in use.
		/// </summary>
		public static string[] GetChannelNames(this LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum usage)
		{
			switch (usage)
			{
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Point:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Direction:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Scale:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Point2D:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Direction2D:
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Scale2D:
					return new[] { "X", "Y", "Z", "W" };
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale:
					// OffsetScale uses its four channels as an X/Y offset followed by an X/Y
					// scale.
					return new[] { "OffsetX", "OffsetY", "ScaleX", "ScaleY" };
				case LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Eulers:
					// Eulers gets exactly three names, which matches its channel count of 3.
					return new[] { "Pitch", "Yaw", "Roll" };
				default:
					throw new System.NotImplementedException($"Unknown/implemented vector interpretation '{usage}'.");
			}
		}
	}
}

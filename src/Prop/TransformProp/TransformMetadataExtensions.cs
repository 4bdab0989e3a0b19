/*
 * Maps transform property, generator and editing metadata between the protobuf LiveTypes messages
 * and the in-memory classes, in both directions. Each method returns null for null input. The
 * property and generator versions hand their editing part to the editing-metadata overload.
 */
using Google.Protobuf.Collections;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;
using LiveTypes = Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Prop.TransformProp
{
	public static class TransformMetadataExtensions
	{
		public static TransformPropertyMetadata FromPb(this LiveTypes.TransformPropertyMetadata pb)
		{
			if(pb == null)
				return null;

			// Unset protobuf fields fall back to Full sync, not advanced, and an always-true UI
			// visibility generator. A missing Edit message yields a null Edit, replacing the
			// default instance.
			var ret = new TransformPropertyMetadata
			{
				Category = new PropertyCategory(pb.Base.Category, pb.Base.CategoryOrder),
				Order = pb.Base.InternalOrder,
				Description = pb.Base.Description,
				Name = pb.Base.Name,
				Readonly = pb.Base.IsReadonly,
                SyncMethod = pb.Base.HasSyncMethod ? pb.Base.SyncMethod : LiveTypes.PropertyMetadata.Types.PropertySync.Full,
                Advanced = pb.Base.HasIsAdvanced ? pb.Base.IsAdvanced : false,

                Edit = pb.Edit.FromPb(),
				UiVisibility = pb.Base?.UiVisibility?.ToGenerator() ?? new BooleanGeneratorConst(true),
			};

			return ret;
		}

		public static TransformGeneratorMetadata FromPb(this LiveTypes.TransformGeneratorMetadata pb)
		{
			if (pb == null)
				return null;

			return new TransformGeneratorMetadata
			{
				Description = pb.Base.Description,
				Name = pb.Base.Name,
				Hidden = pb.Base.Hidden,

				Edit = pb.Edit.FromPb()
			};
		}

		public static TransformEditingMetadata FromPb(this LiveTypes.TransformEditingMetadata pb)
		{
			if(pb == null)
				return null;

			var ret = new TransformEditingMetadata();
			// Each flag is copied only when its optional field is present, so absent fields keep
			// the false defaults.
			if (pb.HasAllowSetFromUserTransform)
				ret.AllowSetFromUserTransform = pb.AllowSetFromUserTransform;
			if (pb.HasAllowUnset)
				ret.AllowUnset = pb.AllowUnset;
			return ret;
		}

		public static LiveTypes.TransformPropertyMetadata ToPb(this TransformPropertyMetadata m)
		{
			if(m == null) return null;
			// ToBasePb writes the shared base fields. A null Edit gives a null Edit message,
			// because the extension returns null for null.
			return new LiveTypes.TransformPropertyMetadata()
			{
				Base = m.ToBasePb(),
				Edit = m?.Edit.ToPb()
			};
		}

		public static LiveTypes.TransformGeneratorMetadata ToPb(this TransformGeneratorMetadata m)
		{
			if (m == null) return null;
			return new LiveTypes.TransformGeneratorMetadata()
			{
				Base = m.ToBasePb(),
				Edit = m?.Edit.ToPb()
			};
		}

		/// <summary>
		/// Only true flags are written, so a false flag and an unset field look the same on the
		/// wire, and FromPb reads both back as false.
		/// </summary>
		public static LiveTypes.TransformEditingMetadata ToPb(this TransformEditingMetadata m)
		{
			if (m == null) return null;
			LiveTypes.TransformEditingMetadata ret = new LiveTypes.TransformEditingMetadata();
			if (m.AllowSetFromUserTransform)
				ret.AllowSetFromUserTransform = true;
			if (m.AllowUnset)
				ret.AllowUnset = true;
			return ret;
		}
	}
}

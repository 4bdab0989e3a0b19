/*
 * Adds transform editing flags to property metadata and derives generator metadata that shares the
 * same Edit object, then applies the inherited PushGeneratorMetadata.
 */
using Velletra.Base.Math;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.VectorProp;

namespace Velletra.Comm.Prop.TransformProp
{
	public class TransformPropertyMetadata : PropertyMetadata
	{
		public TransformGeneratorMetadata ToGeneratorMeta()
		{
			TransformGeneratorMetadata ret = new TransformGeneratorMetadata { Edit = this.Edit };
			PushGeneratorMetadata(ret);
			return ret;
		}

		public TransformEditingMetadata Edit { get; set; } = new TransformEditingMetadata();
	}
}

/*
 * Holds two transform editing flags, both off by default, and attaches them to generator metadata.
 */
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.TransformProp
{
	public class TransformEditingMetadata
	{
		public bool AllowSetFromUserTransform = false;
		public bool AllowUnset = false;
	}

	public class TransformGeneratorMetadata : GeneratorMetadata
	{
		public TransformEditingMetadata Edit { get; set; } = new TransformEditingMetadata();
	}
}

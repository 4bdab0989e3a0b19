namespace Velletra.Comm.Prop.TransformProp
{
	/// <summary>
	/// One step applied after a transform's start pose.
	/// </summary>
	public interface ITransformUpdate
	{
	}
}

namespace Velletra.Comm.Prop.TransformProp
{
	/// <summary>
	/// Start pose of a transform: SRT, SQT or look-at.
	/// </summary>
	public interface ITransformData
	{
	}
}

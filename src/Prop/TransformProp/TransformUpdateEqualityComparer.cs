namespace Velletra.Comm.Prop.TransformProp
{
	public static class TransformUpdateEqualityComparer
	{
		/// <summary>
		/// Two nulls are equal, one null is unequal; otherwise the types' tolerant Equals is used.
		/// </summary>
		public static bool Equals(ITransformUpdate x, ITransformUpdate y)
		{
			if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
				return ReferenceEquals(x, y);

			return x.Equals(y);
		}
	}
}

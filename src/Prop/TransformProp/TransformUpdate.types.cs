using Velletra.Base;

using Velletra.Base.Math;

namespace Velletra.Comm.Prop.TransformProp
{
	/// <summary>
	/// Moves the position by moveBy, in the parent's space.
	/// </summary>
	[JsBindInterface]
	public class TransformUpdateShift : ITransformUpdate
	{
		/// <summary>
		/// Offset to add to the position
		/// </summary>
		[JsBindProperty]
		public Float3 moveBy { get; set; }

		public override string ToString() => $"move {moveBy}";

		public override bool Equals(object obj)
		{
			if (obj == this) return true;
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;

			var cast = (TransformUpdateShift)obj;
			return Float3.Matches(cast.moveBy, this.moveBy);
		}

		public override int GetHashCode() => moveBy.GetHashCode();
	}

	/// <summary>
	/// Multiplies the scale on every axis by one factor.
	/// </summary>
	[JsBindInterface]
	public class TransformUpdateScaleUniform : ITransformUpdate
	{
		/// <summary>
		/// Scale multiplier
		/// </summary>
		[JsBindProperty]
		public double scale { get; set; }

		public override string ToString() => $"x{scale}";

		public override bool Equals(object obj)
		{
			if (obj == this) return true;
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;

			var cast = (TransformUpdateScaleUniform)obj;
			return Helpers.Matches(cast.scale, this.scale);
		}

		public override int GetHashCode() => scale.GetHashCode();
	}

	/// <summary>
	/// Multiplies the scale by one factor per axis.
	/// </summary>
	[JsBindInterface]
	public class TransformUpdateScaleNonuniform : ITransformUpdate
	{
		/// <summary>
		/// Scale multiplier per axis
		/// </summary>
		[JsBindProperty]
		public Float3 scale { get; set; }

		public override string ToString() => $"x{scale}";

		public override bool Equals(object obj)
		{
			if (obj == this) return true;
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;

			var cast = (TransformUpdateScaleNonuniform)obj;
			return Float3.Matches(cast.scale, this.scale);
		}

		public override int GetHashCode() => scale.GetHashCode();
	}

	/// <summary>
	/// Rotates by Euler angles in degrees.
	/// </summary>
	[JsBindInterface]
	public class TransformUpdateRotateEuler : ITransformUpdate
	{
		/// <summary>
		/// Euler angles to rotate by, in degrees
		/// </summary>
		[JsBindProperty]
		public Float3 euler { get; set; }

		public override string ToString() => $"rot {euler}";

		public override bool Equals(object obj)
		{
			if (obj == this) return true;
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;

			var cast = (TransformUpdateRotateEuler)obj;
			return Float3.Matches(cast.euler, this.euler);
		}

		public override int GetHashCode() => euler.GetHashCode();
	}

	/// <summary>
	/// Rotates by a quaternion held as a Float4.
	/// </summary>
	[JsBindInterface]
	public class TransformUpdateRotateQuat : ITransformUpdate
	{
		/// <summary>
		/// Quaternion to rotate by
		/// </summary>
		[JsBindProperty]
		public Float4 quat { get; set; }

		public override string ToString() => $"quat {quat}";

		public override bool Equals(object obj)
		{
			if (obj == this) return true;
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;

			var cast = (TransformUpdateRotateQuat)obj;
			return Float4.Matches(cast.quat, this.quat);
		}

		public override int GetHashCode() => quat.GetHashCode();
	}
}

/*
 * Defines three rotation updates that differ only in how the target orientation is given: a point
 * to turn toward, Euler angles, or a quaternion, each paired with a fraction of the way to move.
 * The attributes expose each class and its properties to the JavaScript binding layer. Each type
 * compares by exact runtime type and then by its two fields through the Matches helpers, and its
 * hash combines the two field hashes.
 */
using Velletra.Base;

using Velletra.Base.Math;

namespace Velletra.Comm.Prop.TransformProp
{
	[JsBindInterface]
	public class TransformUpdateLookAt : ITransformUpdate
	{
		/// <summary>
		/// Between 0 and 1, movement interpolation percentage
		/// </summary>
		[JsBindProperty]
		public double percentageToMove { get; set; }

		/// <summary>
		/// Point to face, units relative to the rotating tool
		/// </summary>
		[JsBindProperty]
		public Float3 rotateToFacePt { get; set; }

		public override string ToString()
		{
			return $"toface {rotateToFacePt} by {percentageToMove:%}";
		}

		/// <summary>
		/// Equality needs the same runtime type, so a subclass instance never equals a base
		/// instance, and that check also guarantees the cast below cannot fail.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == this) return true;
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;

			var cast = (TransformUpdateLookAt)obj;

			// Both fields go through the type-specific Matches helpers instead of ==, and both
			// must match for the updates to be equal.
			return Float3.Matches(cast.rotateToFacePt, this.rotateToFacePt)
				&& Helpers.Matches(cast.percentageToMove, this.percentageToMove);
		}

		public override int GetHashCode()
		{
			// Multiplying the first hash by 17 before adding keeps swapped values from colliding
			// the way a plain sum would: field hashes 3 and 5 give 56, while 5 and 3 give 88.
			return rotateToFacePt.GetHashCode() * 17 + percentageToMove.GetHashCode();
		}
	}

	[JsBindInterface]
	public class TransformUpdateToEuler : ITransformUpdate
	{
		/// <summary>
		/// Between 0 and 1, movement interpolation percentage
		/// </summary>
		[JsBindProperty]
		public double percentageToMove { get; set; }

		/// <summary>
		/// Euler angle values, of the rotating tool
		/// </summary>
		[JsBindProperty]
		public Float3 rotateToEuler { get; set; }

		public override string ToString()
		{
			return $"torot {rotateToEuler} by {percentageToMove:%}";
		}

		public override bool Equals(object obj)
		{
			if (obj == this) return true;
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;

			var cast = (TransformUpdateToEuler)obj;

			return Float3.Matches(cast.rotateToEuler, this.rotateToEuler)
				&& Helpers.Matches(cast.percentageToMove, this.percentageToMove);
		}

		public override int GetHashCode()
		{
			return rotateToEuler.GetHashCode() * 17 + percentageToMove.GetHashCode();
		}
	}

	[JsBindInterface]
	public class TransformUpdateToQuat : ITransformUpdate
	{
		/// <summary>
		/// Between 0 and 1, movement interpolation percentage
		/// </summary>
		[JsBindProperty]
		public double percentageToMove { get; set; }

		/// <summary>
		/// Quaternion values, of the rotating tool
		/// </summary>
		[JsBindProperty]
		public Float4 rotateToQuat { get; set; }

		public override string ToString()
		{
			return $"toquat {rotateToQuat} by {percentageToMove:%}";
		}

		public override bool Equals(object obj)
		{
			if (obj == this) return true;
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;

			var cast = (TransformUpdateToQuat)obj;

			// The quaternion target has four components, so it is compared with Float4.Matches
			// where the other two updates use Float3.Matches.
			return Float4.Matches(cast.rotateToQuat, this.rotateToQuat)
				&& Helpers.Matches(cast.percentageToMove, this.percentageToMove);
		}

		public override int GetHashCode()
		{
			return rotateToQuat.GetHashCode() * 17 + percentageToMove.GetHashCode();
		}
	}
}

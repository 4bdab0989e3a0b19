/*
 * Holds an avatar's movement state as a free string, with constants for four common values, and
 * compares two instances by that string, treating two nulls as equal.
 */
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LocalTypes
{
	public class AvatarMovementState
	{
		public string State;
		public const string NONE = "None";
		public const string JUMP = "Jump";
		public const string CROUCH = "Crouch";
		public const string FLY = "Fly";

		public static bool Equals(AvatarMovementState a, AvatarMovementState b)
		{
			if (a == null && b == null)
				return true;
			if (a == null || b == null)
				return false;

			if (a.State != b.State)
				return false;

			return true;
		}
	}
}

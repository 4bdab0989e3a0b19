/*
 * Local avatar position and rotation, each a Float3, converted to and from AvatarPositionV3, with
 * a null message converting to null. Equals accepts both fields when Float3.Matches reports them
 * within a tolerance of 0.01, so values that close count as equal.
 */
using Velletra.Base.Math;
using System;
using Velletra.Comm.Comm.LiveTypes;
using Float3 = Velletra.Base.Math.Float3;

namespace Velletra.Comm.Comm.LocalTypes
{
	public class AvatarTransformLive
	{
		public Float3 Position;
		public Float3 Rotation;

		public AvatarTransformLive()
		{
		}

		public AvatarTransformLive(Float3 position, Float3 rotation)
		{
			Position = position;
			Rotation = rotation;
		}

		public static AvatarTransformLive FromPb(AvatarPositionV3 data)
		{
			if (data == null)
				return null;
			return new AvatarTransformLive(data.Position.FromPb(), data.Rotation.FromPb());
		}

		public AvatarPositionV3 ToPb()
		{
			return new AvatarPositionV3
			{
				Position = Position.ToPb(),
				Rotation = Rotation.ToPb()
			};
		}

		public static bool Equals(AvatarTransformLive a, AvatarTransformLive b)
		{
			if (a == null && b == null)
				return true;
			if (a == null || b == null)
				return false;

			if (!Velletra.Base.Math.Float3.Matches(a.Position, b.Position, 0.01f))
				return false;

			if (!Velletra.Base.Math.Float3.Matches(a.Rotation, b.Rotation, 0.01f))
				return false;

			return true;
		}
	}
}

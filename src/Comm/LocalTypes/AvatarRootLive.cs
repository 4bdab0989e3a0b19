/*
 * Local form of an avatar root node, pairing a transform with an optional movement state,
 * converted to and from AvatarRootV3. FromPb builds a state only when the message carries one.
 * ToPb writes the custom string only when the state maps to the Custom enum value. Equals compares
 * state first, then transform.
 */
using System;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LocalTypes
{
	public class AvatarRootLive
	{
		public AvatarTransformLive transform;
		public AvatarMovementState animationState;

		public AvatarRootLive()
		{
		}

		public AvatarRootLive(AvatarTransformLive transformData, AvatarMovementState animationState)
		{
			this.transform = transformData;
			this.animationState = animationState;
		}

		public static AvatarRootLive FromPb(AvatarRootV3 ctrlNode)
		{
			AvatarMovementState state = null;
			if (ctrlNode.HasAnimationState)
			{
				// When the enum converts to null, the state falls back to the free-form custom
				// string.
				state = new AvatarMovementState { State = ctrlNode.AnimationState.FromPb() ?? ctrlNode.AnimationStateCustom };
			}
			return new AvatarRootLive(AvatarTransformLive.FromPb(ctrlNode.Location), state);
		}

		public AvatarRootV3 ToPb()
		{
			// A null transform, which FromPb can produce from a message without a location,
			// leaves the location unset.
			var node = new AvatarRootV3
			{
				Location = transform?.ToPb()
			};

			if (animationState != null)
			{
				node.AnimationState = animationState.ToPb();

				// Any other enum value already carries the state, so the custom field stays unset.
				if (node.AnimationState == AvatarRootV3.Types.AvatarMovementStateEnum.Custom)
					node.AnimationStateCustom = animationState.State;
			}

			return node;
		}

		public static bool Equals(AvatarRootLive a, AvatarRootLive b)
		{
			if (a == null && b == null)
				return true;
			if (a == null || b == null)
				return false;

			if (!AvatarMovementState.Equals(a.animationState, b.animationState))
				return false;

			if (!AvatarTransformLive.Equals(a.transform, b.transform))
				return false;

			return true;
		}
	}
}

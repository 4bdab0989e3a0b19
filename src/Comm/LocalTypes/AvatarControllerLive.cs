/*
 * Converts avatar controller data and avatar movement states between the protobuf messages and the
 * local live types, and compares two controllers within a tolerance. Four movement-state strings
 * map to their named enum members. Any other string becomes Custom, and Custom maps back to null,
 * so the custom name does not survive the enum round trip. A controller holds a transform and an
 * optional beam target, and each is converted by its own type's FromPb or ToPb.
 */
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Float3 = Velletra.Base.Math.Float3;

namespace Velletra.Comm.Comm.LocalTypes
{
	public static class AvatarMovementStateExtensions
	{
		public static AvatarRootV3.Types.AvatarMovementStateEnum ToPb(this AvatarMovementState s)
		{
			// The match is exact and case-sensitive, so "fly" or "Fly " falls through to Custom.
			switch (s.State)
			{
				case "None": return AvatarRootV3.Types.AvatarMovementStateEnum.None;
				case "Fly": return AvatarRootV3.Types.AvatarMovementStateEnum.Fly;
				case "Crouch": return AvatarRootV3.Types.AvatarMovementStateEnum.Crouch;
				case "Jump": return AvatarRootV3.Types.AvatarMovementStateEnum.Jump;

				default: return AvatarRootV3.Types.AvatarMovementStateEnum.Custom;
			}
		}
		
		public static string FromPb(this AvatarRootV3.Types.AvatarMovementStateEnum s)
		{
			switch (s)
			{
				case AvatarRootV3.Types.AvatarMovementStateEnum.None: return "None";
				case AvatarRootV3.Types.AvatarMovementStateEnum.Fly: return "Fly";
				case AvatarRootV3.Types.AvatarMovementStateEnum.Crouch: return "Crouch";
				case AvatarRootV3.Types.AvatarMovementStateEnum.Jump: return "Jump";
				case AvatarRootV3.Types.AvatarMovementStateEnum.Custom: return null;

				// Only values outside the five listed members reach this branch, such as an
				// integer cast to the enum type.
				default: throw new System.NotImplementedException($"Missing case in AvatarMovementStateExtensions.FromPb. Got '${s}'.");
			}
		}
	}
	
    public class AvatarControllerLive
    {
	    public AvatarTransformLive transform;
	    public Float3? beamTarget;

	    public AvatarControllerLive() { }
	    
	    public AvatarControllerLive(AvatarTransformLive transformData, Float3? beamTarget)
	    {
		    this.transform = transformData;
		    this.beamTarget = beamTarget;
	    }

	    public static AvatarControllerLive FromPb(AvatarControllerV3 ctrlNode)
	    {
		    var transformData = AvatarTransformLive.FromPb(ctrlNode.Location);
		    
		    // A missing BeamTarget message stays a null Float3?, which ToPb in turn leaves unset.
		    return new AvatarControllerLive(transformData, ctrlNode.BeamTarget == null ? null : (Float3?)ctrlNode.BeamTarget.FromPb());
	    }

	    public AvatarControllerV3 ToPb()
	    {
		    // A null transform gives a null Location rather than an empty message.
		    var avNode = new AvatarControllerV3
		    {
			    Location = this.transform?.ToPb(),
		    };
		    
		    if (this.beamTarget.HasValue) { avNode.BeamTarget = this.beamTarget.Value.ToPb(); }
		    
		    return avNode;
	    }

	    /// <summary>
	    /// Two nulls count as equal and one null as unequal. Beam targets must be both absent, or
	    /// both present and within 0.01 of each other per Float3.Matches. The transforms are then
	    /// compared by AvatarTransformLive.Equals.
	    /// </summary>
	    public static bool Equals(AvatarControllerLive a, AvatarControllerLive b)
	    {
		    if (a == null && b == null) { return true; }
		    if (a == null || b == null) { return false; }

		    if (a.beamTarget.HasValue || b.beamTarget.HasValue)
		    {
			    if (a.beamTarget.HasValue && b.beamTarget.HasValue)
			    {
				    var at = a.beamTarget.Value;
				    var bt = b.beamTarget.Value;
				    if (!Float3.Matches(at, bt, 0.01f)) { return false; }
			    }
			    else return false;
		    }

		    if (!AvatarTransformLive.Equals(a.transform, b.transform)) { return false; }

		    return true;
	    }
    }
}

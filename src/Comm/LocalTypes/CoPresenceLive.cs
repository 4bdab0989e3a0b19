/*
 * Local form of a copresence event: one peer's connection ids, its scale and its avatar parts
 * (body root, two controllers, view and head). FromPb reads only the V3 case of EvCopresence and
 * leaves every part the message lacks as null. ToPb always emits V3 and omits null parts, so a
 * round trip keeps nulls as nulls. Equals walks every field, using a tolerance for scale and the
 * nested Equals of each part.
 */
using Velletra.Base.Math;
using Velletra.Comm.Prop;
using System;
using System.Linq;
using LiveTypesExtensions = Velletra.Comm.Comm.LiveTypes.CommonTypesExtensions;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LocalTypes
{
	public class CoPresenceLive
	{
		public string FromConnectionId;
		public string FollowingConnectionId;
		public AvatarRootLive BodyRoot;
		public AvatarControllerLive LeftCtrl;
		public AvatarControllerLive RightCtrl;
		public AvatarTransformLive View;
		public AvatarTransformLive Head;
		/// <summary>
		/// Defaults to 1, the same value FromPb assumes when the message has no scale.
		/// </summary>
		public float Scale = 1f;

		public static CoPresenceLive FromPb(EvCopresence coPres)
		{
			var conv = new CoPresenceLive();
			// Any other version case yields an instance with null ids, null parts and scale 1.
			if (coPres.VCase == EvCopresence.VOneofCase.V3)
			{
				conv.FromConnectionId = coPres.V3.FromConnectionId;
				conv.FollowingConnectionId = coPres.V3.HasFollowingConnectionId ? coPres.V3.FollowingConnectionId : "";
				conv.Scale = coPres.V3.HasScale ? coPres.V3.Scale : 1f;
				if(coPres.V3.Root != null)
					conv.BodyRoot = AvatarRootLive.FromPb(coPres.V3.Root);
				if (coPres.V3.LeftController != null)
					conv.LeftCtrl = AvatarControllerLive.FromPb(coPres.V3.LeftController);
				if (coPres.V3.RightController != null)
					conv.RightCtrl = AvatarControllerLive.FromPb(coPres.V3.RightController);
				if (coPres.V3.View != null)
					conv.View = AvatarTransformLive.FromPb(coPres.V3.View);
				if (coPres.V3.Head != null)
					conv.Head = AvatarTransformLive.FromPb(coPres.V3.Head);
			}

			return conv;
		}

		public EvCopresence ToPb()
		{
			var v3 = new EvCopresence.Types.V3();
			v3.FromConnectionId = FromConnectionId ?? "";
			if(!string.IsNullOrWhiteSpace(FollowingConnectionId))
				v3.FollowingConnectionId = FollowingConnectionId ?? "";
			// Scale is written only when Helpers.Matches says it is not within 0.001 of 1. A scale
			// of 1.0005 is therefore dropped, and FromPb reads it back as exactly 1.
			if(!Velletra.Base.Math.Helpers.Matches(Scale, 1f, 0.001f))
				v3.Scale = Scale;
			if(BodyRoot != null)
				v3.Root = BodyRoot.ToPb();
			if(LeftCtrl != null)
				v3.LeftController = LeftCtrl.ToPb();
			if(RightCtrl != null)
				v3.RightController = RightCtrl.ToPb();
			if(View != null)
				v3.View = View.ToPb();
			if(Head != null)
				v3.Head = Head.ToPb();
			
			return new EvCopresence{V3 = v3};
		}

		public override string ToString()
		{
			return "CoPresence from " + FromConnectionId;
		}

		public static bool Equals(CoPresenceLive a, CoPresenceLive b)
		{
            if (a == null && b == null)
                return true;
            if (a == null || b == null)
                return false;
            
            // Plain string comparison, so a null FollowingConnectionId does not equal the empty
            // string FromPb stores when the field is absent.
            if (a.FollowingConnectionId != b.FollowingConnectionId)
				return false;

            if (a.FromConnectionId != b.FromConnectionId)
	            return false;
            
            if (!Velletra.Base.Math.Helpers.Matches(a.Scale, b.Scale, 0.001f))
	            return false;
            
            if (!AvatarRootLive.Equals(a.BodyRoot, b.BodyRoot))
	            return false;

            if (!AvatarTransformLive.Equals(a.View, b.View))
	            return false;

            if (!AvatarTransformLive.Equals(a.Head, b.Head))
	            return false;

            if (!AvatarControllerLive.Equals(a.RightCtrl, b.RightCtrl))
	            return false;

            if (!AvatarControllerLive.Equals(a.LeftCtrl, b.LeftCtrl))
	            return false;

            return true;
        }
	}
}

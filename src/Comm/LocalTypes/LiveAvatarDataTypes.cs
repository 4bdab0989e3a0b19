/*
 * Holds a user's avatar choices: which body was selected and where it comes from, plus hands,
 * colors, visibility flags and scales. Each type converts to and from its protobuf message.
 * AvatarDataLive nests an AvatarSelectionDataLive for the body, converts it through that type's
 * FromPb and ToPb, and compares it with that type's Equals. Equality is exact for identifiers and
 * colors and tolerant for scales. Clone gives a copy whose body and hands are separate objects.
 */
using System;
using System.Collections.Generic;
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LocalTypes
{
	public class AvatarSelectionDataLive
	{
		/// <summary>
		/// This maps one to one onto the protobuf SelectionSourceEnum through SourceFromPb and
		/// SourceToPb. A value outside the three members makes either method throw.
		/// </summary>
		public enum AvatarSelectionSourceEnum
		{
			Content,
			ReadyPlayerMe,
			Custom
		}
		
		public AvatarSelectionSourceEnum AvatarSelectionSource { get; set; } = AvatarSelectionSourceEnum.Content;
		public string ContentId { get; set; }
		public string ReadyPlayerMeId { get; set; }
		public string CustomContentId { get; set; }

		public AvatarSelectionDataLive() { }
		
		public static AvatarSelectionDataLive FromPb(UserAvatarSelectionData data)
		{
			// A missing message gives a null selection, and AvatarDataLive then holds no body.
			if (data == null) return null;
			
			return new AvatarSelectionDataLive()
			{
				AvatarSelectionSource = SourceFromPb(data.SelectedType),
				ContentId = data.VelletraContentId,
				ReadyPlayerMeId = data.ReadyPlayerMeId,
				CustomContentId = data.CustomContentId
			};
		}

		public static AvatarSelectionSourceEnum SourceFromPb(UserAvatarSelectionData.Types.SelectionSourceEnum t)
		{
			switch (t)
			{
				case UserAvatarSelectionData.Types.SelectionSourceEnum.Content:
					return AvatarSelectionSourceEnum.Content;
				case UserAvatarSelectionData.Types.SelectionSourceEnum.ReadyPlayerMe:
					return AvatarSelectionSourceEnum.ReadyPlayerMe;
				case UserAvatarSelectionData.Types.SelectionSourceEnum.Custom:
					return AvatarSelectionSourceEnum.Custom;
				
				default:
					throw new NotImplementedException($"Unexpected enum type in AvatarSelectionDataLive::SourceFromPb: {t}.");
			}
		}

		public UserAvatarSelectionData ToPb()
		{
			// Generated protobuf string setters reject null, so a null id is sent as "", which is
			// also what FromPb reads for an unset id.
			var apb = new UserAvatarSelectionData()
			{
				VelletraContentId = ContentId ?? "",
				ReadyPlayerMeId = ReadyPlayerMeId ?? "",
				CustomContentId = CustomContentId ?? "",
				SelectedType = SourceToPb(AvatarSelectionSource)
			};

			return apb;
		}
		
		private UserAvatarSelectionData.Types.SelectionSourceEnum SourceToPb(AvatarSelectionSourceEnum s)
		{
			switch (s)
			{
				case AvatarSelectionSourceEnum.Content:
					return UserAvatarSelectionData.Types.SelectionSourceEnum.Content;
				case AvatarSelectionSourceEnum.ReadyPlayerMe:
					return UserAvatarSelectionData.Types.SelectionSourceEnum.ReadyPlayerMe;
				case AvatarSelectionSourceEnum.Custom:
					return UserAvatarSelectionData.Types.SelectionSourceEnum.Custom;
				
				default:
					throw new NotImplementedException($"Unexpected enum type in AvatarSelectionDataLive::SourceToPb {s}");
			}
		}
		
		/// <summary>
		/// Types must match exactly, and ids are compared with string equality, so a null id and ""
		/// count as different.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) { return false; }
			if (obj.GetType() != GetType()) { return false; }
			
			var o = (AvatarSelectionDataLive)obj;

			return o.AvatarSelectionSource == AvatarSelectionSource
				   && o.ContentId == ContentId
				   && o.ReadyPlayerMeId == ReadyPlayerMeId
				   && o.CustomContentId == CustomContentId;
		}

		/// <summary>
		/// A null CustomContentId makes the hash 0, and a null ReadyPlayerMeId drops the source and
		/// ContentId terms. Equal objects take the same branches, so this stays consistent with
		/// Equals. For example, all ids null hashes to 0 whatever the source.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = ((AvatarSelectionSource.GetHashCode() * 17) + (ContentId?.GetHashCode() ?? 0)) * 17;
				var rpmHash = ReadyPlayerMeId?.GetHashCode();
				var val = (rpmHash == null ? 0 : hash + rpmHash.Value) * 17;
				var customHash = CustomContentId?.GetHashCode();
				return customHash == null ? 0 : val + customHash.Value;
			}
		}
	}
	
	public class AvatarDataLive
	{
		public Color4F PrimaryColor;
		public Color4F SecondaryColor;
		public AvatarSelectionDataLive AvatarBody;
		public ContentTypeId AvatarHands;
		public bool ShowHandsLocal = true;
		public bool ShowHandsRemote = true;
		public float BodyScale = 1;
		public float HandsScale = 1;

		public static AvatarDataLive FromPb(UserAvatarData data)
		{
			// When data is null the result keeps its field defaults: no body, no hands, both show
			// flags true and both scales 1.
			var appDat = new AvatarDataLive();
			if (data != null)
			{
				// A missing color message falls back to a fixed web color; a present one is
				// converted by FromPb.
				appDat.PrimaryColor = data?.PrimaryColor == null ? Velletra.Base.Math.Color4.FromWebColor("8ABB2A").ToColor4F() : data.PrimaryColor.FromPb();
				appDat.SecondaryColor = data?.SecondaryColor == null ? Velletra.Base.Math.Color4.FromWebColor("FFFFFF").ToColor4F() : data.SecondaryColor.FromPb();
				appDat.AvatarBody = AvatarSelectionDataLive.FromPb(data.AvatarBodyV2);
				// When a message is present, AvatarHands is always a new non-null ContentTypeId,
				// even for an empty id string.
				appDat.AvatarHands = new ContentTypeId(data.AvatarHands);
				appDat.ShowHandsLocal = data.ShowHandsLocal;
				appDat.ShowHandsRemote = data.ShowHandsRemote;
				appDat.BodyScale = data.BodyScale;
				appDat.HandsScale = data.HandsScale;
			}

			return appDat;
		}
		
		/// <summary>
		/// Scales compare within 0.01 through Helpers.Matches, so 1.0 and 1.005 are equal. The body
		/// goes through the static object.Equals, which handles nulls before calling
		/// AvatarSelectionDataLive.Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is AvatarDataLive o)) { return false; }
			
			return EqualityComparer<Color4F>.Default.Equals(PrimaryColor, o.PrimaryColor)
			       && EqualityComparer<Color4F>.Default.Equals(SecondaryColor, o.SecondaryColor)
			       && Equals(AvatarBody, o.AvatarBody)
			       && EqualityComparer<ContentTypeId>.Default.Equals(AvatarHands, o.AvatarHands)
			       && ShowHandsLocal == o.ShowHandsLocal
			       && ShowHandsRemote == o.ShowHandsRemote
				   && Helpers.Matches(BodyScale, o.BodyScale, 0.01f)
				   && Helpers.Matches(HandsScale, o.HandsScale, 0.01f);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var hashCode = -1941027254;
				hashCode = hashCode * -1521134295 + EqualityComparer<Color4F>.Default.GetHashCode(PrimaryColor);
				hashCode = hashCode * -1521134295 + EqualityComparer<Color4F>.Default.GetHashCode(SecondaryColor);
				hashCode = hashCode * -1521134295 + (AvatarBody?.GetHashCode() ?? 0 );
				hashCode = hashCode * -1521134295 + EqualityComparer<ContentTypeId>.Default.GetHashCode(AvatarHands);
				hashCode = hashCode * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(ShowHandsLocal);
				hashCode = hashCode * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(ShowHandsRemote);
				hashCode = hashCode * -1521134295 + EqualityComparer<float>.Default.GetHashCode(BodyScale);
				hashCode = hashCode * -1521134295 + EqualityComparer<float>.Default.GetHashCode(HandsScale);
				return hashCode;
			}
		}

		/// <summary>
		/// The body and hands are rebuilt as new objects, so changing the clone's body ids does not
		/// change the original. Colors are assigned directly.
		/// </summary>
		public AvatarDataLive Clone()
		{
			var avatarDataLive = new AvatarDataLive()
			{
				AvatarBody = AvatarBody == null ? null : 
					new AvatarSelectionDataLive()
				{
					ContentId = AvatarBody.ContentId,
					ReadyPlayerMeId = AvatarBody.ReadyPlayerMeId,
					CustomContentId = AvatarBody.CustomContentId,
					AvatarSelectionSource = AvatarBody.AvatarSelectionSource
				},
				AvatarHands = AvatarHands != null ? new ContentTypeId(AvatarHands.ContentId) : null,
				PrimaryColor = PrimaryColor,
				SecondaryColor = SecondaryColor,
				ShowHandsLocal = ShowHandsLocal,
				ShowHandsRemote = ShowHandsRemote,
				BodyScale = BodyScale,
				HandsScale = HandsScale
			};

			return avatarDataLive;
		}
		
		public UserAvatarData ToPb()
		{
			var apb = new UserAvatarData()
			{
				AvatarHands = AvatarHands?.ContentId ?? "",
				AvatarBodyV2 = AvatarBody?.ToPb() ?? null,
				PrimaryColor = PrimaryColor.ToPb(),
				SecondaryColor = SecondaryColor.ToPb(),
				ShowHandsLocal = ShowHandsLocal,
				ShowHandsRemote = ShowHandsRemote,
				BodyScale = BodyScale,
				HandsScale = HandsScale
			};

			return apb;
		}
	}
}

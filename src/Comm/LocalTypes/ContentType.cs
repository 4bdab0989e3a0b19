/*
 * Converts content descriptions between protobuf messages (ObjectType, ImageContentType,
 * LightingEnvironmentContentType) and a local class hierarchy. The static factories on the
 * abstract base switch on the message's oneof case and build the matching subclass. Each subclass
 * overrides ToPb, and some also override ToImagePb or ToLightingPb, to set the single field for
 * its own case. Unknown or unset cases fall back to an id holding an empty string. Several kinds
 * override Equals and GetHashCode so they compare by value, and the board kinds compare their
 * BoardSizeDataLive.
 */
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Google.Protobuf.WellKnownTypes;
using System;
using System.Collections.Generic;
using Float2 = Velletra.Base.Math.Float2;

namespace Velletra.Comm.Comm.LocalTypes
{
    /// <summary>
    /// Root of the content kinds. The default conversions return empty messages with no oneof case
    /// set, so a kind that does not override ToImagePb or ToLightingPb yields an empty message for
    /// that target.
    /// </summary>
    public abstract class ContentTypeLive
    {
        /// <summary>
        /// Only the ContentId and ImageProgress cases are read. For example, a message with ImCase
        /// None reaches the default branch and becomes ContentTypeId("").
        /// </summary>
        public static ContentTypeLive FromImagePb(ImageContentType it)
        {
            switch (it.ImCase)
            {
                case ImageContentType.ImOneofCase.ContentId: return new ContentTypeId(it.ContentId);
                case ImageContentType.ImOneofCase.ImageProgress: return new ContentTypeProgress(it.ImageProgress.FromPb());
                // The fallback gives an empty string, not null, so ToString and the id-based ToPb
                // overrides have a string to work with.
                default: return new ContentTypeId("");
            }
        }

        /// <summary>
        /// Maps each ObjectType case to one subclass. BoardProgress and ObjectProgress both become
        /// ContentTypeProgress, and that class writes back only as ObjectProgress, so a
        /// BoardProgress does not survive a round trip in its original case.
        /// </summary>
        public static ContentTypeLive FromPb(ObjectType ot)
        {
            switch(ot.ObCase)
            {
                case ObjectType.ObOneofCase.ContentId: return new ContentTypeId(ot.ContentId);
                // The Textboard case nests its size data under an inner Textboard field beside
                // InitialText, while the Whiteboard case carries the size data directly.
                case ObjectType.ObOneofCase.Textboard: return new ContentTypeTextboard() { SizeData = BoardSizeDataLive.FromPb(ot.Textboard.Textboard), Text = ot.Textboard.InitialText };
                case ObjectType.ObOneofCase.Whiteboard: return new ContentTypeWhiteboard() { SizeData = BoardSizeDataLive.FromPb(ot.Whiteboard) };
                // UserBoard carries no size data, so the new board keeps the default 16:9 ratio
                // and a scalar of 1.
                case ObjectType.ObOneofCase.UserBoard: return new ContentTypeUsersboard();
                case ObjectType.ObOneofCase.BoardProgress: return new ContentTypeProgress(ot.BoardProgress.FromPb());
                case ObjectType.ObOneofCase.ObjectProgress: return new ContentTypeProgress(ot.ObjectProgress.FromPb());
                // The stream board is built from its owner's ids only, so its SizeData is the
                // default, not a value read from the message.
                case ObjectType.ObOneofCase.StreamBoardOwner: return new ContentTypeStreamboard(ot.StreamBoardOwner.ConnectionId, ot.StreamBoardOwner.UserId);
                case ObjectType.ObOneofCase.ArTracker: return new ContentTypeArTracker(ot.ArTracker.ContentId);
                case ObjectType.ObOneofCase.ContentIdAsset: return new ContentTypeAsset(ot.ContentIdAsset);
                case ObjectType.ObOneofCase.BlankMaterial: return new ContentTypeBlankMaterial();
                // The incoming timestamp passes through ToLiveTime and then ToDateTime. ToPb
                // converts back with ToTimestamp directly.
                case ObjectType.ObOneofCase.ChatMessage: return new ContentTypeChatEntry(ot.ChatMessage.InitialText, ot.ChatMessage.TimeCreated.ToLiveTime().ToDateTime(), ot.ChatMessage.CreatorId, ot.ChatMessage.SourceType);
                case ObjectType.ObOneofCase.CustomContentId: return new ContentTypeCustomContentId(ot.CustomContentId.CustomSourceId, ot.CustomContentId.CustomContentId_);
                case ObjectType.ObOneofCase.CustomVelletraContentId: return new ContentTypeCustomWithVelletraContentId(ot.CustomVelletraContentId.CustomUsageId, ot.CustomVelletraContentId.CustomContentId);
                case ObjectType.ObOneofCase.WellKnownObjectId: return new ContentTypeWellKnownId(ot.WellKnownObjectId);
                case ObjectType.ObOneofCase.Url: return new ContentTypeUrl(ot.Url);
                default: return new ContentTypeId("");
            }
        }

        /// <summary>
        /// The base writes an ObjectType with no case set. FromPb turns such a message into
        /// ContentTypeId("").
        /// </summary>
        public virtual ObjectType ToPb()
        {
            return new ObjectType();
        }

        public virtual ImageContentType ToImagePb()
        {
            return new ImageContentType();
        }

        public virtual LightingEnvironmentContentType ToLightingPb()
        {
            return new LightingEnvironmentContentType();
        }
    }

    public class ContentTypeWellKnownId : ContentTypeLive
    {
        public string WellKnownId { get; set; }
        public ContentTypeWellKnownId(string wellKnownId)
        {
            WellKnownId = wellKnownId;
        }

        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                WellKnownObjectId = WellKnownId
            };
        }
    }

    public class ContentTypeUrl : ContentTypeLive
    {
        public string Url { get; set; }
        public ContentTypeUrl(string url)
        {
            Url = url;
        }

        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                Url = Url
            };
        }
    }
    /// <summary>
    /// Has no Equals override, so two chat entries compare by reference even when all their fields
    /// match.
    /// </summary>
    public class ContentTypeChatEntry : ContentTypeLive
    {
        public string ChatText;
        public DateTime TimeCreated;
        public string CreatorId;
        public ChatMessageSourceTypeEnum ChatType;

        public ContentTypeChatEntry(string chatText, DateTime timeCreated, string creatorId, ChatMessageSourceTypeEnum chatType)
        {
            ChatText = chatText;
            TimeCreated = timeCreated;
            CreatorId = creatorId;
            ChatType = chatType;
        }

        public override string ToString()
        {
            return "Chat: " + ChatText;
        }

        /// <summary>
        /// Google.Protobuf's ToTimestamp accepts only a DateTime whose Kind is Utc and throws for
        /// any other Kind.
        /// </summary>
        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                ChatMessage = new ObjectType.Types.ChatMessageObjectType()
                {
                    InitialText = ChatText,
                    CreatorId = CreatorId,
                    TimeCreated = TimeCreated.ToTimestamp(),
                    SourceType = ChatType
                }
            };
        }
    }

    public class ContentTypeBlankMaterial : ContentTypeLive
    {
        public override string ToString()
        {
            return "Blank Material";
        }

        /// <summary>
        /// The boolean field exists only to select the BlankMaterial case, so it is set to true.
        /// </summary>
        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                BlankMaterial = true
            };
        }
    }


    /// <summary>
    /// Compares by ContentId alone. Because Equals uses `as ContentTypeId`, the ContentTypeAsset
    /// and ContentTypeArTracker subclasses pass the cast, and one with the same string compares
    /// equal to a plain id.
    /// </summary>
    public class ContentTypeId : ContentTypeLive
    {
        public string ContentId = "";
        public ContentTypeId(string contentId)
        {
            ContentId = contentId;
        }

        public override bool Equals(object obj)
        {
            ContentTypeId o = obj as ContentTypeId;
            if (o == null) { return false; }
            if (ContentId != o.ContentId) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            // The default string comparer hashes null to 0, and the addition wraps silently in
            // C#'s default unchecked context.
            int hashCode = -229040473;
            hashCode = hashCode + EqualityComparer<string>.Default.GetHashCode(ContentId);
            return hashCode;
        }

        public override string ToString()
        {
            return ContentId;
        }

        /// <summary>
        /// Protobuf string setters reject null, so a null ContentId is written as an empty string.
        /// The same coalescing appears in ToImagePb and ToLightingPb.
        /// </summary>
        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                ContentId = ContentId ?? ""
            };
        }

        public override ImageContentType ToImagePb()
        {
            return new ImageContentType()
            {
                ContentId = ContentId ?? ""
            };
        }

        public override LightingEnvironmentContentType ToLightingPb()
        {
            return new LightingEnvironmentContentType()
            {
                ContentId = ContentId ?? ""
            };
        }

    }

    /// <summary>
    /// Shares the identity and equality of ContentTypeId and differs only in writing the
    /// ContentIdAsset case.
    /// </summary>
    public class ContentTypeAsset : ContentTypeId
    {
        public ContentTypeAsset(string contentId)
            : base(contentId)
        {
        }

        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                ContentIdAsset = ContentId
            };
        }
    }

    /// <summary>
    /// Stores just a content id. ToPb wraps it in the nested ArTrackerObjectType message.
    /// </summary>
    public class ContentTypeArTracker : ContentTypeId
    {
        public ContentTypeArTracker(string contentId) : base(contentId)
        {
        }

        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                ArTracker = new ObjectType.Types.ArTrackerObjectType()
                {
                    ContentId = ContentId
                }
            };
        }
    }

    /// <summary>
    /// Base for the board kinds. Equality here checks only SizeData, so a subclass that adds fields
    /// or needs a type check must add it in its own Equals.
    /// </summary>
    public abstract class ContentTypeBoard : ContentTypeLive
    {
        /// <summary>
        /// Starts at the defaults, so a board whose message carries no size data still has a usable
        /// SizeData.
        /// </summary>
        public BoardSizeDataLive SizeData = new BoardSizeDataLive();

        public override bool Equals(object obj)
        {
            ContentTypeBoard o = obj as ContentTypeBoard;
            if (o == null) { return false; }
            // The default comparer handles a null on either side and otherwise calls
            // BoardSizeDataLive.Equals.
            if (!EqualityComparer<BoardSizeDataLive>.Default.Equals(SizeData, o.SizeData)) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            int hashCode = 1586635236;
            hashCode = hashCode + EqualityComparer<BoardSizeDataLive>.Default.GetHashCode(SizeData);
            return hashCode;
        }
    }

    public class ContentTypeWhiteboard : ContentTypeBoard
    {
        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                Whiteboard = SizeData.ToPb()
            };
        }

        /// <summary>
        /// Without this check, the base cast would accept any board kind, and a whiteboard would
        /// match a textboard of the same size.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(!(obj is ContentTypeWhiteboard))
            {
                return false;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Each board kind adds its own constant, so boards of different kinds with equal sizes
            // usually hash apart.
            return 765438271 + base.GetHashCode();
        }

        public override string ToString()
        {
            return "Whiteboard";
        }
    }

    public class ContentTypeTextboard : ContentTypeBoard
    {
        public string Text;
        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                Textboard = new ObjectType.Types.TextBoardObjectType()
                {
                    Textboard = SizeData.ToPb(),
                    InitialText = Text ?? ""
                }
            };
        }

        /// <summary>
        /// Compares the text first with ordinal string equality. The base call then compares sizes.
        /// </summary>
        public override bool Equals(object obj)
        {
            ContentTypeTextboard o = obj as ContentTypeTextboard;
            if (o == null) { return false; }
            if(o.Text != Text) { return false; }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return 347904239 + base.GetHashCode();
        }

        public override string ToString()
        {
            return "Textboard";
        }
    }

    public class ContentTypeUsersboard : ContentTypeBoard
    {
        /// <summary>
        /// Writes only the UserBoard flag, so SizeData is not sent and comes back as the default.
        /// </summary>
        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                UserBoard = true,
            };
        }

        public override bool Equals(object obj)
        {
            if(!(obj is ContentTypeUsersboard))
            {
                return false;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return 71797893 + base.GetHashCode();
        }

        public override string ToString()
        {
            return "Userboard";
        }
    }

    /// <summary>
    /// Identified by the owning connection and user ids together with its size. FromPb always
    /// creates it with the default size.
    /// </summary>
    public class ContentTypeStreamboard : ContentTypeBoard
    {
        public string ConnectionId;
        public string UserId;

        public ContentTypeStreamboard(string connectionId, string userId) : base()
        {
            this.ConnectionId = connectionId;
            this.UserId = userId;
        }

        /// <summary>
        /// Null ids are sent as empty strings, so a board built with null ids reads back with ""
        /// and no longer equals the original.
        /// </summary>
        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                StreamBoardOwner = new ObjectType.Types.StreamBoardObjectType()
                {
                    ConnectionId = ConnectionId ?? "",
                    UserId = UserId ?? ""
                }
            };
        }

        public override bool Equals(object obj)
        {
            ContentTypeStreamboard o = obj as ContentTypeStreamboard;
            if (o == null) { return false; }
            if (!base.Equals(obj)) { return false; }
            if (ConnectionId != o.ConnectionId) { return false; }
            if (UserId != o.UserId) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            int hashCode = 1051803201;
            // Combines the parts by multiply-and-add with a fixed factor, so their order affects
            // the result. Overflow wraps.
            hashCode = hashCode * -1521134295 + base.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ConnectionId);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(UserId);
            return hashCode;
        }

        public override string ToString()
        {
            return "Streamboard";
        }
    }

    /// <summary>
    /// Pairs a custom source id with an id within that source. Both parts must match for equality.
    /// </summary>
    public class ContentTypeCustomContentId : ContentTypeLive
    {
        public string CustomId = "";
        public string ApplicationContentId = "";
        public ContentTypeCustomContentId(string customid, string appcontentid)
        {
            CustomId = customid;
            ApplicationContentId = appcontentid;
        }

        public override bool Equals(object obj)
        {
            ContentTypeCustomContentId o = obj as ContentTypeCustomContentId;
            if (o == null) { return false; }
            if (CustomId != o.CustomId) { return false; }
            if (ApplicationContentId != o.ApplicationContentId) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            int hashCode = -229040473;
            // Multiplying the first hash by 17 weights the two parts differently. For example,
            // with hashes 1 and 2 the result is the constant plus 19, while the swapped pair gives
            // the constant plus 35.
            hashCode = hashCode + (EqualityComparer<string>.Default.GetHashCode(CustomId) * 17) + EqualityComparer<string>.Default.GetHashCode(ApplicationContentId);
            return hashCode;
        }

        public override string ToString()
        {
            return CustomId + ": " + ApplicationContentId;
        }

        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                CustomContentId = new ObjectType.Types.CustomContentId()
                {
                    CustomContentId_ = ApplicationContentId,
                    CustomSourceId = CustomId
                }
            };
        }
    }

    /// <summary>
    /// The constructor's first argument becomes UsageId, and FromPb passes CustomUsageId into that
    /// slot.
    /// </summary>
    public class ContentTypeCustomWithVelletraContentId : ContentTypeLive
    {
        public string UsageId = "";
        public string ContentId = "";
        public ContentTypeCustomWithVelletraContentId(string customid, string contentid)
        {
            UsageId = customid;
            ContentId = contentid;
        }

        public override bool Equals(object obj)
        {
            ContentTypeCustomWithVelletraContentId o = obj as ContentTypeCustomWithVelletraContentId;
            if (o == null) { return false; }
            if (UsageId != o.UsageId) { return false; }
            if (ContentId != o.ContentId) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            int hashCode = -229040473;
            hashCode = hashCode + (EqualityComparer<string>.Default.GetHashCode(UsageId) * 17) + EqualityComparer<string>.Default.GetHashCode(ContentId);
            return hashCode;
        }

        public override string ToString()
        {
            return UsageId + ": using Velletra " + ContentId;
        }

        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                CustomVelletraContentId = new ObjectType.Types.CustomUsingVelletraContentId()
                {
                    CustomContentId = ContentId,
                    CustomUsageId = UsageId
                }
            };
        }
    }

    /// <summary>
    /// Wraps a ProgressObject. Each conversion writes the same progress data into the progress
    /// field of whichever message is requested.
    /// </summary>
    public class ContentTypeProgress : ContentTypeLive
    {
        public ProgressObject Progress;
        public ContentTypeProgress(ProgressObject progress)
        {
            Progress = progress;
        }

        public override ObjectType ToPb()
        {
            return new ObjectType()
            {
                ObjectProgress = Progress.ToPb()
            };
        }

        public override ImageContentType ToImagePb()
        {
            return new ImageContentType()
            {
                ImageProgress = Progress.ToPb()
            };
        }

        /// <summary>
        /// The lighting message has no ObjectProgress field, so the progress goes into its
        /// ImageProgress field.
        /// </summary>
        public override LightingEnvironmentContentType ToLightingPb()
        {
            return new LightingEnvironmentContentType()
            {
                ImageProgress = Progress.ToPb()
            };
        }

        public override bool Equals(object obj)
        {
            ContentTypeProgress o = obj as ContentTypeProgress;
            if (o == null) { return false; }
            if (!EqualityComparer<ProgressObject>.Default.Equals(Progress, o.Progress)) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            int hashCode = -1422608554;
            hashCode = hashCode + EqualityComparer<ProgressObject>.Default.GetHashCode(Progress);
            return hashCode;
        }

        public override string ToString()
        {
            return "Loading...";
        }
    }

    /// <summary>
    /// Board dimensions given as an aspect ratio and a size scalar. Defaults are 16:9 and 1.
    /// </summary>
    public class BoardSizeDataLive
    {
        public Float2 AspectRatio = new Float2(16, 9); // default 16:9 aspect ratio
        public float SizeScalar = 1f;

        public BoardSizeDataLive()
        {
        }

        public BoardSizeDataLive(Float2 aspectRatio, float scalar)
        {
            AspectRatio = aspectRatio;
            SizeScalar = scalar;
        }

        /// <summary>
        /// Maps the message's BoardSizeScaler field to SizeScalar, and ToPb maps it back.
        /// </summary>
        public static BoardSizeDataLive FromPb(BoardSizeData bsd)
        {
            return new BoardSizeDataLive
            {
                AspectRatio = bsd.AspectRatio.FromPb(),
                SizeScalar = bsd.BoardSizeScaler
            };
        }

        public BoardSizeData ToPb()
        {
            return new BoardSizeData
            {
                AspectRatio = AspectRatio.ToPb(),
                BoardSizeScaler = SizeScalar
            };
        }

        public override bool Equals(object obj)
        {
            BoardSizeDataLive o = obj as BoardSizeDataLive;
            if (o == null) { return false; }
            if (!EqualityComparer<Float2>.Default.Equals(AspectRatio, o.AspectRatio)) { return false; }
            // Floats are compared exactly, so 1f and 1.0000001f make two boards unequal.
            if (SizeScalar != o.SizeScalar) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            int hashCode = -2032253176;
            // Uses the same multiply-and-add combination as the stream board, so the ratio and the
            // scalar are order-sensitive in the hash.
            hashCode = hashCode * -1521134295 + EqualityComparer<Float2>.Default.GetHashCode(AspectRatio);
            hashCode = hashCode * -1521134295 + SizeScalar.GetHashCode();
            return hashCode;
        }
    }
}

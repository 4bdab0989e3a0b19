/*
 * Local forms of the operations that create 2D annotations (lines, images and text) and of the
 * operation that changes an existing text annotation, each converting to and from its protobuf
 * message. FromPb reads the V1 payload, cleans the new object id and pushes it under
 * PropertyDefs.AnnotationContainer to form ObjectContextPath; ToPb writes back only that path's
 * MainId together with the contextual id. ToOpInternal wraps the ToPb message in an Operation, and
 * ToTransientOp puts the same message into the matching journal-update field of the event from the
 * base class. The text modify operation reports it cannot be transient and throws if asked.
 */
using Velletra.Comm.Prop;
using System;
using Google.Protobuf.Collections;
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using System.Collections.Generic;
using System.Linq;
using Velletra.Comm.Prop.JournalInterop;
using Operation = Velletra.Comm.Comm.LiveTypes.Operation;
using TransientEvent = Velletra.Comm.Comm.LiveTypes.TransientEvent;
using Float2 = Velletra.Base.Math.Float2;

namespace Velletra.Comm.Comm.LocalTypes
{
	/// <summary>
	/// Shared base for creation operations: it holds the id that the new thing is placed against
	/// (ContextualId, filled from the proto ObjectId) and the full path the created thing receives
	/// (ObjectContextPath).
	/// </summary>
	public abstract class OpCreateNewThingLive : OpLive
	{
		/// <summary>
		/// The object id we are referenced based on
		/// </summary>
		public PropertyId ContextualId { get; set; }

		/// <summary>
		/// The id of the object we are creating
		/// </summary>
		public PropertyId ObjectContextPath { get; set; }

		/// <summary>
		/// Stores both ids without checks; OpCreateObjectLive passes null for contextualId.
		/// </summary>
		protected OpCreateNewThingLive(PropertyId contextualId, PropertyId objectContextPath)
		{
			ContextualId = contextualId;
			ObjectContextPath = objectContextPath;
		}
	}

	public abstract class OpCreate2dAnnotationLive : OpCreateNewThingLive 
	{
		/// <summary>
		/// Each 2D ToPb writes this into VisibleWithinState, so it controls in which board state
		/// the annotation is shown.
		/// </summary>
		public BoardStateLive BoardState = new BoardStateFrame(0);

		protected OpCreate2dAnnotationLive(PropertyId contextualId, PropertyId objectContextPath,
			BoardStateLive boardState) : base(contextualId, objectContextPath)
		{
			BoardState = boardState;
		}
	}

	public class OpLine2dLive : OpCreate2dAnnotationLive
	{
		public Color4F Color;
		public float Width;
		/// <summary>
		/// FromPb replaces this list with a new list built from the proto points; ToPb converts the
		/// whole list back.
		/// </summary>
		public List<Float2> Points = new List<Float2>();

		public OpLine2dLive(PropertyId contextualId, PropertyId objectContextPath,
			BoardStateLive boardState, Color4F color, float width) : base(contextualId, objectContextPath, boardState)
		{
			Color = color;
			Width = width;
		}

        /// <summary>
        /// The proto carries only a bare new-object id, which is cleaned and pushed under the
        /// annotation container to make a path; ToPb sends only ObjectContextPath.MainId() back,
        /// not the full path.
        /// </summary>
        public static OpLine2dLive FromPb(OpLine2d protoOp)
        {
            return new OpLine2dLive(PropertyDefs.FromPb(protoOp.V1.ObjectId),
                PropertyDefs.AnnotationContainer.Push(PropertyDefs.CleanupObjectId(protoOp.V1.NewObjectId)), BoardStateLive.FromPb(protoOp.V1.VisibleWithinState), 
                protoOp.V1.Color.FromPb(), protoOp.V1.Width)
            {
                // Points are set in the initializer because the constructor takes no points; this
                // runs after the constructor.
                Points = protoOp.V1.Points.FromPb().ToList(),
            };
        }

        public OpLine2d ToPb()
        {
            return new OpLine2d()
            {
                V1 = new OpLine2d.Types.V1
                {
                    Color = Color.ToPb(),
                    Width = Width,
                    NewObjectId = ObjectContextPath.MainId(),
                    ObjectId = PropertyDefs.ToObjectIdPb(ContextualId),
                    Points = Points.ToPb(),
                    VisibleWithinState = BoardState.ToPb()
                }
            };
        }

        protected override Operation ToOpInternal()
        {
            return new Operation()
            {
                Line2D = ToPb()
            };
        }

        public override bool CanBeTransientOp()
        {
            return true;
        }

        /// <summary>
        /// Starts from the event built by the base class and fills only its Line2D field, so the
        /// line travels in the same form as in ToOpInternal.
        /// </summary>
        public override TransientEvent ToTransientOp(string transId)
        {
            TransientEvent ev = base.ToTransientOp(transId);
            ev.TransientJournalUpdate.V1.Line2D = ToPb();
            return ev;
        }
    }

    public class OpImage2dLive : OpCreate2dAnnotationLive
    {
        public ContentTypeLive Image;
        public float Height;
        public Float2 Point;
        public float Rotation;

        public OpImage2dLive(PropertyId contextualId, PropertyId objectContextPath, BoardStateLive boardState, ContentTypeLive contentType)
            : base(contextualId, objectContextPath, boardState)
        {
            Image = contentType;
        }

        /// <summary>
        /// Unlike line and text, the contextual id, visibility state, height, point and rotation of
        /// an image are read from the nested PlacementData message.
        /// </summary>
        public static OpImage2dLive FromPb(OpImage2d protoOp)
        {
            return new OpImage2dLive(PropertyDefs.FromPb(protoOp.V1.PlacementData.ObjectId),
                PropertyDefs.AnnotationContainer.Push(PropertyDefs.CleanupObjectId(protoOp.V1.NewObjectId)), 
                BoardStateLive.FromPb(protoOp.V1.PlacementData.VisibleWithinState), 
                ContentTypeLive.FromImagePb(protoOp.V1.ContentId))
            {
                Height = protoOp.V1.PlacementData.Height,
                Point = protoOp.V1.PlacementData.Point.FromPb(),
                Rotation = protoOp.V1.PlacementData.Rotation,
            };
        }

        public OpImage2d ToPb()
        {
            // Without an Image, an empty OpImage2d with no V1 is returned, so neither ids,
            // placement nor board state are sent.
            if (Image == null)
            {
                return new OpImage2d();
            }

            return new OpImage2d()
            {
                V1 = new OpImage2d.Types.V1()
                {
                    NewObjectId = ObjectContextPath.MainId(),
                    ContentId = Image.ToImagePb(),

                    PlacementData = new Image2dPlacementData()
                    {
                        Height = Height,
                        ObjectId = PropertyDefs.ToObjectIdPb(ContextualId),
                        Point = Point.ToPb(),
                        Rotation = Rotation,
                        VisibleWithinState = BoardState.ToPb()
                    }
                }
            };
        }

        protected override Operation ToOpInternal()
        {
            return new Operation()
            {
                Image2D = ToPb()
            };
        }

        public override bool CanBeTransientOp()
        {
            return true;
        }

        public override TransientEvent ToTransientOp(string transId)
        {
            TransientEvent ev = base.ToTransientOp(transId);
            ev.TransientJournalUpdate.V1.Image2D = ToPb();
            return ev;
        }
    }

    public class OpText2dLive : OpCreate2dAnnotationLive
    {
        public Color4F Color;
        public Float2 Point;
        public string Text = "";
        public string Language = "";
        /// <summary>
        /// Default size used when no size is given; FromPb also maps a wire size of 0 to this
        /// value.
        /// </summary>
        public float Size = 16;

        public OpText2dLive(PropertyId contextualId, PropertyId objectContextPath,
            BoardStateLive boardState, Color4F color, string text, string lang, float size) : base(contextualId, objectContextPath, boardState)
        {
            Color = color;
            Text = text;
            Size = size;

            // A null, empty or whitespace-only language becomes "en"; for example "  " is stored
            // as "en".
            Language = string.IsNullOrWhiteSpace(lang) ? "en" : lang;
        }

        public static OpText2dLive FromPb(OpText2d protoOp)
        {
            // A Size of 0 on the wire is read as 16, so a text with size 0 comes back as size 16
            // after a round trip.
            return new OpText2dLive(
                PropertyDefs.FromPb(protoOp.V1.ObjectId), 
                PropertyDefs.AnnotationContainer.Push(PropertyDefs.CleanupObjectId(protoOp.V1.NewObjectId)),
                BoardStateLive.FromPb(protoOp.V1.VisibleWithinState),
                protoOp.V1.Color.FromPb(), protoOp.V1.Text, protoOp.V1.Language, protoOp.V1.Size == 0 ? 16 : protoOp.V1.Size
            )
            {
                Point = protoOp.V1.Point.FromPb(),
            };
        }

        /// <summary>
        /// Text and Language are public and may be set to null after construction, so null Text is
        /// sent as "" and null Language as "en".
        /// </summary>
        public OpText2d ToPb()
        {
            return new OpText2d()
            {
                V1 = new OpText2d.Types.V1
                {
                    Color = Color.ToPb(),
                    NewObjectId = ObjectContextPath.MainId(),
                    ObjectId = PropertyDefs.ToObjectIdPb(ContextualId),
                    VisibleWithinState = BoardState.ToPb(),
                    Point = Point.ToPb(),
                    Text = Text ?? "",
                    Language = Language ?? "en",
                    Size = Size
                }
            };
        }
        
        protected override Operation ToOpInternal()
        {
            return new Operation()
            {
                Text2D = ToPb()
            };
        }

        public override bool CanBeTransientOp()
        {
            return true;
        }

        public override TransientEvent ToTransientOp(string transId)
        {
            TransientEvent ev = base.ToTransientOp(transId);
            ev.TransientJournalUpdate.V1.Text2D = ToPb();
            return ev;
        }
    }

    /// <summary>
    /// Changes the text and language of an existing text annotation and records the text and
    /// language it was translated from; it addresses the target by ModifiedId rather than creating
    /// a new id.
    /// </summary>
    public class OpText2dModifyLive : OpModifyIdLive, ITranslationFinalizingOperation
    {
        public string Text = "";
        public string Language = "";

        public string TranslatedFromText = "";
        public string TranslatedFromLanguage = "";

        public OpText2dModifyLive(PropertyId modId) : base(modId)
        {
        }

        public static OpText2dModifyLive FromPb(OpText2dModify op)
        {
            // The raw ObjId is pushed under the annotation container directly, without the
            // CleanupObjectId step the creation operations use.
            return new OpText2dModifyLive(PropertyDefs.AnnotationContainer.Push(op.V1.ObjectId.ObjId))
            {
                Text = op.V1.Text,
                Language = op.V1.Language,

                TranslatedFromText = op.V1.TranslatedFromText ?? "",
                TranslatedFromLanguage = op.V1.TranslatedFromLanguage ?? "",
            };
        }

        /// <summary>
        /// Every null string is sent as ""; unlike OpText2dLive, a null Language becomes "" here,
        /// not "en".
        /// </summary>
        public OpText2dModify ToPb()
        {
            return new OpText2dModify()
            {
                V1 = new OpText2dModify.Types.V1()
                {
                    ObjectId = new ObjectId()
                    {
                        ObjId = ModifiedId.MainId()
                    },
                    Text = Text ?? "",
                    Language = Language ?? "",

                    TranslatedFromLanguage = TranslatedFromLanguage ?? "",
                    TranslatedFromText = TranslatedFromText ?? ""
                }
            };
        }

        protected override Operation ToOpInternal()
        {
            return new Operation()
            {
                Text2DModify = ToPb()
            };
        }

        /// <summary>
        /// Callers must check this before calling ToTransientOp, which throws for this type.
        /// </summary>
        public override bool CanBeTransientOp()
        {
            return false;
        }

        public override TransientEvent ToTransientOp(string transId)
        {
            throw new NotImplementedException("OpText2dModify cannot be transient.");
        }
    }
}

/*
 * Local forms of the operations that create 3D annotations (lines with normals, text tags and
 * image tags), change an existing 3D text, and create whole objects, each converting to and from
 * its protobuf message. The 3D annotation ops resolve ids like the 2D ones: the cleaned new-object
 * id is pushed under PropertyDefs.AnnotationContainer on read and only MainId is written back, but
 * they carry no board state. Text and image tags store their placement in TagPlacementData, where
 * AnchorPos maps to Point and TagOffset to Normal. Object creation reads either proto version V2
 * or V3 but always writes V3. ToOpInternal and ToTransientOp wrap the ToPb result in the matching
 * Operation or journal-update field.
 */
using System;
using System.Collections.Generic;
using Velletra.Base.Math;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.JournalInterop;
using Operation = Velletra.Comm.Comm.LiveTypes.Operation;
using System.Linq;
using Velletra.Comm.Comm.LiveTypes;
using TransientEvent = Velletra.Comm.Comm.LiveTypes.TransientEvent;
using Float3 = Velletra.Base.Math.Float3;

namespace Velletra.Comm.Comm.LocalTypes
{
	/// <summary>
	/// Separates 3D annotations from 2D ones; unlike OpCreate2dAnnotationLive it has no BoardState,
	/// so 3D annotations send no visibility state.
	/// </summary>
	public abstract class OpCreate3dAnnotationLive : OpCreateNewThingLive
	{
		protected OpCreate3dAnnotationLive(PropertyId contextualId, PropertyId objectContextPath)
			: base(contextualId, objectContextPath)
		{ }
	}

	public class OpLine3dLive : OpCreate3dAnnotationLive
	{
		public Color4F Color;
		public float Width;
		/// <summary>
		/// Points and Normals are kept as separate lists and converted independently in FromPb and
		/// ToPb; nothing here checks that they have the same count.
		/// </summary>
		public List<Float3> Points = new List<Float3>();
		public List<Float3> Normals = new List<Float3>();

		public OpLine3dLive(PropertyId contextualId, PropertyId objectContextPath,
			Color4F color, float width) : base(contextualId, objectContextPath)
		{
			Color = color;
			Width = width;
		}

        /// <summary>
        /// Contextual id comes from V1.ObjectId directly; the new-object id is cleaned and pushed
        /// under the annotation container, as in the 2D line.
        /// </summary>
        public static OpLine3dLive FromPb(OpLine3d protoOp)
        {
            return new OpLine3dLive(PropertyDefs.FromPb(protoOp.V1.ObjectId), 
                PropertyDefs.AnnotationContainer.Push(PropertyDefs.CleanupObjectId(protoOp.V1.NewObjectId)), 
                protoOp.V1.Color.FromPb(), protoOp.V1.Width)
            {
                Points = protoOp.V1.Points.FromPb().ToList(),
                Normals = protoOp.V1.Normals.FromPb().ToList()
            };
        }

        /// <summary>
        /// Only ObjectContextPath.MainId() is written as NewObjectId; the container part of the
        /// path added in FromPb is not sent.
        /// </summary>
        public OpLine3d ToPb()
        {
            return new OpLine3d()
            {
                V1 = new OpLine3d.Types.V1
                {
                    Color = Color.ToPb(),
                    Width = Width,
                    NewObjectId = ObjectContextPath.MainId(),
                    ObjectId = PropertyDefs.ToObjectIdPb(ContextualId),
                    Points = Points.ToPb(),
                    Normals = Normals.ToPb()
                }
            };
        }

        protected override Operation ToOpInternal()
        {
            return new Operation()
            {
                Line3D = ToPb()
            };
        }

        public override bool CanBeTransientOp()
        {
            return true;
        }

        /// <summary>
        /// Fills the Line3D field of the event from the base class with the same message that
        /// ToOpInternal sends.
        /// </summary>
        public override TransientEvent ToTransientOp(string transId)
        {
            TransientEvent ev = base.ToTransientOp(transId);
            ev.TransientJournalUpdate.V1.Line3D = ToPb();
            return ev;
        }
    }

    public class OpText3dLive : OpCreate3dAnnotationLive
    {
        public Color4F Color;
        public float Height;
        public Float3 Point;
        public Float3 Normal;

        public string Text = "";
        public string Language = "";

        public OpText3dLive(PropertyId contextualId, PropertyId objectContextPath,
            Color4F color, string text, string language, float height) : base(contextualId, objectContextPath)
        {
            Color = color;
            Text = text;
            // A null, empty or whitespace-only language becomes "en".
            Language = string.IsNullOrWhiteSpace(language) ? "en" : language;
            Height = height;
        }

        /// <summary>
        /// Contextual id and height come from PlacementData; Text and Language go through the
        /// constructor, so an empty wire language is stored as "en".
        /// </summary>
        public static OpText3dLive FromPb(OpText3d protoOp)
        {
            return new OpText3dLive(PropertyDefs.FromPb(protoOp.V1.PlacementData.ObjectId),
                PropertyDefs.AnnotationContainer.Push(PropertyDefs.CleanupObjectId(protoOp.V1.NewObjectId)),
                protoOp.V1.Color.FromPb(), protoOp.V1.Text, protoOp.V1.Language, protoOp.V1.PlacementData.Height)
            {
                // The Normal field is filled from TagOffset, and ToPb writes it back to TagOffset,
                // so the two stay paired.
                Point = protoOp.V1.PlacementData.AnchorPos.FromPb(),
                Normal = protoOp.V1.PlacementData.TagOffset.FromPb()
            };
        }

        /// <summary>
        /// A null Language is sent as "" here, whereas the constructor would have turned an empty
        /// one into "en".
        /// </summary>
        public OpText3d ToPb()
        {
            return new OpText3d()
            {
                V1 = new OpText3d.Types.V1
                {
                    Color = Color.ToPb(),
                    NewObjectId = ObjectContextPath.MainId(),
                    PlacementData = new TagPlacementData()
                    {
                        AnchorPos = Point.ToPb(),
                        TagOffset = Normal.ToPb(),
                        Height = Height,
                        ObjectId = PropertyDefs.ToObjectIdPb(ContextualId),
                    },
                    Text = Text ?? "",
                    Language = Language ?? ""
                }
            };
        }

        protected override Operation ToOpInternal()
        {
            return new Operation()
            {
                Text3D = ToPb()
            };
        }

        public override bool CanBeTransientOp()
        {
            return true;
        }

        public override TransientEvent ToTransientOp(string transId)
        {
            TransientEvent ev = base.ToTransientOp(transId);
            ev.TransientJournalUpdate.V1.Text3D = ToPb();
            return ev;
        }
    }

    /// <summary>
    /// Changes the text, language and color of an existing 3D text and records the text and
    /// language it was translated from.
    /// </summary>
    public class OpText3dModifyLive : OpModifyIdLive, ITranslationFinalizingOperation
    {
        public Color4F Color;
        /// <summary>
        /// These two start as null, unlike Text and Language; ToPb sends null as "".
        /// </summary>
        public string TranslatedFromLanguage;
        public string TranslatedFromText;

        public string Text = "";
        public string Language = "";

        public OpText3dModifyLive(PropertyId modId) : base(modId)
        {
        }

        public static OpText3dModifyLive FromPb(OpText3dModify op)
        {
            // The raw ObjId is pushed under the annotation container without CleanupObjectId, and
            // the color is read along with the text.
            return new OpText3dModifyLive(PropertyDefs.AnnotationContainer.Push(op.V1.ObjectId.ObjId))
            {
                Text = op.V1.Text,
                Language = op.V1.Language, 
                Color = op.V1.Color.FromPb(),
                TranslatedFromLanguage = op.V1.TranslatedFromLanguage ?? "", 
                TranslatedFromText = op.V1.TranslatedFromText ?? ""
            };
        }

        /// <summary>
        /// All strings fall back to "" when null; the color is always sent, so a default Color4F is
        /// written if none was set.
        /// </summary>
        public OpText3dModify ToPb()
        {
            return new OpText3dModify()
            {
                V1 = new OpText3dModify.Types.V1()
                {
                    ObjectId = new ObjectId()
                    {
                        ObjId = ModifiedId.MainId()
                    },
                    Text = Text ?? "",
                    Language = Language ?? "", 
                    Color = Color.ToPb(), 
                    TranslatedFromLanguage = TranslatedFromLanguage ?? "", TranslatedFromText = TranslatedFromText ?? ""                
                }
            };
        }

        protected override Operation ToOpInternal()
        {
            return new Operation()
            {
                Text3DModify = ToPb()
            };
        }

        /// <summary>
        /// ToTransientOp throws for this type, so callers must check this first.
        /// </summary>
        public override bool CanBeTransientOp()
        {
            return false;
        }

        public override TransientEvent ToTransientOp(string transId)
        {
            throw new NotImplementedException("OpText3dModify cannot be transient.");
        }
    }

    /// <summary>
    /// Creates an image tag in 3D; the image content and height come through the constructor and
    /// the anchor point and offset are set afterwards.
    /// </summary>
    public class OpImage3dLive : OpCreate3dAnnotationLive
    {
        public ContentTypeLive Image;
        public float Height;
        public Float3 Point;
        public Float3 Normal;

        public OpImage3dLive(PropertyId contextualId, PropertyId objectContextPath, ContentTypeLive image, float height) : base(contextualId, objectContextPath)
        {
            Image = image;
            Height = height;
        }

        /// <summary>
        /// Contextual id and height are read from PlacementData; Point and Normal come from
        /// AnchorPos and TagOffset in the initializer.
        /// </summary>
        public static OpImage3dLive FromPb(OpImage3d protoOp)
        {
            return new OpImage3dLive(PropertyDefs.FromPb(protoOp.V1.PlacementData.ObjectId), 
                PropertyDefs.AnnotationContainer.Push(PropertyDefs.CleanupObjectId(protoOp.V1.NewObjectId)),
                ContentTypeLive.FromImagePb(protoOp.V1.ContentId), protoOp.V1.PlacementData.Height)
            {
                Point = protoOp.V1.PlacementData.AnchorPos.FromPb(),
                Normal = protoOp.V1.PlacementData.TagOffset.FromPb()
            };
        }

        public OpImage3d ToPb()
        {
            // Without an Image, an empty OpImage3d with no V1 is returned, so no id or placement
            // is sent.
            if (Image == null)
            {
                return new OpImage3d();
            }

            return new OpImage3d()
            {
                V1 = new OpImage3d.Types.V1()
                {
                    NewObjectId = ObjectContextPath.MainId(),
                    PlacementData = new TagPlacementData()
                    {
                        AnchorPos = Point.ToPb(),
                        TagOffset = Normal.ToPb(),
                        Height = Height,
                        ObjectId = PropertyDefs.ToObjectIdPb(ContextualId),
                    },
                    ContentId = Image.ToImagePb()
                }
            };
        }

        protected override Operation ToOpInternal()
        {
            return new Operation()
            {
                Image3D = ToPb()
            };
        }

        public override bool CanBeTransientOp()
        {
            return true;
        }

        /// <summary>
        /// Fills the Image3D field of the base event; when Image is null this field holds the empty
        /// message from ToPb.
        /// </summary>
        public override TransientEvent ToTransientOp(string transId)
        {
            TransientEvent ev = base.ToTransientOp(transId);
            ev.TransientJournalUpdate.V1.Image3D = ToPb();
            return ev;
        }
    }

    /// <summary>
    /// Creates an asset or object rather than an annotation; ContextualId is null on every path in
    /// FromPb, and ObjectContextPath is an absolute path.
    /// </summary>
    public class OpCreateObjectLive : OpCreateNewThingLive
    {
        /// <summary>
        /// The relevance string is the full created path, for example the absolute path under
        /// "assets" or "objects".
        /// </summary>
        public override string ProvidesRelevance => ObjectContextPath.ToString();

        /// <summary>
        /// Type of object we are creating..Either an asset or an object
        /// </summary>
        public ContentTypeLive ObjectType;
        public string CreatorId = "";

        public OpCreateObjectLive(PropertyId contextualId, PropertyId objectContextPath, string creatorId, ContentTypeLive type) : base(contextualId, objectContextPath)
        {
            ObjectType = type;
            CreatorId = creatorId;
        }

        /// <summary>
        /// Builds from V2 or V3 of the proto; V2 carries only an id plus content type, while V3
        /// carries the full context path.
        /// </summary>
        public static OpCreateObjectLive FromPb(OpCreateObject op)
        {
            OpCreateObjectLive proto = null;

            if (op.VCase == OpCreateObject.VOneofCase.V2)
            {
                // The root is chosen from the content type: an asset content id gives "assets",
                // any other case gives "objects".
                string root = op.V2.ContentId.ObCase == Velletra.Comm.Comm.LiveTypes.ObjectType.ObOneofCase.ContentIdAsset ? "assets" : "objects";
                // The cleaned new-object id is placed under that root; for example asset content
                // with id X yields the absolute path assets then X.
                PropertyId propId = PropertyId.FromAbsoluteStack(root, PropertyDefs.CleanupObjectId(op.V2.NewObjectId));
                proto = new OpCreateObjectLive(null, propId, op.V2.CreatorId, ContentTypeLive.FromPb(op.V2.ContentId));
            }
            else if (op.VCase == OpCreateObject.VOneofCase.V3)
            {
                // The V3 path string is parsed and made absolute; ToPb writes it back relative, so
                // the two conversions mirror each other.
                var obPath = new PropertyId(op.V3.ContextPath).ToAbsolute();
                proto = new OpCreateObjectLive(null, obPath, op.V3.CreatorId, ContentTypeLive.FromPb(op.V3.ContentId));
            }
            else
            {
                // A message with no version set yields null, so callers must handle a null result;
                // any other unknown version throws.
                if (op.VCase == OpCreateObject.VOneofCase.None)
                    return null;
                
                throw new NotImplementedException($"Unexpected version of OpCreateObject '{op.VCase}'.");
            }

            return proto;
        }
        /// <summary>
        /// Always writes V3 with the path made relative, so an operation read from V2 is sent back
        /// as V3.
        /// </summary>
        public OpCreateObject ToPb()
        {
            return new OpCreateObject()
            {
                V3 = new OpCreateObject.Types.V3
                {
                    ContentId = ObjectType.ToPb(),
                    ContextPath = ObjectContextPath.ToRelative().ToString(),
                    CreatorId = CreatorId ?? ""
                }
            };
        }

        protected override Operation ToOpInternal()
        {
            return new Operation()
            {
                CreateObject = ToPb()
            };
        }

        public override bool CanBeTransientOp()
        {
            return true;
        }

        /// <summary>
        /// Fills the CreateObject field of the base event with the same V3 message ToOpInternal
        /// sends.
        /// </summary>
        public override TransientEvent ToTransientOp(string transId)
        {
            TransientEvent ev = base.ToTransientOp(transId);
            ev.TransientJournalUpdate.V1.CreateObject = ToPb();
            return ev;
        }
    }
}

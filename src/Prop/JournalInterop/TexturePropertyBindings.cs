/*
 * Connects a property container to a texture renderer. Each of the three binding classes defines
 * the texture's editable properties during Setup. It then binds string or scalar properties to
 * handlers that push parsed values into its renderer. The video variant also defines playback
 * properties and wraps them in a WrappedPlaybackDataModel; whenever evaluated time, playing state
 * or speed changes, it resends all three to the renderer. TexturePropertyDefs supplies the
 * metadata and the lowercase enum names that are stored as property strings, which the handlers
 * read back with Parse.ParseEnum. Every definition, binding, hook and context created in Setup is
 * handed to Reg.
 */
using System;
using System.Collections.Generic;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Comm.Prop.ContainerContext;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.VectorProp;
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.JournalInterop
{
    /// <summary>
    /// Video texture binding. VideoPlayback stays null until Setup builds it, and the playback
    /// hooks are only attached after that point.
    /// </summary>
    public class VideoTexturePropertyBindings : APropertyBoundManager
    {
        public IVideoTexturePropertyRenderer Renderer => renderer;
        public WrappedPlaybackDataModel VideoPlayback { get; private set; }
        protected PropertySetManager container;
        protected IVideoTexturePropertyRenderer renderer;
        /// <summary>
        /// Used only as the initial value of the name property defined in Setup.
        /// </summary>
        protected string name;
        /// <summary>
        /// Optional; when non-null it is given the container at the start of Setup.
        /// </summary>
        protected IInitDataToProps initToProps;

        /// <summary>
        /// The renderer is stored without a check. Setup dereferences it when defining
        /// playbackLength, so a null renderer makes Setup throw there.
        /// </summary>
        public VideoTexturePropertyBindings(IVideoTexturePropertyRenderer tpr, IInitDataToProps init)
        {
            renderer = tpr;
            initToProps = init;
        }

        public override void Setup(PropertySetManager container)
        {
            this.container = container;

            // Runs before any property is defined here, so InitData sees the container before
            // these definitions exist.
            if (initToProps != null)
            {
                initToProps.InitData(container);
            }

            Reg(container.DefineStringProperty("name", name, PropertyDefs.Objects_Name_Meta));
            // The keys are literals equal to the TexturePropertyDefs constants "textureUvs",
            // "filter", "wrapu" and "wrapv". The UV vector starts at Float4.BasicRect.
            Reg(container.DefineVectorProperty("textureUvs", Float4.BasicRect, TexturePropertyDefs.Textures_TextureUvs_Meta));
            // Defaults are enum ToString results, so the filter starts as "trilinear" and both
            // wrap axes as "repeat".
            Reg(container.DefineStringProperty("filter", TexturePropertyDefs.Textures_Filtering_Enum.trilinear.ToString(), TexturePropertyDefs.Textures_Filtering_Meta));
            // Looked up and bound only after the property is defined, so SetTextureFilter is
            // attached to the property created on the line above.
            Reg(container.GetStringProperty("filter").Bind(SetTextureFilter));
            Reg(container.DefineStringProperty("wrapu", TexturePropertyDefs.Textures_Wrap_Enum.repeat.ToString(), TexturePropertyDefs.Textures_WrapU_Meta));
            Reg(container.GetStringProperty("wrapu").Bind(SetWrapX));
            Reg(container.DefineStringProperty("wrapv", TexturePropertyDefs.Textures_Wrap_Enum.repeat.ToString(), TexturePropertyDefs.Textures_WrapV_Meta));
            Reg(container.GetStringProperty("wrapv").Bind(SetWrapY));

            // playbackTime starts at 0 and playbackVolume at 1. playbackLoop starts as "None",
            // which SetVideoLooping turns into looping off.
            Reg(container.DefineScalarProperty("playbackTime", 0, PropertyDefs.Objects_VideoPlaybackTime_Meta));
            // Uses the dynamic definition with renderer.PlaybackLength as its source, which is why
            // this line needs a non-null renderer.
            Reg(container.DefineScalarPropertyDynamic("playbackLength", renderer.PlaybackLength, PropertyDefs.Objects_PlaybackLength_Meta));
            Reg(container.DefineStringProperty("playbackLoop", "None", PropertyDefs.Objects_VideoPlaybackLoop_Meta));
            Reg(container.GetStringProperty("playbackLoop").Bind(SetVideoLooping));
            Reg(container.DefineScalarProperty("playbackVolume", 1, PropertyDefs.Objects_VideoPlaybackVolume_Meta));
            Reg(container.GetScalarProperty("playbackVolume").Bind(SetVideoVolume));

            // Receives the container and the keys of the three playback properties defined above,
            // so it is built only after them.
            VideoPlayback = new WrappedPlaybackDataModel(this.container, "playbackTime", "playbackLength", "playbackLoop");
            // All three hooks route to the same method. A change in any one of evaluated time,
            // playing state or speed resends all three values together.
            Reg(VideoPlayback.EvaluatedPlayTime.Hook(UpdateVideoPlayback));
            Reg(VideoPlayback.Playing.Hook(UpdateVideoPlayback));
            Reg(VideoPlayback.Speed.Hook(UpdateVideoPlayback));
            // The playback context wraps the same VideoPlayback instance that the hooks read from.
            Reg(container.AddContext(new HoloVideoTexturePlaybackContext(VideoPlayback)));

            // A renderer that also implements IContextProvidingPropertyRenderer adds its own
            // context last, after every property above exists. Other renderers skip this step.
            var cpr = renderer as IContextProvidingPropertyRenderer;
            if (cpr != null)
            {
                Reg(cpr.SetupContext(container));
            }
        }

        /// <summary>
        /// Looping turns on only for the exact, case-sensitive string "Loop". Values such as
        /// "None", "loop" or null all pass false.
        /// </summary>
        private void SetVideoLooping(string obj)
        {
            renderer.SetLooping(obj == "Loop");
        }

        /// <summary>
        /// Passes the scalar through unchanged; the property starts at 1.
        /// </summary>
        private void SetVideoVolume(double v)
        {
            renderer.SetVideoVolume(v);
        }

        /// <summary>
        /// Reads the current values from VideoPlayback. Within this class, the three hooks
        /// registered in Setup are its only callers.
        /// </summary>
        private void UpdateVideoPlayback()
        {
            renderer.UpdatePlaybackState(VideoPlayback.Playing.Value, VideoPlayback.EvaluatedPlayTime.Value, VideoPlayback.Speed.Value);
        }

        /// <summary>
        /// When ParseEnum yields null, for instance for an unrecognised string, the renderer gets
        /// trilinear, which is also the property's starting value. "bilinear" parses to bilinear.
        /// </summary>
        private void SetTextureFilter(string obj)
        {
            renderer.SetFiltering(Parse.ParseEnum<TexturePropertyDefs.Textures_Filtering_Enum>(obj) ?? TexturePropertyDefs.Textures_Filtering_Enum.trilinear);
        }
        /// <summary>
        /// wrapu drives the U axis; a null parse result falls back to repeat, the property's
        /// default.
        /// </summary>
        private void SetWrapX(string wrap)
        {
            renderer.SetWrapU(Parse.ParseEnum<TexturePropertyDefs.Textures_Wrap_Enum>(wrap) ?? TexturePropertyDefs.Textures_Wrap_Enum.repeat);
        }

        /// <summary>
        /// Same as SetWrapX but for the V axis, fed by wrapv.
        /// </summary>
        private void SetWrapY(string wrap)
        {
            renderer.SetWrapV(Parse.ParseEnum<TexturePropertyDefs.Textures_Wrap_Enum>(wrap) ?? TexturePropertyDefs.Textures_Wrap_Enum.repeat);
        }
    }

    /// <summary>
    /// Plain texture binding with the same name, UV, filter and wrap properties and handlers as the
    /// video variant, but no playback properties or playback model.
    /// </summary>
    public class TexturePropertyBindings : APropertyBoundManager
    {
        public ITexturePropertyRenderer Renderer => renderer;
        protected PropertySetManager container;
        protected ITexturePropertyRenderer renderer;
        protected string name;
        protected IInitDataToProps initToProps;

        public TexturePropertyBindings(ITexturePropertyRenderer tpr, IInitDataToProps init)
        {
            renderer = tpr;
            initToProps = init;
        }

        public override void Setup(PropertySetManager container)
        {
            this.container = container;

            if (initToProps != null)
            {
                initToProps.InitData(container);
            }

            Reg(container.DefineStringProperty("name", name, PropertyDefs.Objects_Name_Meta));
            Reg(container.DefineVectorProperty("textureUvs", Float4.BasicRect, TexturePropertyDefs.Textures_TextureUvs_Meta));
            Reg(container.DefineStringProperty("filter", TexturePropertyDefs.Textures_Filtering_Enum.trilinear.ToString(), TexturePropertyDefs.Textures_Filtering_Meta));
            Reg(container.GetStringProperty("filter").Bind(SetTextureFilter));
            Reg(container.DefineStringProperty("wrapu", TexturePropertyDefs.Textures_Wrap_Enum.repeat.ToString(), TexturePropertyDefs.Textures_WrapU_Meta));
            Reg(container.GetStringProperty("wrapu").Bind(SetWrapX));
            Reg(container.DefineStringProperty("wrapv", TexturePropertyDefs.Textures_Wrap_Enum.repeat.ToString(), TexturePropertyDefs.Textures_WrapV_Meta));
            Reg(container.GetStringProperty("wrapv").Bind(SetWrapY));

            // As in the video variant, a context-providing renderer registers its context after
            // all properties are defined.
            var cpr = renderer as IContextProvidingPropertyRenderer;
            if (cpr != null)
            {
                Reg(cpr.SetupContext(container));
            }
        }

        private void SetTextureFilter(string obj)
        {
            renderer.SetFiltering(Parse.ParseEnum<TexturePropertyDefs.Textures_Filtering_Enum>(obj) ?? TexturePropertyDefs.Textures_Filtering_Enum.trilinear);
        }

        private void SetWrapX(string wrap)
        {
            renderer.SetWrapU(Parse.ParseEnum<TexturePropertyDefs.Textures_Wrap_Enum>(wrap) ?? TexturePropertyDefs.Textures_Wrap_Enum.repeat);
        }

        private void SetWrapY(string wrap)
        {
            renderer.SetWrapV(Parse.ParseEnum<TexturePropertyDefs.Textures_Wrap_Enum>(wrap) ?? TexturePropertyDefs.Textures_Wrap_Enum.repeat);
        }
    }

    /// <summary>
    /// Cube texture binding that defines only name, UVs and filter. It defines no wrapu or wrapv
    /// properties and has no wrap handlers.
    /// </summary>
    public class CubeTexturePropertyBindings : APropertyBoundManager
    {
        public ICubeTexturePropertyRenderer Renderer => renderer;
        protected PropertySetManager container;
        protected ICubeTexturePropertyRenderer renderer;
        protected string name;
        protected IInitDataToProps initToProps;

        public CubeTexturePropertyBindings(ICubeTexturePropertyRenderer tpr, IInitDataToProps init)
        {
            renderer = tpr;
            initToProps = init;
        }

        public override void Setup(PropertySetManager container)
        {
            this.container = container;

            if (initToProps != null)
            {
                initToProps.InitData(container);
            }

            Reg(container.DefineStringProperty("name", name, PropertyDefs.Objects_Name_Meta));
            Reg(container.DefineVectorProperty("textureUvs", Float4.BasicRect, TexturePropertyDefs.Textures_TextureUvs_Meta));
            Reg(container.DefineStringProperty("filter", TexturePropertyDefs.Textures_Filtering_Enum.trilinear.ToString(), TexturePropertyDefs.Textures_Filtering_Meta));
            Reg(container.GetStringProperty("filter").Bind(SetTextureFilter));

            var cpr = renderer as IContextProvidingPropertyRenderer;
            if (cpr != null)
            {
                Reg(cpr.SetupContext(container));
            }
        }

        private void SetTextureFilter(string obj)
        {
            renderer.SetFiltering(Parse.ParseEnum<TexturePropertyDefs.Textures_Filtering_Enum>(obj) ?? TexturePropertyDefs.Textures_Filtering_Enum.trilinear);
        }
    }

    /// <summary>
    /// Holds shared texture property keys and editor metadata. The WrapU and WrapV metadata are
    /// expression-bodied, so each read builds a fresh object. The UV and filtering metadata are
    /// static fields built once and shared by every binding.
    /// </summary>
    public static class TexturePropertyDefs
    {
        /// <summary>
        /// These constants match the literal keys used in the Setup methods of the binding classes.
        /// </summary>
        public const string Textures_TextureUvs = "textureUvs";
        public const string Textures_Filtering = "filter";
        public const string Textures_WrapU = "wrapu";
        public const string Textures_WrapV = "wrapv";

        // ReSharper disable once InconsistentNaming
        public static StringPropertyMetadata Textures_WrapU_Meta => Textures_Wrap_Meta_Src("Texture Wrap U", 10);
        // ReSharper disable once InconsistentNaming
        public static StringPropertyMetadata Textures_WrapV_Meta => Textures_Wrap_Meta_Src("Texture Wrap V", 12);

        /// <summary>
        /// Builds one wrap metadata object; the U and V versions differ only in display name and
        /// editor order (10 and 12). Each option stores the enum member's ToString, so Mirror Once
        /// stores "mirroronce", which is the string the wrap handlers parse back.
        /// </summary>
        private static StringPropertyMetadata Textures_Wrap_Meta_Src(string name, int ord)
        {
            return new StringPropertyMetadata()
            {
                Category = WellKnownPropertyCategories.Object,
                Name = name,
                Description = "Selects texture wrapping method",
                Advanced = false,
                ShowOnRoot = false,
                Order = ord,
                Edit = new StringEditingMetadata()
                {
                    EnumerationOptions = new List<StringEditingEnumerationOption>()
                    {
                        new StringEditingEnumerationOption()
                        {
                            DisplayText = "Clamp",
                            EnumValue = Textures_Wrap_Enum.clamp.ToString()
                        },
                        new StringEditingEnumerationOption()
                        {
                            DisplayText = "Repeat",
                            EnumValue = Textures_Wrap_Enum.repeat.ToString()
                        },
                        new StringEditingEnumerationOption()
                        {
                            DisplayText = "Mirror",
                            EnumValue = Textures_Wrap_Enum.mirror.ToString()
                        },
                        new StringEditingEnumerationOption()
                        {
                            DisplayText = "Mirror Once",
                            EnumValue = Textures_Wrap_Enum.mirroronce.ToString()
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Member names are the stored property strings, so renaming a member changes stored values
        /// and the "repeat" default.
        /// </summary>
        public enum Textures_Wrap_Enum
        {
            clamp,
            repeat,
            mirror,
            mirroronce
        }

        /// <summary>
        /// Metadata for the textureUvs vector. The editor is told to treat the vector as
        /// OffsetScale, and its editor order is 4.
        /// </summary>
        public static VectorPropertyMetadata Textures_TextureUvs_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Object,
            Name = "UV tiling and offset",
            Description = "Tiling: scales the texture according to the U and V axes. Offset: adjust the position of on your mesh, move the Texture across the U or V axes.",
            Advanced = false,
            ShowOnRoot = false,
            Order = 4,
            Edit = new VectorEditingMetadata()
            {
                Usage = Velletra.Comm.Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale
            }
        };

        /// <summary>
        /// Offers Point, Bilinear and Trilinear in that order, each storing the lowercase member
        /// name. Its Order is 10, the same value WrapU uses.
        /// </summary>
        public static StringPropertyMetadata Textures_Filtering_Meta = new StringPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Object,
            Name = "Texture Filtering",
            Description = "Selects texture filtering method",
            Advanced = false,
            ShowOnRoot = false,
            Order = 10,
            Edit = new StringEditingMetadata()
            {
                EnumerationOptions = new List<StringEditingEnumerationOption>()
                {
                    new StringEditingEnumerationOption()
                    {
                        DisplayText = "Point",
                        EnumValue = Textures_Filtering_Enum.point.ToString()
                    },
                    new StringEditingEnumerationOption()
                    {
                        DisplayText = "Bilinear",
                        EnumValue = Textures_Filtering_Enum.bilinear.ToString()
                    },
                    new StringEditingEnumerationOption()
                    {
                        DisplayText = "Trilinear",
                        EnumValue = Textures_Filtering_Enum.trilinear.ToString()
                    }
                }
            }
        };

        /// <summary>
        /// As with the wrap enum, member names are the stored strings. trilinear is both the
        /// property default and the parse fallback.
        /// </summary>
        public enum Textures_Filtering_Enum
        {
            point,
            bilinear,
            trilinear
        }
    }
}

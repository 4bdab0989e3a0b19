/*
 * Context objects that tell a property container what its properties belong to. Session-object
 * variants carry a PropertyId path, and holo parts also carry a part type string. The user context
 * carries a session user. Playable contexts pair a wrapped playback data model with the names of
 * the enabled and weight properties for each media kind, returning null where a kind names no such
 * property. Most types only store their constructor arguments, so the concrete type is what tells
 * otherwise identical contexts apart.
 */
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.ContainerContext
{
    /// <summary>
    /// Holds no state; only its type distinguishes it from the other contexts.
    /// </summary>
    public class RoomPropertyContainerContext : IPropertyContainerContext
    {
    }


    public class SessionObjectPropertyContainerContext : IPropertyContainerContext
    {
        /// <summary>
        /// Set once by the constructor, and the private setter keeps it fixed from outside the
        /// class.
        /// </summary>
        public PropertyId ContextPath { get; private set; }

        public SessionObjectPropertyContainerContext(PropertyId contextPath)
        {
            ContextPath = contextPath;
        }
    }

    /// <summary>
    /// Adds nothing to its base; as with the import-transform and holo-root contexts below, the
    /// subclass type alone marks the role.
    /// </summary>
    public class RootObjectPropertyContainerContext : SessionObjectPropertyContainerContext
    {
        public RootObjectPropertyContainerContext(PropertyId contextPath) : base (contextPath)
        {
        }
    }

    public class ImportTransformPropertyContainerContext : SessionObjectPropertyContainerContext
    {
        public ImportTransformPropertyContainerContext(PropertyId contextPath) : base(contextPath)
        {
        }
    }

    public class HoloRootPropertyContainerContext : SessionObjectPropertyContainerContext
    {
        public HoloRootPropertyContainerContext(PropertyId contextPath) : base (contextPath)
        {
        }
    }

    public class HoloPartPropertyContainerContext : SessionObjectPropertyContainerContext
    {
        public string PartType { get; private set; }
        public HoloPartPropertyContainerContext(PropertyId contextPath, string partType) : base(contextPath)
        {
            PartType = partType;
        }
    }

    /// <summary>
    /// Subclasses return constant property names, so any caller that looks these names up must
    /// handle null.
    /// </summary>
    public abstract class APlayableContainerContext : IPlayableContainerContext
    {
        public WrappedPlaybackDataModel PlaybackDataModel { get; private set; }
        public abstract string EnabledPropertyName { get; }
        public abstract string WeightPropertyName { get; }

        protected APlayableContainerContext(WrappedPlaybackDataModel playbackmodel)
        {
            this.PlaybackDataModel = playbackmodel;
        }
    }
    
    public class HoloVideoTexturePlaybackContext : APlayableContainerContext
    {
        /// <summary>
        /// Same pair as the audio context: no enabled property, with volume kept under audioVolume.
        /// </summary>
        public override string EnabledPropertyName => null;
        public override string WeightPropertyName => "audioVolume";
        public HoloVideoTexturePlaybackContext(WrappedPlaybackDataModel playbackModel) : base (playbackModel)
        {
        }
    }
    
    public class AnimationPlayableContainerContext : APlayableContainerContext
    {
        public AnimationPlayableContainerContext(WrappedPlaybackDataModel playbackmodel) : base(playbackmodel)
        {
        }

        public override string EnabledPropertyName => "animationEnabledState";
        public override string WeightPropertyName => "animationWeight";
    }

    public class AudioPlayableContainerContext : APlayableContainerContext
    {
        public AudioPlayableContainerContext(WrappedPlaybackDataModel playbackmodel) : base(playbackmodel)
        {
        }

        public override string EnabledPropertyName => null;
        public override string WeightPropertyName => "audioVolume";
    }

    public class ParticlesPlayableContainerContext : APlayableContainerContext
    {
        public ParticlesPlayableContainerContext(WrappedPlaybackDataModel playbackmodel) : base(playbackmodel)
        {
        }

        public override string EnabledPropertyName => null;
        /// <summary>
        /// Particles name neither property, so both lookups yield null.
        /// </summary>
        public override string WeightPropertyName => null;
    }

    public class VideoPlayableContainerContext : APlayableContainerContext
    {
        public VideoPlayableContainerContext(WrappedPlaybackDataModel playbackmodel) : base(playbackmodel)
        {
        }

        public override string EnabledPropertyName => null;
        /// <summary>
        /// Unlike the audio and holo video contexts, video volume is kept under playbackVolume.
        /// </summary>
        public override string WeightPropertyName => "playbackVolume";
    }

    public class UserPropertyContainerContext : IPropertyContainerContext
    {
        public ISessionCommunicationUser User { get; private set; }

        public UserPropertyContainerContext(ISessionCommunicationUser u)
        {
            User = u;
        }
    }
}

using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.JournalInterop
{
    /// <summary>
    /// The renderer's texture, driven by texture properties.
    /// </summary>
    public interface ITexturePropertyRenderer
    {
        void SetFiltering(TexturePropertyDefs.Textures_Filtering_Enum filtering);
        void SetWrapU(TexturePropertyDefs.Textures_Wrap_Enum wrap);
        void SetWrapV(TexturePropertyDefs.Textures_Wrap_Enum wrap);
    }

    /// <summary>
    /// The renderer's video texture: a texture with playback.
    /// </summary>
    public interface IVideoTexturePropertyRenderer : ITexturePropertyRenderer
    {
        IReadonlySetting<double> PlaybackLength { get; }
        void SetLooping(bool loop);
        void SetVideoVolume(double volume);
        void UpdatePlaybackState(bool playing, double time, double speed);
    }

    /// <summary>
    /// The renderer's cube texture.
    /// </summary>
    public interface ICubeTexturePropertyRenderer
    {
        void SetFiltering(TexturePropertyDefs.Textures_Filtering_Enum filtering);
    }
}

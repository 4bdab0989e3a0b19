// Stand-in for the renderer engine (Velletra.Holo) that the host brings: a texture renderer that
// keeps what the property bindings tell it.
using Velletra.Base.Settings;
using Velletra.Comm.Prop.JournalInterop;

namespace Velletra.Holo.HoloComponents.JournalInterop
{
    /// <summary>
    /// A texture, video texture or cube texture that keeps its sampling and playback state.
    /// </summary>
    public class HoloTextureRenderer : IVideoTexturePropertyRenderer, ICubeTexturePropertyRenderer
    {
        public TexturePropertyDefs.Textures_Filtering_Enum Filtering;
        public TexturePropertyDefs.Textures_Wrap_Enum WrapU;
        public TexturePropertyDefs.Textures_Wrap_Enum WrapV;
        public bool Looping;
        public double Volume;
        public bool Playing;
        public double Time;
        public double Speed;

        public IReadonlySetting<double> PlaybackLength { get; } = new Setting<double>(0);

        public void SetFiltering(TexturePropertyDefs.Textures_Filtering_Enum filtering) => Filtering = filtering;
        public void SetWrapU(TexturePropertyDefs.Textures_Wrap_Enum wrap) => WrapU = wrap;
        public void SetWrapV(TexturePropertyDefs.Textures_Wrap_Enum wrap) => WrapV = wrap;
        public void SetLooping(bool loop) => Looping = loop;
        public void SetVideoVolume(double volume) => Volume = volume;

        public void UpdatePlaybackState(bool playing, double time, double speed)
        {
            Playing = playing;
            Time = time;
            Speed = speed;
        }
    }
}

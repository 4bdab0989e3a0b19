/*
 * Shader name strings held as compile-time constants. Because they are const, their values are
 * copied into calling code at compile time, so changing one requires rebuilding its callers.
 */
using Velletra.Base.Math;
using Velletra.Holo;
using Velletra.Holo.HoloComponents;

namespace Velletra.Comm.Prop.JournalInterop
{
    public class ShaderAccess
    {
        public const string Lit = "Velletra/Lit";
        public const string Unlit = "Velletra/Unlit";
        public const string Glass = "Velletra/Glass";
        public const string Chroma = "Velletra/Internal/Chroma";
        public const string FresnelTransparent = "Velletra/Internal/FresnelTransparent";
        public const string Collider = "Velletra/Internal/Collider";
        public const string Skybox = "Velletra/SkyboxFog";
        public const string Particle = "Velletra/Internal/Particles/Unlit";
        public const string Terrain = "Velletra/Terrain";
    }
}

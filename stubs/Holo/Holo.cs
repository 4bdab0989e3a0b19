// Stand-in for the renderer engine (Velletra.Holo) that the host brings: plain data, no rendering.
using System;
using System.IO;
using Velletra.Base.Math;
using Velletra.Holo.HoloComponents;

namespace Velletra.Holo
{
    /// <summary>
    /// Identifies a component within a HoloRoot.
    /// </summary>
    public class HoloComponentIdentifier
    {
        public static readonly HoloComponentIdentifier Nothing = new HoloComponentIdentifier(Guid.Empty);

        public Guid ComponentId { get; }

        public HoloComponentIdentifier(Guid componentId)
        {
            ComponentId = componentId;
        }
    }

    /// <summary>
    /// A node of the scene; the parent of the components made under it.
    /// </summary>
    public class HoloNode
    {
    }

    /// <summary>
    /// The scene root: makes components and gives each a new identifier.
    /// </summary>
    public class HoloRoot
    {
        public T CreateNewRootComponent<T>() where T : AHoloStreamComponent, new()
        {
            return new T { ComponentId = new HoloComponentIdentifier(Guid.NewGuid()) };
        }

        public T CreateNewComponent<T>(HoloNode parent) where T : AHoloStreamComponent, new()
        {
            return CreateNewRootComponent<T>();
        }
    }

    /// <summary>
    /// Reads the engine's file format; the stand-in knows no content, so it reports empty bounds.
    /// </summary>
    public static class HoloIO
    {
        public static RootMetadataHoloStreamComponent LoadHoloMetadata(Stream stream)
        {
            return new RootMetadataHoloStreamComponent { OverallBounds = new AxisAlignedBoundingBox(Float3.Ones, -Float3.Ones) };
        }
    }
}

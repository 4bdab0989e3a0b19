/*
 * Plain field containers for holo metadata (bounds, version, extra pairs) and script metadata
 * (module name, version, extra pairs).
 */
using Velletra.Base.Math;
using System.Collections.Generic;

namespace Velletra.Comm.Comm.NotifyApi
{
    #region Metadata

    public class NotifyHoloMetadata
    {
        public AxisAlignedBoundingBox Bounds;
        public string HoloVerison;
        public Dictionary<string, string> Metadata;
    }

    public class NotifyScriptMetadata
    {
        public string ModuleName;
        public string ModuleVersion;
        public Dictionary<string, string> Metadata;
    }

    #endregion
}

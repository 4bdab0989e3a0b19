// Stand-in for the renderer engine (Velletra.Holo) that the host brings: import options as plain data.
namespace Velletra.Holo.ImportProxy
{
    /// <summary>
    /// Options of an import; the stand-in has none to send.
    /// </summary>
    public class ImportSettings
    {
        public string ToQueryString()
        {
            return string.Empty;
        }
    }
}

namespace Velletra.Holo.HoloPreprocessOptions
{
    /// <summary>
    /// Behaviours set up when an import is processed; the stand-in has none.
    /// </summary>
    public class HoloBehaviours
    {
    }
}

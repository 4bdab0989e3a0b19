using Jint;
using Jint.Native.Object;

namespace Velletra.Comm.ScriptCore
{
    /// <summary>
    /// A host object that builds its own script representation.
    /// </summary>
    public interface IScriptObjectCapable
    {
        ObjectInstance Produce(Engine engine);
    }
}

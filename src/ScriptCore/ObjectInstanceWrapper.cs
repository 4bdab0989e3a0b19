/*
 * A plain Jint object that carries any .NET object, readable through Wrapped and fixed at
 * construction.
 */
using Jint;
using Jint.Native.Object;

namespace Velletra.Comm.ScriptCore
{
    public class ObjectInstanceWrapper : ObjectInstance
    {
        public object Wrapped { get; private set; }

        public ObjectInstanceWrapper(Engine engine, object wrapped) : base(engine)
        {
            Wrapped = wrapped;
        }
    }
}

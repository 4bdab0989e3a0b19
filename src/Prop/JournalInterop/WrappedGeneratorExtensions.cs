/*
 * Unwrap follows InternalGenerator through nested IWrappedGenerator layers recursively, so
 * timewrap(timewrap(g)) yields g; if a layer's inner generator is not IGenerator<T>, the result is
 * null.
 */
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.JournalInterop
{
    public static class WrappedGeneratorExtensions
    {
        public static IGenerator<T> Unwrap<T>(this IGenerator<T> g)
        {
            if(g is IWrappedGenerator wg)
            {
                return (wg.InternalGenerator as IGenerator<T>).Unwrap();
            }
            else
            {
                return g;
            }
        }
    }
}

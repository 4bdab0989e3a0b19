/*
 * Extension methods that tie cleanup to an element's Disposed event. Each one subscribes once per
 * call, so calling one twice runs the work twice.
 */
using System;
using System.Runtime.CompilerServices;

namespace Velletra.Comm
{
    public static class DisposableDestructionHelpers
    {
        public static void DisposeOnDestroy(this IDisposable disp, IDisposedElement mba)
        {
            mba.Disposed += disp.Dispose;
        }

        public static void DisposeAlso(this IDisposedElement el, IDisposable destroythis)
        {
            el.Disposed += () =>
            {
                // The captured reference is cleared after the first run, so a later Disposed event
                // does not dispose the object again.
                destroythis?.Dispose();
                destroythis = null;
            };
        }

        public static void ExecOnDestroy(this IDisposedElement mba, Action action)
        {
            mba.Disposed += action;
        }
    }
}

using System;
using System.Threading.Tasks;

namespace Velletra.Base.ProcessSys
{
    /// <summary>
    /// Turns calls that answer through a success and an error callback into tasks; the first
    /// callback decides the task.
    /// </summary>
    public static class Taskify<TError> where TError : Exception
    {
        public static Task ToTask(Action<Action, Action<TError>> call)
        {
            var tcs = new TaskCompletionSource();
            call(() => tcs.TrySetResult(), e => tcs.TrySetException(e));
            return tcs.Task;
        }

        public static Task<R> ToTask<A, R>(Action<A, Action<R>, Action<TError>> call, A arg)
        {
            var tcs = new TaskCompletionSource<R>();
            call(arg, r => tcs.TrySetResult(r), e => tcs.TrySetException(e));
            return tcs.Task;
        }
    }
}

#nullable enable

using System;

namespace Velletra.Comm
{
    /// <summary>
    /// Container type that allows us to return back the appropriate object or failure type when we are IN the UE environment
    /// and have to obtain a callback in order to send a success/failure notification. This allows us to do everything relevant
    /// within the same code-base at the same time.  This is a container object that holds potentiall values of any given type.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public partial record VelletraResult<T>
    {
        private event Action<bool, T?, string>? OnResult;
        
        /// <summary>
        /// Success is read at the moment of the call, not when the subscribers were added. With no
        /// subscribers this does nothing.
        /// </summary>
        public void SetResult(T? response, string msg) {
            var argB = this.Success;
            // A local copy of the delegate keeps the null check and the call on the same instance.
            var subscribeToResult = this.OnResult;

            if (subscribeToResult is not null) {
                subscribeToResult(argB, response, msg);
            }
        }
        
        public VelletraResult<T> Subscribe(Action<bool, T?, string>? OnResult) {
            // The caller's delegate is wrapped, so a null argument is accepted and simply ignored
            // when the result fires.
            this.OnResult += (b, response, msg) => OnResult?.Invoke(b, response, msg);
            return this;
        }
        
        public VelletraResult<RR> MassageValue<RR>(Func<VelletraResult<T>, VelletraResult<RR>>? func) {
            // A null func yields null despite the non-null return type.
            return func?.Invoke(this);
        }

        /// <summary>
        /// func runs only when the result reports success; otherwise noResult runs, and its return
        /// value is discarded.
        /// </summary>
        public VelletraResult<RR> WhenValueProduced<RR>(Action<T, string> func, Func<VelletraResult<RR>>? noResult = null)
        {
            void InternalOnResult(bool arg, T arg2, string msg)
            {
                if (arg)
                {
                    func(arg2, msg);
                }
                else
                {
                    noResult?.Invoke();
                }
            }

            this.OnResult += InternalOnResult;
            // The returned result is new and never linked to this one, so nothing ever sets its
            // value.
            return new VelletraResult<RR>();
        }
    } //-- End Class VelletraResult
} //-- End Namespace Velletra.Comm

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
        /// func runs only when the result reports success; otherwise noResult runs, and the result it
        /// returns is passed on to the returned result.
        /// </summary>
        public VelletraResult<RR> WhenValueProduced<RR>(Action<T, string> func, Func<VelletraResult<RR>>? noResult = null)
        {
            var result = new VelletraResult<RR>();

            void InternalOnResult(bool arg, T arg2, string msg)
            {
                if (arg)
                {
                    func(arg2, msg);
                    result.Success = true;
                    result.SetResult(default, msg);
                }
                else
                {
                    var produced = noResult?.Invoke();
                    if (produced is null)
                    {
                        result.Success = false;
                        result.SetResult(default, msg);
                    }
                    else
                    {
                        produced.Subscribe((b, r, m) =>
                        {
                            result.Success = b;
                            result.SetResult(r, m);
                        });
                    }
                }
            }

            this.OnResult += InternalOnResult;
            // The returned result is set when this one fires, so its subscribers run in turn.
            return result;
        }
    } //-- End Class VelletraResult
} //-- End Namespace Velletra.Comm

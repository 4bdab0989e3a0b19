using System;
using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm.Comm.NotifyApi
{
    /// <summary>
    /// Holds the callbacks of later starts while the first start's request has not been answered,
    /// so they are called with its answer instead of before the data is present. The answer
    /// arrives on the scheduler thread while starts come from others, hence the lock.
    /// </summary>
    internal class PendingStartCallbacks
    {
        private bool pending;
        private Action initialDataPresent;
        private Action<ErrorInfo> errorCb;

        /// <summary>
        /// Called before the first start's request is sent.
        /// </summary>
        public void Begin()
        {
            lock (this)
            {
                pending = true;
            }
        }

        /// <summary>
        /// Keeps the callbacks until the answer while the request is unanswered; false once it
        /// has been answered.
        /// </summary>
        public bool Wait(Action initialDataPresent, Action<ErrorInfo> errorCb)
        {
            lock (this)
            {
                if (!pending)
                    return false;
                this.initialDataPresent += initialDataPresent;
                this.errorCb += errorCb;
                return true;
            }
        }

        /// <summary>
        /// Called with the answer: adds the waiting callbacks to the first start's own.
        /// </summary>
        public void End(ref Action initialDataPresent, ref Action<ErrorInfo> errorCb)
        {
            lock (this)
            {
                pending = false;
                initialDataPresent += this.initialDataPresent;
                errorCb += this.errorCb;
                this.initialDataPresent = null;
                this.errorCb = null;
            }
        }
    }
}

/*
 * Holds success and error callbacks for one pending user request.
 */
using Velletra.Comm.Comm.RestApi;
using System;

namespace Velletra.Comm.Comm.NotifyApi
{
    internal class UserResponseAction
    {
        internal Action<INotifyDataUser> cb;
        internal Action<ErrorInfo> errorCb;
    }
}

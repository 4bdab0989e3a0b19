/*
 * Holds the success callback and the error callback for one room request.
 */
using Velletra.Comm.Comm.RestApi;
using System;

namespace Velletra.Comm.Comm.NotifyApi
{
	internal class RoomResponseAction
	{
		internal Action<INotifyDataRoom> cb;
		internal Action<ErrorInfo> errorCb;
	}
}

/*
 * Wraps the login-info lookup for one account in an ApiRequest.
 */
using Velletra.Base;
using Velletra.SyncDataStructures;
using System.Text.Json;
using static Velletra.Comm.Comm.RoomApiRequester;

namespace Velletra.Comm.Comm.RestApi
{
    public static partial class ResourceApiRequests
    {
        /// <summary>
        /// The delegate captures accountId, forwards it unchanged to RoomApiRequester.GetLoginInfo
        /// and returns that call's response.
        /// </summary>
        public static ApiRequest<LoginUserData> GetLoginInfo(string accountId)
        {
            return new ApiRequest<LoginUserData>(false, () =>
            {                
                return RoomApiRequester.GetLoginInfo(accountId);
            });
        }
    }
}

/*
 * Keeps an observable cache of user profiles fed by a notification channel and lets callers ask
 * for one user by id. Within this class, UsersInfo gains entries only in ProcessMessage, from
 * UserAdded and UserUpdate messages, and loses them on UserRemoved, Shutdown and
 * ConstructReleaseAndClear. A single-user lookup records its callbacks in singularRequestsLive
 * under lock(this) and sends one UserRequestSingle message per id in flight. The response handler
 * registered for that message then answers every waiting caller, either from UsersInfo or with an
 * ErrorInfo. Initialize must run first, because it hands notifyData, contextualRoles and sendFn to
 * the base class and builds ConnectedUser.
 */
using Velletra.Base;
using Velletra.Base.Collections;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.NotifyTypes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using CommUpstream = Velletra.Comm.Comm.NotifyTypes.CommUpstream;
using CommDownstream = Velletra.Comm.Comm.NotifyTypes.CommDownstream;

namespace Velletra.Comm.Comm.NotifyApi
{
    public class NotifyCommComponentUsers : ANotifyCommComponent, INotifyCommComponentUsers
    {
        public Velletra.Base.Settings.IReadonlySetting<Velletra.Comm.Comm.NotifyApi.INotifyDataUser> ConnectedUser { get; private set; }
        internal override void Initialize(Velletra.Comm.Comm.NotifyApi.INotifyCommunicationDataRequestSys notifyData, Velletra.Comm.LiveContextualRolesMaintainer contextualRoles, System.Action<Velletra.Comm.Comm.NotifyTypes.CommUpstream> sendFn)
        {
            base.Initialize(notifyData, contextualRoles, sendFn);
            // ConnectedUser follows the UsersInfo entry keyed by the local user id. The third
            // argument is a NotifyDataUser with "..." for both strings, the guest flag true and
            // type User_User; LookupUser passes null in the same position.
            this.ConnectedUser = new Velletra.Base.Settings.NotifyDictionaryValueSettingDynamic<string, Velletra.Comm.Comm.NotifyApi.INotifyDataUser>(this.UsersInfo, notifyData.LocalUserId, new Velletra.Comm.Comm.NotifyApi.NotifyDataUser("...", "...", true, Velletra.Comm.Comm.NotifyApi.UserTypes.User_User));
        }

        public override void Shutdown()
        {
            base.Shutdown();
            // Cached profiles are dropped after the base shutdown, while singularRequestsLive and
            // singularRequestsActive are left as they are.
            this.UsersInfo.Clear();
        }

        /// <summary>
        /// The general users request carries only the request id, unlike ConstructRequestFor, which
        /// also names one user.
        /// </summary>
        internal override Velletra.Comm.Comm.NotifyTypes.CommUpstream ConstructRequest(int requestId)
        {
            var msg = new Velletra.Comm.Comm.NotifyTypes.CommUpstream();
            msg.UsersRequest = new NcGenericRequest();
            msg.UsersRequest.V1 = new NcGenericRequest.Types.V1();
            msg.UsersRequest.V1.RequestId = requestId;
            return msg;
        }

        internal override Velletra.Comm.Comm.NotifyTypes.CommUpstream ConstructReleaseAndClear()
        {
            // The cache is emptied when the release message is built, so entries are gone before
            // the caller sends it.
            this.UsersInfo.Clear();

            var msg = new Velletra.Comm.Comm.NotifyTypes.CommUpstream();
            msg.UsersRelease = new NcGenericRelease();
            msg.UsersRelease.V1 = new NcGenericRelease.Types.V1();
            return msg;
        }
        public System.Threading.Tasks.Task<Velletra.Comm.Comm.NotifyApi.INotifyDataUser> StartListeningSpecificAsync(string userId)
        {
            // Adapts the callback form of StartListeningSpecific, which takes a user id, a success
            // callback and an error callback, into a Task through Taskify.
            return Base.ProcessSys.Taskify<ErrorInfo>.ToTask<string, Velletra.Comm.Comm.NotifyApi.INotifyDataUser>(StartListeningSpecific, userId);
        }
        public IReadonlySetting<Velletra.Comm.Comm.NotifyApi.INotifyDataUser> LookupUser(string userId)
        {
            // The request is fired with no-op callbacks, so its errors are discarded. The returned
            // setting reads UsersInfo under userId and picks up the profile once ProcessMessage
            // stores it.
            StartListeningSpecific(userId, ndu => { }, err => { });
            return new NotifyDictionaryValueSetting<string, Velletra.Comm.Comm.NotifyApi.INotifyDataUser>(this.UsersInfo, userId, null);
        }
        public void StartListeningSpecific(string userId, System.Action<Velletra.Comm.Comm.NotifyApi.INotifyDataUser> cb, System.Action<ErrorInfo> errorCb)
        {
            // Fast path without the lock: a cached user is passed to cb at once, no request is
            // sent and errorCb is never called.
            if (UsersInfo.TryGetValue(userId, out var matchingUser))
            {
                cb?.Invoke(matchingUser);
                return;
            }

            // The response handler takes the same lock. A caller added here therefore either lands
            // in the list the handler copies, or finds no entry and starts a new request.
            lock (this)
            {
                // Callers for an id already in flight only append callbacks, and only the first
                // caller sends. For example, three calls for "u1" before any answer produce one
                // message, and all three callbacks run when it returns.
                if (this.singularRequestsLive.TryGetValue(userId, out var foundList))
                {
                    foundList.Add(new UserResponseAction() { cb = cb, errorCb = errorCb });
                }
                else
                {
                    this.singularRequestsLive.Add(userId, new List<UserResponseAction>() { new UserResponseAction() { cb = cb, errorCb = errorCb } });
                    // Runs while the lock is held, so sendFn is also called under the lock.
                    this.DoRequestSpecificUser(userId);
                }
            }
        }
        private void DoRequestSpecificUser(string userId)
        {
            // GetAndRegisterRequestId stores this lambda as the response handler and returns the
            // id put into the message. The lambda runs later, when the response for that id
            // arrives.
            var msg = ConstructRequestFor(userId, notifyData.GetAndRegisterRequestId(res =>
            {
                lock (this)
                {
                    if (!this.singularRequestsLive.TryGetValue(userId, out var foundList))
                    {
                        //There's no more callbacks registered, drop the response entirely
                        return;
                    }


                    if (res.StatusCode == NsRequestResponseStatus.Types.ResponseStatusEnum.Success)
                    {
                        // Only successful ids are inserted into singularRequestsActive; failures
                        // are not recorded there.
                        singularRequestsActive.Insert(userId);
                    }

                    // The list is copied and the entry removed before any callback runs. Because
                    // lock is re-entrant on the same thread, a callback that asks for the same id
                    // again starts a fresh entry and request instead of changing the list being
                    // iterated.
                    var foundAry = foundList.ToList();
                    singularRequestsLive.Remove(userId);
                    foreach (var found in foundAry)
                    {
                        if (res.StatusCode == NsRequestResponseStatus.Types.ResponseStatusEnum.Success)
                        {
                            //Success!
                            if (UsersInfo.TryGetValue(userId, out var foundUserInfo))
                            {
                                // Success relies on ProcessMessage having already stored the
                                // profile from a UserAdded or UserUpdate message before this
                                // handler runs.
                                found.cb?.Invoke(foundUserInfo);
                            }
                            else
                            {
                                //We should really never ever hit this case.  That'd mean we successfully got a response, but didn't populate our data relevantly
                                found.cb?.Invoke(null);
                            }
                        }
                        else
                        {
                            // The error carries the status as an int, the enum name as code, and
                            // the server's error message.
                            found.errorCb?.Invoke(new ErrorInfo { status = (int)res.StatusCode, code = res.StatusCode.ToString(), message = res.ErrorMessage });
                        }
                    }
                }
            }));
            if (msg != null)
                this.sendFn(msg);
        }

        /// <summary>
        /// A single-user request carries both the user id and the request id that ties the response
        /// to its handler.
        /// </summary>
        private CommUpstream ConstructRequestFor(string userId, int requestId)
        {
            var msg = new Velletra.Comm.Comm.NotifyTypes.CommUpstream();
            msg.UserRequestSingle = new NcUserRequestSpecific();
            msg.UserRequestSingle.V1 = new NcUserRequestSpecific.Types.V1();
            msg.UserRequestSingle.V1.UserId = userId;
            msg.UserRequestSingle.V1.RequestId = requestId;
            return msg;
        }

        /// <summary>
        /// Observable map from user id to profile, shared with ConnectedUser and the settings
        /// returned by LookupUser.
        /// </summary>
        public NotifyDictionary<string, Velletra.Comm.Comm.NotifyApi.INotifyDataUser> UsersInfo { get; private set; } = new Velletra.Base.Settings.NotifyDictionary<string, INotifyDataUser>();
        /// <summary>
        /// Maps a user id to the callbacks still waiting for its response; read and written only
        /// under lock(this).
        /// </summary>
        Dictionary<string, System.Collections.Generic.List<UserResponseAction>> singularRequestsLive = new Dictionary<string, List<UserResponseAction>>();
        Velletra.Base.Collections.CountedSet<string> singularRequestsActive = new CountedSet<string>();

        /// <summary>
        /// Message kinds other than these three, and versions other than V1, are ignored.
        /// </summary>
        public override void ProcessMessage(Velletra.Comm.Comm.NotifyTypes.CommDownstream msg)
        {
            switch (msg.CommCase)
            {
                case CommDownstream.CommOneofCase.UserAdded:
                    {
                        var userAdded = msg.UserAdded;
                        if (userAdded.VCase == NsUserAdded.VOneofCase.V1)
                        {
                            // A profile without a UserType defaults to User_User.
                            var nud = new NotifyDataUser(userAdded.V1.UserProfile.Id,
                                                                userAdded.V1.UserProfile.Email,
                                                                userAdded.V1.UserProfile.IsGuest,
                                                                userAdded.V1.UserProfile.UserType ?? UserTypes.User_User);
                            UpdateNotifyUserFromPb(nud, userAdded.V1.UserProfile, notifyData.LiveEndpoint);
                            UsersInfo.Add(userAdded.V1.UserProfile.Id, nud);

                            // Roles are pushed to contextualRoles under the "client" context after
                            // the profile has been stored.
                            contextualRoles.UpdateRolesForContext(nud.Roles, nud.Id, "client");
                        }
                        break;
                    }
                case CommDownstream.CommOneofCase.UserRemoved:
                    {
                        var userRemoved = msg.UserRemoved;
                        if (userRemoved.VCase == NsUserRemoved.VOneofCase.V1)
                        {
                            // The ContainsKey check makes removing an unknown id a no-op;
                            // contextualRoles is not changed here.
                            if (UsersInfo.ContainsKey(userRemoved.V1.UserId))
                                UsersInfo.Remove(userRemoved.V1.UserId);
                        }
                        break;
                    }
                case CommDownstream.CommOneofCase.UserUpdate:
                    {
                        var userUpdate = msg.UserUpdate;
                        if (userUpdate.VCase == NsUserUpdate.VOneofCase.V1)
                        {
                            INotifyDataUser nud = null;
                            // An update for an unknown id builds a new user, so it acts like an
                            // add. A known user is changed in place through its settings.
                            if (!UsersInfo.TryGetValue(userUpdate.V1.UserProfile.Id, out nud))
                            {
                                nud = new NotifyDataUser(userUpdate.V1.UserProfile.Id,
                                                                userUpdate.V1.UserProfile.Email,
                                                                userUpdate.V1.UserProfile.IsGuest,
                                                                userUpdate.V1.UserProfile.UserType ?? UserTypes.User_User);

                            }

                            UpdateNotifyUserFromPb(nud, userUpdate.V1.UserProfile, notifyData.LiveEndpoint);
                            // Only newly created users are added and have their roles pushed. Role
                            // changes for existing users go only through nud.Roles.
                            if (!UsersInfo.ContainsKey(userUpdate.V1.UserProfile.Id))
                            {
                                contextualRoles.UpdateRolesForContext(nud.Roles, nud.Id, "client");

                                UsersInfo.Add(userUpdate.V1.UserProfile.Id, nud);
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Each cast expects a Setting&lt;T&gt; underneath; any other type gives null from as and
        /// throws on .Value. A PictureUrl the endpoint resolves to null becomes an empty string.
        /// </summary>
        static void UpdateNotifyUserFromPb(INotifyDataUser nu, UserProfileInfo p, Velletra.Comm.RestApiEndpoint ep)
        {
            (nu.FirstName as Setting<string>).Value = p.FirstName;
            (nu.LastName as Setting<string>).Value = p.LastName;
            (nu.Location as Setting<string>).Value = p.UserLocation;
            (nu.PictureUrl as Setting<string>).Value = ep.GetUriForRemoteContent(p.PictureUrl)?.AbsoluteUri ?? "";
            (nu.ScreenName as Setting<string>).Value = p.ScreenName;
            (nu.AvatarData as Setting<AvatarDataLive>).Value = Comm.LocalTypes.AvatarDataLive.FromPb(p.AvatarData);

            // Collections are aligned in place, so observers of these same objects see the
            // changes. Metadata entries are first turned into key and value tuples.
            nu.DefaultRoomTemplates.UpdateToMatch(p.DefaultRoomTemplates);
            nu.Roles.AlignNotifyDictionaryWithList(p.Roles.ToList());
            nu.UserMetadata.AlignNotifyDictionaryWithList(p.UserMetadata.Select(e => Tuple.Create(e.Key, e.Val)).ToList());
        }
    }
}

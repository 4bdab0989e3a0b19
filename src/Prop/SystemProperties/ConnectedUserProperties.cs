/*
 * Mirrors one session user's live state into a property container. Setup defines named properties
 * on the given PropertySetManager and binds observable user sources to them: profile data, mute
 * and stream flags, devices, volumes and copresence poses. Every IDisposable it gets back goes
 * into hooks. Local and remote users get volume from different sources, and remote users also get
 * an audioGain property that writes back into the user. A change of user data rebuilds a metadata
 * manager on the "meta" container, and Shutdown disposes the hooks in reverse order and then that
 * manager.
 */
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Base;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ContainerContext;
using Velletra.Comm.Prop.JournalInterop;
using System.Collections.Generic;
using System.Linq;
using Float3 = Velletra.Base.Math.Float3;

namespace Velletra.Comm.Prop.SystemProperties
{
    /// <summary>
    /// Shares three things between Setup, the user-data callback and Shutdown: the container set in
    /// Setup, the hook list and the current metadata manager.
    /// </summary>
    public class ConnectedUserProperties
    {
        private PropertySetManager cont;
        /// <summary>
        /// Every definition, binding and context made in Setup is appended here in creation order,
        /// which Shutdown relies on when it disposes in reverse.
        /// </summary>
        private List<System.IDisposable> hooks = new List<System.IDisposable>();
        /// <summary>
        /// Replaced on each user-data change by UserData_Changed and disposed in Shutdown; it stays
        /// null while the profile is null.
        /// </summary>
        private Velletra.Comm.Prop.SystemProperties.ConnectedUserMetadataPropertiesManager metamgr;
        /// <summary>
        /// Fixed at construction; it only decides whether Setup defines the copresence transform
        /// and visibility properties.
        /// </summary>
        private bool copresenceToProperties;

        Dictionary<string, List<System.IDisposable>> hooksByCopresenceNode = new Dictionary<string, List<System.IDisposable>>();

        public ConnectedUserProperties(bool copresenceToProperties)
        {
            this.copresenceToProperties = copresenceToProperties;
        }

        /// <summary>
        /// The Bind callbacks below read the cont field rather than userCont, so the container must
        /// be non-null and assigned before any binding is made.
        /// </summary>
        public void Setup(PropertySetManager userCont, ISessionCommunicationUser u, ISessionCommunication comm)
        {
            cont = userCont;

            hooks.Add(cont.DefineStringProperty("type", "user", PropertyDefs.PropertyContext_Type_Meta));

            {
                hooks.Add(cont.DefineStringProperty("name", "", UserPropertyDefs.Users_Name_Meta));
                // Each block first defines a property with a default, then binds a live source to
                // it. Every write uses the DefaultInitAssigned id and priority. A null profile
                // shows as "-".
                hooks.Add(u.User.UserData
                    .Translating(d => d?.GetVisibleName() ?? "-")
                    .Bind(value =>
                        cont.GetStringProperty("name").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new StringGeneratorConst(value))
                    ));
            }

            {
                // Set once from the runtime type of the user and never bound, so it does not
                // change after Setup.
                hooks.Add(cont.DefineBooleanProperty("local", u is ISessionCommunicationLocalUser, UserPropertyDefs.Users_Local_Meta));
            }

            {
                hooks.Add(cont.DefineStringProperty("userId", u.Id, UserPropertyDefs.Users_UserId_Meta));
            }

            {
                hooks.Add(cont.DefineStringProperty("connectionId", u.ConnectionId, UserPropertyDefs.Users_ConnectionId_Meta));
            }

            {
                hooks.Add(cont.DefineColorProperty("primaryColor", Color4F.Black, UserPropertyDefs.Users_Profile_PrimaryColor_Meta));
                // A null profile or avatar selection falls back to the colour (0.5, 0.5, 0.8, 1),
                // not to the black default of the definition.
                hooks.Add(u.User.UserData
                    .Translating(d => d?.AvatarSelection?.PrimaryColor ?? new Color4F(0.5f, 0.5f, 0.8f, 1))
                    .Bind(value =>
                        cont.GetColorProperty("primaryColor").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new ColorGeneratorConst(value))
                    ));
            }
            {
                hooks.Add(cont.DefineColorProperty("secondaryColor", Color4F.Black, UserPropertyDefs.Users_Profile_SecondaryColor_Meta));
                hooks.Add(u.User.UserData
                    .Translating(d => d?.AvatarSelection?.SecondaryColor ?? new Color4F(0.5f, 0.5f, 0.8f, 1))
                    .Bind(value =>
                        cont.GetColorProperty("secondaryColor").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new ColorGeneratorConst(value))
                    ));
            }


            //Muted
            {
                // Starts as muted until the user's Muted source delivers a value.
                hooks.Add(cont.DefineBooleanProperty("muted", true, UserPropertyDefs.User_Muted_Meta));
                hooks.Add(u.Muted.Bind(value => cont.GetBooleanProperty("muted").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new BooleanGeneratorConst(value))));

                hooks.Add(cont.DefineBooleanProperty("streaming", false, UserPropertyDefs.User_Streaming_Meta));
                // True when either the camera stream or the presentation stream is active, and
                // false only when both are inactive.
                MultiWrappedSettingOr streaming = new MultiWrappedSettingOr(u.CameraStreamActive, u.PresentationStreamActive);
                hooks.Add(streaming.Bind(value => cont.GetBooleanProperty("streaming").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new BooleanGeneratorConst(value))));
            }

            //Device Info
            {
                hooks.Add(cont.DefineStringProperty("audioInputDevice", "", UserPropertyDefs.User_AudioInputDevice_Meta));
                // A null audio source shows "<unknown>", which differs from the empty default of
                // the definition; the video device below does the same.
                hooks.Add(u.ActiveAudioSource.Translating(s => s?.Name ?? "<unknown>").Bind(value => cont.GetStringProperty("audioInputDevice").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new StringGeneratorConst(value))));

                hooks.Add(cont.DefineStringProperty("videoInputDevice", "", UserPropertyDefs.User_VideoInputDevice_Meta));
                hooks.Add(u.ActiveVideoSource.Translating(s => s?.Name ?? "<unknown>").Bind(value => cont.GetStringProperty("videoInputDevice").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new StringGeneratorConst(value))));

                hooks.Add(cont.DefineJsonProperty("deviceInfo", null, UserPropertyDefs.Users_DeviceInfo_Meta));
                // A null device state produces a null JSON value through the null-conditional
                // call.
                hooks.Add(u.DeviceState.Bind(value => cont.GetJsonProperty("deviceInfo").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new JsonGeneratorConst(value?.ToJsonObject()))));
            }

            {
                hooks.Add(cont.DefineStringProperty("profilePicture", "", UserPropertyDefs.Users_Profile_ProfilePicture_Meta));
                // A null profile shows as an empty picture, like the name and colour mappings
                // above.
                hooks.Add(u.User.UserData.Translating(ud => ud == null ? "" : comm.ServerEndpoint.GetUriForRemoteContent(ud.PictureUrl).ToString()).Bind(value => cont.GetStringProperty("profilePicture").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new StringGeneratorConst(value))));
            }

            // Both branches define "volume" and "speaking" under the same names, taken from the
            // transmitting volume for a local user and the receiving volume for a remote one. A
            // user that is neither type gets none of these properties.
            if (u is ISessionCommunicationLocalUser lu)
            {
                {
                    hooks.Add(cont.DefineScalarProperty("volume", 0, UserPropertyDefs.User_Volume_Meta));
                    hooks.Add(lu.Rtc.CurrentTransmittingVolume.Translating(f => (double)f).Bind(value => cont.GetScalarProperty("volume").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new ScalarGeneratorConst(value))));
                }
                {
                    hooks.Add(cont.DefineBooleanProperty("speaking", false, UserPropertyDefs.User_Speaking_Meta));
                    // Speaking means a volume strictly above 0.005. For example, 0.004 gives false
                    // and 0.01 gives true.
                    hooks.Add(lu.Rtc.CurrentTransmittingVolume.Translating(v => v > 0.005f).Bind(value => cont.GetBooleanProperty("speaking").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new BooleanGeneratorConst(value))));
                }
            }
            else if (u is ISessionCommunicationRemoteUser ru)
            {
                //Controlled by this client
                hooks.Add(cont.DefineScalarProperty("volume", 0, UserPropertyDefs.User_Volume_Meta));
                // Reads the current mute flag each time a receiving volume arrives and reports 0
                // while muted. For example, 0.3 while muted becomes 0.
                hooks.Add(ru.Rtc.CurrentReceivingVolume.Translating(f => ru.Muted.Value ? 0d : f).Bind(value => cont.GetScalarProperty("volume").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new ScalarGeneratorConst(value))));
                hooks.Add(cont.DefineBooleanProperty("speaking", false, UserPropertyDefs.User_Speaking_Meta));
                // Speaking is taken from the raw receiving volume, not from the mute-adjusted
                // value that the volume property above uses.
                hooks.Add(ru.Rtc.CurrentReceivingVolume.Translating(v => v > 0.005f).Bind(value => cont.GetBooleanProperty("speaking").UpdateValue(WellKnownAssignmentIds.DefaultInitAssigned, WellKnownAssignmentIds.DefaultInitAssignedPriority, new BooleanGeneratorConst(value))));

                //Local -> remote gain
                hooks.Add(cont.DefineScalarProperty("audioGain", 1, UserPropertyDefs.User_AudioGain_Meta));
                // Data flows the other way here, from the property into the remote user. The gain
                // is cast to float and clamped at 0 below, so -0.5 becomes 0 and 1.5 passes
                // unchanged.
                hooks.Add(cont.GetScalarProperty("audioGain").Bind(g => ru.UpdateRoomControlledGain(Helpers.Max(0, (float)g))));
            }

            // The node properties are put on child containers fetched by name, and the body pose
            // goes on cont itself.
            if (copresenceToProperties)
            {
                var leftctrl = cont.GetContainer("leftCtrl");
                var rightctrl = cont.GetContainer("rightCtrl");
                var viewContainer = cont.GetContainer("view");
                var headcontainer = cont.GetContainer("head");

                {
                    // The dynamic definitions take the translated source directly instead of a
                    // separate Bind. A missing node yields a transform with null startData, and
                    // "vis" goes false.
                    hooks.Add(cont.DefineTransformPropertyDynamic("transform", u.LatestCoPresence.Translating(cp => CopresencePosToTransform(cp?.BodyRoot?.transform)), UserPropertyDefs.User_CopresenceLocation_Meta));
                    hooks.Add(cont.DefineBooleanPropertyDynamic("vis", u.LatestCoPresence.Translating(cp => cp?.BodyRoot != null), UserPropertyDefs.User_CopresenceNodeActive_Meta));
                }
                {
                    hooks.Add(leftctrl.DefineTransformPropertyDynamic("transform", u.LatestCoPresence.Translating(cp => CopresencePosToTransform(cp?.LeftCtrl?.transform)), UserPropertyDefs.User_CopresenceNodeLocation_Meta));
                    hooks.Add(leftctrl.DefineBooleanPropertyDynamic("vis", u.LatestCoPresence.Translating(cp => cp?.LeftCtrl != null), UserPropertyDefs.User_CopresenceNodeActive_Meta));
                }
                {
                    hooks.Add(rightctrl.DefineTransformPropertyDynamic("transform", u.LatestCoPresence.Translating(cp => CopresencePosToTransform(cp?.RightCtrl?.transform)), UserPropertyDefs.User_CopresenceNodeLocation_Meta));
                    hooks.Add(rightctrl.DefineBooleanPropertyDynamic("vis", u.LatestCoPresence.Translating(cp => cp?.RightCtrl != null), UserPropertyDefs.User_CopresenceNodeActive_Meta));
                }
                {
                    // View and Head are passed directly as transforms, while the body root and the
                    // controllers go through their transform member.
                    hooks.Add(viewContainer.DefineTransformPropertyDynamic("transform", u.LatestCoPresence.Translating(cp => CopresencePosToTransform(cp?.View)), UserPropertyDefs.User_CopresenceNodeLocation_Meta));
                    hooks.Add(viewContainer.DefineBooleanPropertyDynamic("vis", u.LatestCoPresence.Translating(cp => cp?.View != null), UserPropertyDefs.User_CopresenceNodeActive_Meta));
                }
                {
                    hooks.Add(headcontainer.DefineTransformPropertyDynamic("transform", u.LatestCoPresence.Translating(cp => CopresencePosToTransform(cp?.Head)), UserPropertyDefs.User_CopresenceNodeLocation_Meta));
                    hooks.Add(headcontainer.DefineBooleanPropertyDynamic("vis", u.LatestCoPresence.Translating(cp => cp?.Head != null), UserPropertyDefs.User_CopresenceNodeActive_Meta));
                }
            }

            // Defined whatever the copresence flag says; it is null while there is no copresence
            // or no followed connection.
            hooks.Add(cont.DefineStringPropertyDynamic("followingId", u.LatestCoPresence.Translating(cp => cp?.FollowingConnectionId), UserPropertyDefs.User_FollowingId_Meta));

            //Setup avatar control properties
            var control = cont.GetContainer("control");
            {
                // The control transforms and animation state start as null and have no source
                // bound in this code.
                hooks.Add(control.DefineTransformProperty("body", null, UserPropertyDefs.User_Control_AvatarPosition_Meta));
                hooks.Add(control.DefineTransformProperty("head", null, UserPropertyDefs.User_Control_HeadPosition_Meta));
                hooks.Add(control.DefineTransformProperty("view", null, UserPropertyDefs.User_Control_ViewPosition_Meta));
                hooks.Add(control.DefineStringProperty("animationState", null, UserPropertyDefs.User_Control_AnimationState_Meta));
            }

            //Bind to the user user-data to create some metadata properties
            {
                //When the UserData changes... trigger the metadata manager to update everything
                hooks.Add(u.User.UserData.Bind(UserData_Changed));
            }



            //Add the context
            hooks.Add(cont.AddContext(new UserPropertyContainerContext(u)));
        }

        /// <summary>
        /// Disposes the previous manager before creating the next one on the "meta" container, so
        /// at most one exists at a time; a null profile leaves none.
        /// </summary>
        private void UserData_Changed(UserProfileInfoLive p)
        {
            metamgr?.Dispose();
            metamgr = null;
            if (p != null)
            {
                metamgr = new ConnectedUserMetadataPropertiesManager(p, cont.GetContainer("meta"));
            }
        }

        /// <summary>
        /// A null node gives a transform with null startData. Otherwise the node's position and
        /// euler rotation are copied, and scale is fixed at ones.
        /// </summary>
        private TransformComplete CopresencePosToTransform(AvatarTransformLive n)
        {
            if (n == null)
            {
                return new TransformComplete() { startData = null };
            }
            else
            {
                return new TransformComplete()
                {
                    startData = new TransformDataSRT()
                    {
                        translation = n.Position,
                        euler = n.Rotation,
                        scale = Float3.Ones
                    }
                };
            }
        }


        /// <summary>
        /// Reverse order disposes each binding before the definition it writes to, and the context
        /// added last is removed first. Clearing the list afterwards keeps a second call from
        /// disposing the same hooks again. The user-data binding is gone before the metadata
        /// manager is disposed, so no new manager is created afterwards.
        /// </summary>
        public void Shutdown()
        {
            hooks
                .ReverseEnumerate()
                .ForEach(h => h.Dispose());

            hooks.Clear();

            metamgr?.Dispose();
            metamgr = null;
        }
    }
}

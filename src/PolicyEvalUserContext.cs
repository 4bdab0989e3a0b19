/*
 * Plain data holders that group what a policy check can look at: the user, device, space, content
 * and object involved, and the org and room role sets. PolicyContext requires only the org roles.
 * The room roles default to null, and every other part stays null until a caller assigns it.
 * ObjectMetadataTags starts as an empty dictionary, so readers need no null check there.
 */
namespace Velletra.Comm
{
    public class PolicyEvalUserContext
    {
        public string UserId;
    }

    public class PolicyEvalDeviceContext
    {
        public string Os = "";
        
    }

    public class PolicyEvalSpaceContext
    {
        public bool OwnedByLocalUser;
        public bool AccessibleToLocalUser;
    }

    public class PolicyEvalContentContext
    {
        public string ContentId;
        public bool OwnedByLocalUser;
        public Base.Settings.IReadonlyNotifyDictionary<string, string> ObjectMetadataTags = new Base.Settings.NotifyDictionary<string, string>();
    }

    public class PolicyEvalObjectContext
    {
        public bool OwnedByLocalUser;
        public Prop.PropertySetManager ObjectContainer;
    }

    public class RoleHash
    {
        /// <summary>
        /// In LiveContextualRolesMaintainer, this dictionary is keyed by role Id and updated in
        /// place when roles change.
        /// </summary>
        public Base.Settings.NotifyDictionary<string, Comm.LiveTypes.Role> RolesHash = new Base.Settings.NotifyDictionary<string, Comm.LiveTypes.Role>();
    }
    
    public class PolicyContext
    {
        public RoleHash RoleOrgContext;
        public RoleHash RoleRoomContext;
        public PolicyEvalUserContext UserContext;
        public PolicyEvalDeviceContext DeviceContext;
        public PolicyEvalObjectContext ObjectContext;
        public PolicyEvalContentContext ContentContext;
        public PolicyEvalSpaceContext SpaceContext;

        public PolicyContext(RoleHash roleOrgContext, RoleHash roleRoomContext = null)
        {
            RoleOrgContext = roleOrgContext;
            RoleRoomContext = roleRoomContext;
        }
    }
}

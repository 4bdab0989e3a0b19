/*
 * Permission rules: property updates under the "users" root are refused for posting, with a
 * reason, while all transient and local operations are allowed.
 */
using Velletra.Comm.Comm.LocalTypes;
using System.Linq;

namespace Velletra.Comm.LiveJournal
{
    public class UserPropertiesPostRestrictor : IOperationsPermissionSystem
    {
        public bool IsOpPostAllowed(OpLive op, out string reason)
        {
            // Allowed results always report an empty reason. Non-property operations are always
            // allowed to post.
            reason = "";
            // Only the first named segment is checked, so "/users/x" and "users/x" are both refused.
            if (op is OpPropertyUpdateLive opp && opp.Property.IdStack.FirstOrDefault(s => s != "") == "users")
            {
                reason = "Property Updates cannot be posted to paths under \"/users\".  Only Transients are allowed.";
                return false;
            }
            return true;
        }
        public bool IsOpTransientAllowed(OpLive op, out string reason)
        {
            reason = "";
            return true;
        }
        public bool IsOpLocalAllowed(OpLive op, out string reason)
        {
            reason = "";
            return true;
        }
    }
}

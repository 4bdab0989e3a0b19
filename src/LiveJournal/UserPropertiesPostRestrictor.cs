using Velletra.Comm.Comm.LocalTypes;
using System.Linq;

namespace Velletra.Comm.LiveJournal
{
    /// <summary>
    /// Blocks full posts of property updates whose path starts with "users"; transients and local
    /// renders are always allowed.
    /// </summary>
    public class UserPropertiesPostRestrictor : IOperationsPermissionSystem
    {
        public bool IsOpPostAllowed(OpLive op, out string reason)
        {
            reason = "";
            // Only the first path segment is checked; an empty stack gives null and is allowed.
            if (op is OpPropertyUpdateLive opp && opp.Property.IdStack.FirstOrDefault() == "users")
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

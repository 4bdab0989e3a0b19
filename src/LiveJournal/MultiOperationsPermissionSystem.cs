/*
 * Chains several permission systems so an op passes only when every sub-system allows it, checking
 * them in the order given and stopping at the first rejection, whose reason is handed back.
 */
using Velletra.Comm.Comm.LocalTypes;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.LiveJournal
{
    /// <summary>
    /// Combines IOperationsPermissionSystem's and executes them all against provided ops - any system can block an Operation
    /// </summary>
    public class MultiOperationsPermissionSystem : IOperationsPermissionSystem
    {
        private List<IOperationsPermissionSystem> subSystems;

        public MultiOperationsPermissionSystem(IEnumerable<IOperationsPermissionSystem> subSystems)
        {
            // ToList enumerates the source once into a new list, fixing the order of checks.
            this.subSystems = subSystems.ToList();
        }

        public bool IsOpPostAllowed(OpLive op, out string reason)
        {
            reason = "";
            foreach (var sub in subSystems)
            {
                // Each call overwrites reason, so on rejection the caller sees the blocking
                // sub-system's reason; with no sub-systems every op is allowed with an empty
                // reason.
                if (!sub.IsOpPostAllowed(op, out reason))
                    return false;
            }
            return true;
        }

        public bool IsOpTransientAllowed(OpLive op, out string reason)
        {
            reason = "";
            foreach (var sub in subSystems)
            {
                if (!sub.IsOpTransientAllowed(op, out reason))
                    return false;
            }
            return true;
        }

        public bool IsOpLocalAllowed(OpLive op, out string reason)
        {
            reason = "";
            foreach (var sub in subSystems)
            {
                if (!sub.IsOpLocalAllowed(op, out reason))
                    return false;
            }
            return true;
        }
    }
}

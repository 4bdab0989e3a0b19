/*
 * Wraps a raw Policy and parses each of its statements into a LiveStatement once, when the policy
 * is constructed.
 */
using Velletra.Comm.Comm.LiveTypes;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm
{
    public class LivePolicy
    {
        public readonly Policy pb;
        
        #region Derived Fields
        public readonly List<LiveStatement> Statements;
        #endregion

        public LivePolicy(Policy pb)
        {
            this.pb = pb;

            Statements = this.pb.Statements.Select((s) => { return new LiveStatement(s); }).ToList();
        }
    }
}

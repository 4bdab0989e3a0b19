/*
 * Wraps a raw Statement, parsing its action strings into ActionName segments and its conditions
 * into LiveCondition objects, and keeps the original for its Effect.
 */
using System.Collections.Generic;
using System.Linq;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm
{
    public class LiveStatement
    {
        public readonly Statement pb;

        #region Derived Fields
        public readonly List<ActionName> Actions;
        public readonly List<LiveCondition> Conditions;
        #endregion

        public LiveStatement(Statement pb)
        {
            this.pb = pb;

            Actions = this.pb.Actions.Select((a) => { return new ActionName(a); }).ToList();
            Conditions = this.pb.Conditions.Select((c) => { return new LiveCondition(c); }).ToList();
        }
    }
}

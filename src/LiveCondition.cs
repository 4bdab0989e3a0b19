/*
 * Turns a raw Condition into an operator enum plus a parsed LiveExpression, logging and falling
 * back to Unknown when the operator text is not recognized.
 */
using Velletra.Base.Core;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm
{
    public class LiveCondition
    {
        public enum ConditionOperator
        {
            Eq,
            Neq,
            In,
            Nin,
            Lt,
            Lte,
            Gt,
            Gte,
            Unknown
        }

        public readonly Condition pb;

        #region Derived Fields
        public readonly ConditionOperator Operator;
        public readonly LiveExpression Expression;
        #endregion
       
        public LiveCondition(Condition pb)
        {
            this.pb = pb;

            // The operator must start with "$" and the rest is parsed case-insensitively, so
            // "$GTE" gives Gte while "gte" gives Unknown.
            if (!this.pb.Operator.StartsWith("$") || !System.Enum.TryParse(this.pb.Operator.Substring(1), true, out Operator))
            {
                Operator = ConditionOperator.Unknown;
                DebugOutput.Log($"Unrecognized Operator {this.pb.Operator}");
            }

            Expression = new LiveExpression(this.pb.Expression);
        }
    }
}

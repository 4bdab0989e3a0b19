/*
 * Classifies a condition's expression string into one of the well-known expression kinds that the
 * evaluator's resolvers switch on, keeping the metadata tag name when there is one.
 */
namespace Velletra.Comm
{
    public class LiveExpression
    {
        public enum WellKnownExpressionTypes
        {
            DeviceOs,
            SpaceOwnerIsLocalUser,
            ContentOwnerIsLocalUser,
            ObjectMetadata,
            ObjectContentId,
            ObjectOwnerIsLocalUser,
            IsRoomAccessible,
            Unknown
        }

        /// <summary>
        /// The raw string as given; ToString returns it, so the evaluator's log messages show this
        /// text.
        /// </summary>
        public readonly string expr;

        #region Derived Fields
        public readonly WellKnownExpressionTypes type;
        /// <summary>
        /// Empty for every type except ObjectMetadata, where it holds the text after the metadata
        /// prefix.
        /// </summary>
        public readonly string typeSubExpr;
        #endregion

        /// <summary>
        /// Only device OS and content id need an exact match; the other forms are matched by
        /// prefix, so trailing text is accepted and ignored. Unmatched strings get the Unknown
        /// type.
        /// </summary>
        public LiveExpression(string expr)
        {
            this.expr = expr;
            typeSubExpr = "";
           
            // Each check returns at its first hit, and none of the prefixes overlap another, so
            // their order does not change the result.
            if (expr == "$.device.os")
            {
                type = WellKnownExpressionTypes.DeviceOs;
                return;
            }
            // A null expr passes the equality check above and throws here at StartsWith.
            if (expr.StartsWith("space:$.owner.isLocalUser"))
            {
                type = WellKnownExpressionTypes.SpaceOwnerIsLocalUser;
                return;
            }
            if (expr.StartsWith("$.isRoomAccessible"))
            {
                type = WellKnownExpressionTypes.IsRoomAccessible;
                return;
            }
            if (expr.StartsWith("content:$.owner.isLocalUser"))
            {
                type = WellKnownExpressionTypes.ContentOwnerIsLocalUser;
                return;
            }
            if (expr.StartsWith("object:$.metadata."))
            {
                type = WellKnownExpressionTypes.ObjectMetadata;
                // For "object:$.metadata.color" this leaves "color", the tag later looked up in
                // the content's metadata tags; the bare prefix leaves an empty tag.
                typeSubExpr = expr.Substring("object:$.metadata.".Length);
                return;
            }
            if (expr == "object:$.contentId")
            {
                type = WellKnownExpressionTypes.ObjectContentId;
                return;
            }
            if (expr.StartsWith("object:$.owner.isLocalUser"))
            {
                type = WellKnownExpressionTypes.ObjectOwnerIsLocalUser;
                return;
            }
            type = WellKnownExpressionTypes.Unknown;
        }

        public override string ToString()
        {
            return expr;
        }
    }
}

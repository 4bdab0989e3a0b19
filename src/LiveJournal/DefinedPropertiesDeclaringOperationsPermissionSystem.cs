/*
 * Rejects property declaration ops that would redefine a property whose base metadata is marked
 * read-only, using the same check for posted, transient and local ops; any other op type is
 * allowed. The target property is looked up through the PropertySetManager given at construction,
 * so the result reflects its state when the check runs.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop;

namespace Velletra.Comm.LiveJournal
{
    /// <summary>
    /// Ensures that any declared property that is being redefined is not Readonly and therefore legal to redeclare
    /// </summary>
    public class DefinedPropertiesDeclaringOperationsPermissionSystem : IOperationsPermissionSystem
    {
        private PropertySetManager propertiesRoot;

        public DefinedPropertiesDeclaringOperationsPermissionSystem(PropertySetManager propertiesRoot)
        {
            this.propertiesRoot = propertiesRoot;
        }

        public bool IsOpPostAllowed(OpLive op, out string reason)
        {
            reason = "";
            if (op is OpDeclarePropertyLive decl)
            {
                return IsOpAllowed(ref reason, decl);
            }

            return true;
        }
        public bool IsOpTransientAllowed(OpLive op, out string reason)
        {
            reason = "";
            if (op is OpDeclarePropertyLive decl)
            {
                return IsOpAllowed(ref reason, decl);
            }
            return true;
        }
        public bool IsOpLocalAllowed(OpLive op, out string reason)
        {
            reason = "";
            if (op is OpDeclarePropertyLive decl)
            {
                return IsOpAllowed(ref reason, decl);
            }
            return true;
        }

        /// <summary>
        /// Returns false with a reason naming the property's absolute id when the redeclared
        /// property is read-only; otherwise leaves reason empty and returns true.
        /// </summary>
        private bool IsOpAllowed(ref string reason, OpDeclarePropertyLive decl)
        {
            // Ensure that the property that this decl is attempting to redefine isn't linked as readonly.
            IReadonlySetting<IProperty> property = propertiesRoot.SearchForGenericProperty(decl.Property);

            // An unresolved property or one without base metadata carries no read-only flag, so
            // redeclaring it is allowed.
            if (property.Value == null) return true;
            if (property.Value.BaseMeta.Value == null) return true;

            if (property.Value.BaseMeta.Value == null) return true;
            if (property.Value.BaseMeta.Value.Readonly)
            {
                reason = $"Property '{property.Value.AbsoluteId}' is read-only and cannot be redefined.";
                return false;
            }
            return true;
        }
    }
}

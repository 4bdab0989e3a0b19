using Velletra.Base.Settings;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop;
using PropertyMetadata = Velletra.Comm.Comm.LiveTypes.PropertyMetadata;

namespace Velletra.Comm.LiveJournal
{
    /// <summary>
    /// Ensures that any property that is being assigned is not set to Readonly (couldn't change as its readonly) and canBeSet to false (or similar)
    /// </summary>
    public class DefinedPropertiesValueAssigningOperationsPermissionSystem : IOperationsPermissionSystem
    {
        private PropertySetManager propertiesRoot;

        public DefinedPropertiesValueAssigningOperationsPermissionSystem(PropertySetManager propertiesRoot)
        {
            this.propertiesRoot = propertiesRoot;
        }

        /// <summary>
        /// Committed updates are allowed only for Full and SyncedOnly properties; Local ones are
        /// refused because they must never be relayed.
        /// </summary>
        public bool IsOpPostAllowed(OpLive op, out string reason)
        {
            reason = "";
            if (!(op is OpPropertyUpdateLive upd)) return true;

            IReadonlySetting<IProperty> property = propertiesRoot.SearchForGenericProperty(upd.Property);

            // A property with no declaration or metadata is not checked at all, so its updates
            // pass on every path.
            if (property.Value == null) return true;  // No declaration for the property.
            if (property.Value.BaseMeta.Value == null) return true;  // No declaration for the property.

            // Cannot set a read-only property
            if (property.Value.BaseMeta.Value.Readonly)
            {
                reason = $"Property '{property.Value.AbsoluteId}' is read-only.";
                return false;
            }

            // If we're setting a property who's sync method isn't synchronized - in other words it's either local, or sync-only - 
            // by definition of local it should not be relayed, and sync-only it should only be sent transiently (so it's getting persisted to the journal). 
            if (property.Value.BaseMeta.Value.SyncMethod != PropertyMetadata.Types.PropertySync.Full &&
                property.Value.BaseMeta.Value.SyncMethod != PropertyMetadata.Types.PropertySync.SyncedOnly)
            {
                reason = $"Property '{property.Value.AbsoluteId}' sync method is not set to 'Full' or 'SyncedOnly', Committing changes to this property is not allowed.";
                return false;
            }

            return true;
        }
        /// <summary>
        /// Transient sends are allowed only for Full properties: Local is never relayed, and
        /// SyncedOnly may only be committed.
        /// </summary>
        public bool IsOpTransientAllowed(OpLive op, out string reason)
        {
            reason = "";
            if (!(op is OpPropertyUpdateLive upd)) return true;

            IReadonlySetting<IProperty> property = propertiesRoot.SearchForGenericProperty(upd.Property);

            if (property.Value == null) return true;  // No declaration for the property.
            if (property.Value.BaseMeta.Value == null) return true;  // No declaration for the property.
            if (property.Value.BaseMeta.Value == null) return true;  // No declaration for the property.

            // Cannot set a read-only property
            if (property.Value.BaseMeta.Value.Readonly)
            {
                reason = $"Property '{property.Value.AbsoluteId}' is read-only.";
                return false;
            }

            // If we're setting a property who's sync method isn't synchronized - in other words it's either local, or sync-only - 
            // by definition of local it should not be relayed, and sync-only it should only be sent transiently (so it's getting persisted to the journal). 
            if (property.Value.BaseMeta.Value.SyncMethod == PropertyMetadata.Types.PropertySync.Local)
            {
                reason = $"Property '{property.Value.AbsoluteId}' sync method is 'Local', which does not allow for transient (or committed) changes. Set 'sendTransients' to false to disable all sync when changing this property.";
                return false;
            }
            if (property.Value.BaseMeta.Value.SyncMethod == PropertyMetadata.Types.PropertySync.SyncedOnly)
            {
                reason = $"Property '{property.Value.AbsoluteId}' sync method is 'SyncedOnly', which does not allow for transient or local changes.";
                return false;
            }
            return true;
        }
        /// <summary>
        /// Local application is refused only for SyncedOnly properties, whose value must come
        /// through sync. Local and Full properties may be changed locally.
        /// </summary>
        public bool IsOpLocalAllowed(OpLive op, out string reason)
        {
            reason = "";
            if (!(op is OpPropertyUpdateLive upd)) return true;

            IReadonlySetting<IProperty> property = propertiesRoot.SearchForGenericProperty(upd.Property);

            if (property.Value is null) return true;  // No declaration for the property.
            if (property.Value.BaseMeta.Value is null) return true;  // No declaration for the property.

            // Cannot set a read-only property
            if (property.Value.BaseMeta.Value.Readonly)
            {
                reason = $"Property '{property.Value.AbsoluteId}' is read-only.";
                return false;
            }

            // If we're setting a property who's sync method isn't synchronized - in other words it's either local, or sync-only - 
            // by definition of local it should not be relayed, and sync-only it should only be sent transiently (so it's getting persisted to the journal). 
            if (property.Value.BaseMeta.Value.SyncMethod == PropertyMetadata.Types.PropertySync.SyncedOnly)
            {
                reason = $"Property '{property.Value.AbsoluteId}' sync method is 'SyncedOnly', which does not allow for local changes.";
                return false;
            }
            return true;
        }
    }
}

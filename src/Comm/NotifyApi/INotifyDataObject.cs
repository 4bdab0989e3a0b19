/*
 * Read-only view of one stored object as seen through notify data. Identity fields such as the
 * ids, filename and creation time are fixed values. Category, name, assets, metadata and members
 * are observable settings and dictionaries. Members are described by INotifyDataObjectMember, and
 * ConnectedMember exposes one member as a setting.
 */
using System;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyDataObject
    {
        string Id { get; }
        string CustomerId { get; }
        string CreatorId { get; }
        string InstanceOfObject { get; }
        IReadonlySetting<ObjectCategoryEnum> Category { get; }
        IReadonlySetting<ObjectUsageEnum> Usage { get; }
        string Filename { get; }
        IReadonlySetting<string> Name { get; }
        DateTime CreationTime { get; }
        string Algorithm { get; }

        string Password { get; }
        OwnerMembershipType OwnerMembership { get; }

        IReadonlyNotifyDictionary<ObjectAssetIdentifier, ObjectAssetDataInfo> Assets { get; }
        IReadonlySetting<ObjectContentInfo> Thumbnail { get; }
        IReadonlySetting<NotifyImportContentInfo> ImportSource { get; }
        IReadonlySetting<NotifyHoloMetadata> HoloMetadata { get; }
        IReadonlySetting<NotifyScriptMetadata> ScriptMetadata { get; }
        IReadonlyNotifyDictionary<string, string> Metadata { get; }
        /// <summary>
        /// Members are keyed by string; each entry carries its own EntityId and EntityType.
        /// </summary>
        IReadonlyNotifyDictionary<string, INotifyDataObjectMember> Members { get; }
        IReadonlySetting<INotifyDataObjectMember> ConnectedMember { get; }
    }
    
    /// <summary>
    /// Per-member observable settings covering access level, last usage, set, category, sort order
    /// and quick access.
    /// </summary>
    public interface INotifyDataObjectMember
    {
        string EntityId { get; }
        ObjectMemberEntityType EntityType { get; }
        IReadonlySetting<ObjectMemberAccess> Access { get; }
        IReadonlySetting<DateTime?> LastUsage { get; }
        IReadonlySetting<string> UserSet { get; }
        IReadonlySetting<string> UserCategory { get; }
        IReadonlySetting<int> UserSort { get; }
        IReadonlySetting<bool> QuickAccess { get; }
    }
}

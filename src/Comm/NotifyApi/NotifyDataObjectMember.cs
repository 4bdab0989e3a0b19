/*
 * Describes one entity's membership in an object: the entity id and type are fixed, and its
 * access, last usage, user set, category, sort order and quick-access flag are settings that start
 * at defaults.
 */
using Velletra.Base.Settings;
using System;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.NotifyApi
{
    public class NotifyDataObjectMember : INotifyDataObjectMember
    {
        public string EntityId { get; }
        public ObjectMemberEntityType EntityType { get; }
        public IReadonlySetting<ObjectMemberAccess> Access { get; }
        public IReadonlySetting<DateTime?> LastUsage { get; }
        public IReadonlySetting<string> UserSet { get; }
        public IReadonlySetting<string> UserCategory { get; }
        public IReadonlySetting<int> UserSort { get; }
        public IReadonlySetting<bool> QuickAccess { get; }

        /// <summary>
        /// Defaults: no access, no last usage, empty set and category, sort 0, quick access off.
        /// </summary>
        public NotifyDataObjectMember(string entityId, ObjectMemberEntityType entityType)
        {
            EntityId = entityId;
            EntityType = entityType;
            Access = new Setting<ObjectMemberAccess>(ObjectMemberAccess.None);
            LastUsage = new Setting<DateTime?>(null);
            UserSet = new Setting<string>("");
            UserCategory = new Setting<string>("");
            UserSort = new Setting<int>(0);
            QuickAccess = new Setting<bool>(false);
        }
    }

}

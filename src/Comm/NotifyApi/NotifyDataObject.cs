/*
 * Models a stored data object and derives per-user views of it. NotifyDataObject takes its
 * identity values once in the constructor and keeps the rest in observable settings and
 * dictionaries. It builds ConnectedMember as a selector over its own Members dictionary, which is
 * keyed by the local user and customer ids from the communication data and scored by
 * ScoreMembership. NotifyDataObjectExtensions read these values to produce elapsed-time text,
 * browsability, a display name and a lower-cased file extension.
 */
using System;
using System.IO;
using Velletra.Base.Core;
using Velletra.Base.Scheduler;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm.Comm.NotifyApi
{
    public class NotifyDataObject : INotifyDataObject
    {
        public NotifyDataObject(INotifyCommunicationData notify, string id, string customerId, string creatorId, string instanceOfObject, ObjectCategoryEnum category, string filename, DateTime creation, string algorithm, string password)
        {
            Id = id;
            CustomerId = customerId;
            CreatorId = creatorId;
            InstanceOfObject = instanceOfObject;
            ((Setting<ObjectCategoryEnum>)Category).Value = category;
            Filename = filename;
            CreationTime = creation;
            Algorithm = algorithm;
            Password = password;

            // These instances replace the ones from the property initializers, which run before
            // the constructor body; ConnectedMember below is therefore built over this Members
            // instance.
            Assets = new NotifyDictionary<ObjectAssetIdentifier, ObjectAssetDataInfo>();
            Members = new NotifyDictionary<string, INotifyDataObjectMember>();

            // Each member is scored by ScoreMembership against notify.LocalUserCustomerIds, and
            // ConnectedMember holds the selector's choice among those scores.
            ConnectedMember = new NotifyDictionarySelectorSettingDynamic<Tuple<string, string>, string, INotifyDataObjectMember>(Members, notify.LocalUserCustomerIds,
                (uci, eid, fdo) => ScoreMembership(uci, eid, fdo));
        }

        public string Id { get; }
        public string CustomerId { get; }
        public string CreatorId { get; }
        public string InstanceOfObject { get; }
        public IReadonlySetting<ObjectCategoryEnum> Category { get; } = new Setting<ObjectCategoryEnum>(ObjectCategoryEnum.Unknown);
        public IReadonlySetting<ObjectUsageEnum> Usage { get; } = new Setting<ObjectUsageEnum>(ObjectUsageEnum.Object);
        public IReadonlySetting<string> Name { get; } = new Setting<string>("");
        public string Filename { get; }
        public DateTime CreationTime { get; }
        public string Algorithm { get; }
        public string Password { get; }
        public OwnerMembershipType OwnerMembership { get; }

        public IReadonlyNotifyDictionary<ObjectAssetIdentifier, ObjectAssetDataInfo> Assets { get; } =
            new NotifyDictionary<ObjectAssetIdentifier, ObjectAssetDataInfo>();

        public IReadonlySetting<ObjectContentInfo> Thumbnail { get; } = new Setting<ObjectContentInfo>(null);
        public IReadonlySetting<NotifyImportContentInfo> ImportSource { get; } = new Setting<NotifyImportContentInfo>(null);

        public IReadonlySetting<NotifyHoloMetadata> HoloMetadata { get; } = new Setting<NotifyHoloMetadata>(null);

        public IReadonlySetting<INotifyDataObjectMember> ConnectedMember { get; }
        public IReadonlyNotifyDictionary<string, string> Metadata { get { return metadata; } }

        public IReadonlySetting<NotifyScriptMetadata> ScriptMetadata { get; } = new Setting<NotifyScriptMetadata>(null);

        public IReadonlyNotifyDictionary<string, INotifyDataObjectMember> Members { get; } = new NotifyDictionary<string, INotifyDataObjectMember>();

        private NotifyDictionary<string, string> metadata = new NotifyDictionary<string, string>();

        /// <summary>
        /// Ranks a member against the local (user id, customer id) pair: a User entry matching
        /// Item1 scores 30, a Customer entry matching Item2 scores 20, and any System entry scores
        /// 10 whatever the ids. Every other case, including an unknown entity type, scores -1. For
        /// example, with pair (u1, c1), a Customer entry for c1 scores 20 and a User entry for u2
        /// scores -1.
        /// </summary>
        private float? ScoreMembership(Tuple<string, string> userCustomerIds, string entityId, INotifyDataObjectMember member)
        {
            switch (member.EntityType)
            {
                case ObjectMemberEntityType.User:
                    if (member.EntityId == userCustomerIds.Item1)
                        return 30;

                    return -1;

                case ObjectMemberEntityType.Customer:
                    if (member.EntityId == userCustomerIds.Item2)
                        return 20;

                    return -1;

                case ObjectMemberEntityType.System:
                    return 10;

                default:
                    return -1;
            }
        }
    }

    public static class NotifyDataObjectExtensions
    {
        public static string ResolvedCreatedAgoPretty(this INotifyDataObject c)
        {
            return PrettyString.ToPrettyTimeOffset(DateTimeCache.UtcNow - c.CreationTime, out _);
        }

        public static TimeSincePrettyAdapterSetting ResolvedCreatedAgoDynamicPretty(this INotifyDataObject c, IScheduler scheduler)
        {
            // The creation time never changes, so it is wrapped in a constant Setting to fit the
            // adapter's setting-typed input.
            IReadonlySetting<DateTime> modifiedTime = new Setting<DateTime>(c.CreationTime);
            return new TimeSincePrettyAdapterSetting(scheduler, modifiedTime);
        }

        public static TimeSincePolledPrettyAdapterSetting LastAccessed(this INotifyDataObject c, IScheduler scheduler)
        {
            // Follows LastUsage of whichever member ConnectedMember currently holds; a null time
            // is mapped to DateTime.MinValue, so the adapter always gets a DateTime.
            return new TimeSincePolledPrettyAdapterSetting(scheduler, c.ConnectedMember.SubSettingReadonly((cm) => cm.LastUsage).Translating(dt => dt ?? DateTime.MinValue));
        }

        public static bool IsObjectBrowsable(this INotifyDataObject ndo)
        {
            // With no connected member or no UserSet, the argument is null, and null counts as
            // browsable.
            return IsObjectBrowsable(ndo.ConnectedMember.Value?.UserSet?.Value);
        }

        public static bool IsObjectBrowsable(this string userSet)
        {
            // Only the exact, case-sensitive values "archived" and "nonbrowsable" hide an object.
            return userSet != "archived" && userSet != "nonbrowsable";
        }

        public static IReadonlySetting<bool> IsBrowsable(this INotifyDataObjectMember connectedMember)
        {
            return connectedMember.UserSet.Translating((us) => IsObjectBrowsable(us));
        }

        public static IReadonlySetting<string> GetDisplayName(this INotifyDataObject ndo)
        {
            // A blank Name falls back to the file name without its extension, so Filename
            // "scan.v2.obj" gives "scan.v2".
            return ndo.Name.Translating(name => string.IsNullOrWhiteSpace(name) ? Path.GetFileNameWithoutExtension(ndo.Filename) : name);
        }

        public static string GetDisplayNameValue(this INotifyDataObject ndo)
        {
            return string.IsNullOrWhiteSpace(ndo.Name.Value) ? Path.GetFileNameWithoutExtension(ndo.Filename) : ndo.Name.Value;
        }

        public static string GetFilenameExtension(this INotifyDataObject ndo)
        {
            if (string.IsNullOrWhiteSpace(ndo.Filename))
                return ".";

            // Path.GetExtension can throw on invalid path characters under .NET Framework, so such
            // names return "." instead. Valid names give the lower-cased extension with its dot,
            // so "Model.FBX" gives ".fbx", and a name without a dot gives an empty string.
            if (ndo.Filename.IndexOfAny(Path.GetInvalidPathChars()) == -1)
                return Path.GetExtension(ndo.Filename)?.ToLowerInvariant();

            return ".";
        }
    }
}

// Stand-in for the cloud service's storage of room members, default rooms, rooms' transient
// journals, and content other than an object's canonical asset (further assets, thumbnails,
// import packages), all in memory.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;

namespace Velletra.Server
{
    /// <summary>
    /// A room member: REST sends the fields of RoomMemberRest; the user id (null for an invited
    /// email), roles and the member's own category and sort are the store's.
    /// </summary>
    public class StoredMember : RoomMemberRest
    {
        public string userId;
        public string[] roles = [];
        public string userCategory;
        public int userSort;

        public static StoredMember Owner(string userId) => new StoredMember { userId = userId, roles = ["owner"], status = "Registered" };
    }

    public partial class Store
    {
        /// <summary>
        /// Default rooms, as (user id, room id); a null user id marks a default of the customer.
        /// </summary>
        public readonly ConcurrentDictionary<(string UserId, string RoomId), bool> DefaultRooms = new();
        public readonly ConcurrentDictionary<string, TransientJournalRaw> TransientJournals = new();

        /// <summary>
        /// Bytes served at /content/... other than objects' canonical assets, by URL path.
        /// </summary>
        public readonly ConcurrentDictionary<string, byte[]> Contents = new();

        /// <summary>
        /// The room's member named by a user id, or by an email for one invited by email.
        /// </summary>
        public static StoredMember Member(RoomMetadataRest room, string id) =>
            room.members.OfType<StoredMember>().FirstOrDefault(m => m.userId == id || m.email == id);

        public static string Md5(byte[] data) => ContentHash.Md5BytesToString(MD5.HashData(data));

        /// <summary>
        /// Adds the object's asset, or replaces the one of the same category and parameters, from
        /// its encrypted bytes: the canonical asset without parameters replaces the object's data,
        /// any other is served at a URL of its own.
        /// </summary>
        public void SetAsset(StoredObject o, ObjectAssetIdentifier id, byte[] data, long length)
        {
            var canonical = id == ObjectAssetIdentifier.SimpleCanonical;
            var url = canonical ? $"/content/{o.Info._id}/canonical" : $"/content/{o.Info._id}/{NewId()}";
            if (canonical)
                o.Data = data;
            else
                Contents[url] = data;
            var asset = new ObjectAssetDataInfo(id.assetCategory, url, length, Md5(data), id.assetParameter, id.assetCategoryParameter);
            // Equals compares the category and the parameters.
            o.Info.assets = [.. o.Info.assets.Where(a => !a.Equals(asset)), asset];
            ChangeObject(o);
        }

        /// <summary>
        /// Sets the object's thumbnail. It is served as it is (the SDK checks its MD5 and does not
        /// decrypt it).
        /// </summary>
        public void SetThumbnail(StoredObject o, byte[] image)
        {
            var url = $"/content/{o.Info._id}/thumbnail";
            Contents[url] = image;
            o.Info.thumbnail = new ObjectContentInfo { url = url, length = image.Length, md5Hash = Md5(image) };
            ChangeObject(o);
        }

        /// <summary>
        /// A small image for an object: an 8x8 BMP in a colour taken from the MD5 of its bytes.
        /// </summary>
        public static byte[] SmallImage(byte[] data)
        {
            var colour = MD5.HashData(data)[..3];
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write("BM"u8);
            // The file header, then the info header: 8x8 pixels, one plane of 24 bits a pixel.
            foreach (var v in new[] { 54 + 192, 0, 54, 40, 8, 8, 1 | 24 << 16, 0, 192, 0, 0, 0, 0 })
                w.Write(v);
            for (int i = 0; i < 64; i++)
                w.Write(colour);
            return ms.ToArray();
        }
    }
}

/*
 * Defines the REST-side description of an uploaded object and its parts (content, assets, import
 * progress, holo and script metadata, members), plus the enum mappings that link it to the
 * protobuf and notify models. ObjectAssetIdentifier gives assets value equality over a category
 * and two parameter strings. ObjectAssetDataInfo inherits that equality without adding its url,
 * length or hash. The extension classes translate between file-type, upload, notify and
 * content-selection categories; some mappings merge several inputs into one or throw on unlisted
 * values. ToUoiDeprecateMe builds a whole UploadObjectInfo from an INotifyDataObject and uses
 * those mappings for category and member fields.
 */
using Velletra.Base;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyApi;
using static Velletra.Comm.Content.SupportedFileTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AxisAlignedBoundingBox = Velletra.Base.Math.AxisAlignedBoundingBox;
using Float3 = Velletra.Base.Math.Float3;

namespace Velletra.Comm.Comm.RestApi
{
    // Information about an object that's being uploaded for processing...?
    public class ObjectContentInfo
    {
        /// <summary>
        /// Location, byte length and MD5 text of one stored content item; ToUoiDeprecateMe fills
        /// these straight from the notify thumbnail.
        /// </summary>
        public string url;
        public long length;
        public string md5Hash;

        /// <summary>
        /// Cost figures copied from the notify thumbnail; the shown code only transfers them and
        /// applies no unit or range.
        /// </summary>
        public int geometryCost;
        public int textureCost;
    }

    /// <summary>
    /// Legacy concept of an object asset category.  AKA, legal values are canonical, lod0 and lod1... only
    /// </summary>
    public enum ObjectAssetCategoryEnum
    {
        Canonical,   // 'canonical'; Holo file; definititive representation of the 3D content
        Lod,         // 'lod'; alternative representation of the 3D content
        Unrecognized // 'default'; format not known at this time
    }

    /// <summary>
    /// Upcoming deprecation of AsseetCategory!!!!!! Do not use this anymore!
    /// </summary>
    public class ObjectAssetIdentifier
    {
        /// <summary>
        /// These three fields are the whole identity used by Equals and GetHashCode.
        /// </summary>
        public ObjectAssetCategoryEnum assetCategory;
        public string assetParameter;
        public string assetCategoryParameter;

        /// <summary>
        /// Null parameters are stored as empty strings, so an identifier built with null parameters
        /// equals one built with "", e.g. SimpleCanonical equals new
        /// ObjectAssetIdentifier(Canonical, "", "").
        /// </summary>
        public ObjectAssetIdentifier(ObjectAssetCategoryEnum assetCategory, string assetParameter = null, string assetCategoryParameter = null)
        {
            this.assetCategory = assetCategory;
            this.assetParameter = assetParameter ?? "";
            this.assetCategoryParameter = assetCategoryParameter ?? "";
        }

        /// <summary>
        /// The is check accepts subclasses, so an ObjectAssetDataInfo compares equal to a plain
        /// identifier with the same category and parameters, whatever its url, length or hash.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (!(obj is ObjectAssetIdentifier)) return false;
            return Equals((ObjectAssetIdentifier)obj);
        }

        /// <summary>
        /// Static string.Equals is ordinal and null-safe, so "A" and "a" count as different
        /// parameters.
        /// </summary>
        protected bool Equals(ObjectAssetIdentifier other)
        {
            return assetCategory == other.assetCategory &&
                   string.Equals(assetParameter, other.assetParameter) &&
                   string.Equals(assetCategoryParameter, other.assetCategoryParameter);
        }

        /// <summary>
        /// Mixes the category number with both parameter hashes by multiplying by 397 and then
        /// xor-ing, over the same fields Equals compares; the fields are public and writable, so
        /// keep them unchanged while the object serves as a dictionary or set key.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = (int)assetCategory;
            hashCode = (hashCode * 397) ^ (assetParameter != null ? assetParameter.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (assetCategoryParameter != null ? assetCategoryParameter.GetHashCode() : 0);
            return hashCode;
        }

        /// <summary>
        /// object.Equals(left, right) returns true for two nulls and false for a single null before
        /// it calls the overridden Equals, so these operators never dereference a null side.
        /// </summary>
        public static bool operator ==(ObjectAssetIdentifier left, ObjectAssetIdentifier right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ObjectAssetIdentifier left, ObjectAssetIdentifier right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Shared identifiers for the common cases; the LoD ones put the level number in
        /// assetCategoryParameter and leave assetParameter empty.
        /// </summary>
        public static ObjectAssetIdentifier SimpleCanonical = new ObjectAssetIdentifier(ObjectAssetCategoryEnum.Canonical);
        public static ObjectAssetIdentifier SimpleLoD0 = new ObjectAssetIdentifier(ObjectAssetCategoryEnum.Lod, "", "0");
        public static ObjectAssetIdentifier SimpleLoD1 = new ObjectAssetIdentifier(ObjectAssetCategoryEnum.Lod, "", "1");
    }

    /// <summary>
    /// Upcoming deprecation of AsseetCategory!!!!!! Do not use this anymore!
    /// </summary>
    public class ObjectAssetDataInfo : ObjectAssetIdentifier
    {
        /// <summary>
        /// Payload details carried alongside the identity; they take no part in equality or
        /// hashing.
        /// </summary>
        public string url;
        public long length;
        public string md5Hash;

        public ObjectAssetDataInfo(
            ObjectAssetCategoryEnum assetCategory,
            string url,
            long length,
            string md5Hash,
            string assetParameter,
            string assetCategoryParameter
        ) : base(assetCategory, assetParameter, assetCategoryParameter)
        {
            this.url = url;
            this.length = length;
            this.md5Hash = md5Hash;
        }

        /// <summary>
        /// Renders the category and both parameters, e.g. Lod with "" and "1" gives Lod_-1; "nl"
        /// appears only if a parameter field was set to null after construction, since the base
        /// constructor stores "" for null.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}_{1}-{2}", assetCategory, assetParameter ?? "nl", assetCategoryParameter ?? "nl");
        }
    }

    public class AssetCategoryPbConvert
    {
        /// <summary>
        /// Canonical and Lod map by name; Unrecognized, like any other value, reaches the default
        /// branch and becomes Uncategorized.
        /// </summary>
        public static Velletra.Comm.Comm.LiveTypes.ObjectAssetData.Types.ObjectAssetCategoryEnum ToPb(ObjectAssetCategoryEnum a)
        {
            switch (a)
            {
                case ObjectAssetCategoryEnum.Canonical:
                    return Comm.LiveTypes.ObjectAssetData.Types.ObjectAssetCategoryEnum.Canonical;
                case ObjectAssetCategoryEnum.Lod:
                    return Comm.LiveTypes.ObjectAssetData.Types.ObjectAssetCategoryEnum.Lod;
                default:
                    return Comm.LiveTypes.ObjectAssetData.Types.ObjectAssetCategoryEnum.Uncategorized;
            }
        }

        /// <summary>
        /// Inverse of ToPb: Canonical and Lod map back by name, while Uncategorized and any
        /// unlisted protobuf value become Unrecognized. All three local values therefore survive a
        /// round trip.
        /// </summary>
        public static ObjectAssetCategoryEnum FromPb(Comm.LiveTypes.ObjectAssetData.Types.ObjectAssetCategoryEnum a)
        {
            switch (a)
            {
                case Comm.LiveTypes.ObjectAssetData.Types.ObjectAssetCategoryEnum.Canonical:
                    return ObjectAssetCategoryEnum.Canonical;
                case Comm.LiveTypes.ObjectAssetData.Types.ObjectAssetCategoryEnum.Lod:
                    return ObjectAssetCategoryEnum.Lod;
                case Comm.LiveTypes.ObjectAssetData.Types.ObjectAssetCategoryEnum.Uncategorized:
                default:
                    return ObjectAssetCategoryEnum.Unrecognized;
            }
        }
    }

    public class ImportContentInfo
    {
        public string uploadContentUrl;
        /// <summary>
        /// Held as an int; ToUoiDeprecateMe narrows the notify length into it with a cast.
        /// </summary>
        public int uploadContentLength;
        public string uploadContentMd5Hash;

        public string primaryFile;
        /// <summary>
        /// importWorkId and primaryFile are copied unchanged from the notify import source.
        /// </summary>
        public string importWorkId;

        /// <summary>
        /// Most recent progress value and message, as read from the notify import source at
        /// conversion time.
        /// </summary>
        public float lastProgress;
        public string lastProgressMessage;

        public string primaryFileMd5Hash;
    }

    public class HoloObjectMetadata
    {
        public float mnx;
        public float mny;
        public float mnz;
        public float mxx;
        public float mxy;
        public float mxz;

        public string holoVersion;

        /// <summary>
        /// The mn* fields form the minimum corner and the mx* fields the maximum, as
        /// ToUoiDeprecateMe fills them from Bounds.min and Bounds.max; BoundingBox in UOIExtensions
        /// builds the same box.
        /// </summary>
        public AxisAlignedBoundingBox AsAABB()
        {
            return new AxisAlignedBoundingBox(
                new Float3(mnx, mny, mnz),
                new Float3(mxx, mxy, mxz)
            );
        }

        /// <summary>
        /// Starts empty on a new instance, but ToUoiDeprecateMe replaces it with the notify
        /// object's Metadata dictionary.
        /// </summary>
        public Dictionary<string, string> metadata = new Dictionary<string, string>();

    }

    public class ScriptObjectMetadata
    {
        public string moduleName;
        public string moduleVersion;
        /// <summary>
        /// Like HoloObjectMetadata.metadata, ToUoiDeprecateMe replaces this starting dictionary
        /// with the notify object's own.
        /// </summary>
        public Dictionary<string, string> metadata = new Dictionary<string, string>();
    }

    public class UploadObjectMember
    {
        public string entityId;
        public UploadObjectMemberEntityType entityType; //'system', 'customer', 'user'
        public UploadObjectMemberAccess access;   // 'viewer', 'owner', 'none'
        public DateTime lastUsage;
        public String userSet; //'favorite' for example
        public String userCategory; //and then subcategory - fauna, ... whatever the catalog uses
        public int userSort; //for order within that subsub category
        public bool quickaccess; // in quick access on gizmo
    }



    public static class UploadObjectInfoCategoryExtensions
    {
        /// <summary>
        /// Only Canonical and Lod have a content selection; Unrecognized throws
        /// NotImplementedException, so callers must filter out unrecognized assets first.
        /// </summary>
        public static ObjectContentSelectionEnum ToContentSelection(this ObjectAssetCategoryEnum asset)
        {
            switch (asset)
            {
                case ObjectAssetCategoryEnum.Canonical:
                    return ObjectContentSelectionEnum.Canonical;

                case ObjectAssetCategoryEnum.Lod:
                    return ObjectContentSelectionEnum.LoD;

                default:
                    throw new NotImplementedException(string.Format("Unexpected ObjectAssetCategoryEnum '{0}' in ToContentSelection.", asset.ToString()));
            }
        }

        /// <summary>
        /// Several file categories merge here: Text and None become Unknown and Texture becomes
        /// Image, so the mapping cannot be reversed. A value outside the listed cases throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static UploadObjectInfoCategory ToCategory(this FileTypeCategoryEnum fileCategory)
        {
            switch (fileCategory)
            {
                case FileTypeCategoryEnum.Unknown:
                    return UploadObjectInfoCategory.Unknown;
                case FileTypeCategoryEnum.Image:
                    return UploadObjectInfoCategory.Image;
                case FileTypeCategoryEnum.Text:
                    return UploadObjectInfoCategory.Unknown;
                case FileTypeCategoryEnum.Texture:
                    return UploadObjectInfoCategory.Image;
                case FileTypeCategoryEnum.Object:
                    return UploadObjectInfoCategory.Object;
                case FileTypeCategoryEnum.ProcessedObject:
                    return UploadObjectInfoCategory.ProcessedObject;
                case FileTypeCategoryEnum.Material:
                    return UploadObjectInfoCategory.Material;
                case FileTypeCategoryEnum.EnvironmentContent:
                    return UploadObjectInfoCategory.EnvironmentContent;
                case FileTypeCategoryEnum.PageContent:
                    return UploadObjectInfoCategory.PageContent;
                case FileTypeCategoryEnum.ProcessedVideoContent:
                    return UploadObjectInfoCategory.ProcessedVideoContent;
                case FileTypeCategoryEnum.Lighting:
                    return UploadObjectInfoCategory.Lighting;
                case FileTypeCategoryEnum.None:
                    return UploadObjectInfoCategory.Unknown;
                case FileTypeCategoryEnum.Undetermined:
                    return UploadObjectInfoCategory.Undetermined;
                case FileTypeCategoryEnum.Script:
                    return UploadObjectInfoCategory.Script;
                default:
                    throw new ArgumentOutOfRangeException(nameof(fileCategory), fileCategory, null);
            }
        }

        /// <summary>
        /// Each listed upload category has its own notify category, and FromNotify below inverts
        /// these pairs; Unknown and any unlisted value give ObjectCategoryEnum.Unknown.
        /// </summary>
        public static ObjectCategoryEnum ToNotify(this UploadObjectInfoCategory cat)
        {
            switch (cat)
            {
                case UploadObjectInfoCategory.ProcessedObject:
                    return ObjectCategoryEnum.Holo;
                case UploadObjectInfoCategory.Material:
                    return ObjectCategoryEnum.Material;
                case UploadObjectInfoCategory.EnvironmentContent:
                    return ObjectCategoryEnum.HoloEnv;
                case UploadObjectInfoCategory.Image:
                    return ObjectCategoryEnum.Image;
                case UploadObjectInfoCategory.Lighting:
                    return ObjectCategoryEnum.LightingContent;
                case UploadObjectInfoCategory.Object:
                    return ObjectCategoryEnum.ObjectOriginal;
                case UploadObjectInfoCategory.PageContent:
                    return ObjectCategoryEnum.Pdf;
                case UploadObjectInfoCategory.Undetermined:
                    return ObjectCategoryEnum.Undetermined;
                case UploadObjectInfoCategory.ProcessedVideoContent:
                    return ObjectCategoryEnum.Video;
                case UploadObjectInfoCategory.Script:
                    return ObjectCategoryEnum.Script;
                default:
                    return ObjectCategoryEnum.Unknown;
            }
        }

        /// <summary>
        /// Inverse of ToNotify, e.g. Holo gives ProcessedObject and Pdf gives PageContent; Unknown
        /// and unlisted values give UploadObjectInfoCategory.Unknown.
        /// </summary>
        public static UploadObjectInfoCategory FromNotify(this ObjectCategoryEnum cat)
        {
            switch (cat)
            {
                case ObjectCategoryEnum.Holo:
                    return UploadObjectInfoCategory.ProcessedObject;
                case ObjectCategoryEnum.Material:
                    return UploadObjectInfoCategory.Material;
                case ObjectCategoryEnum.HoloEnv:
                    return UploadObjectInfoCategory.EnvironmentContent;
                case ObjectCategoryEnum.Image:
                    return UploadObjectInfoCategory.Image;
                case ObjectCategoryEnum.LightingContent:
                    return UploadObjectInfoCategory.Lighting;
                case ObjectCategoryEnum.ObjectOriginal:
                    return UploadObjectInfoCategory.Object;
                case ObjectCategoryEnum.Pdf:
                    return UploadObjectInfoCategory.PageContent;
                case ObjectCategoryEnum.Undetermined:
                    return UploadObjectInfoCategory.Undetermined;
                case ObjectCategoryEnum.Video:
                    return UploadObjectInfoCategory.ProcessedVideoContent;
                case ObjectCategoryEnum.Script:
                    return UploadObjectInfoCategory.Script;
                case ObjectCategoryEnum.Unknown:
                default:
                    return UploadObjectInfoCategory.Unknown;
            }
        }


        /// <summary>
        /// Owner, Viewer and None map by name; any other value falls through the switch and also
        /// yields None.
        /// </summary>
        public static UploadObjectMemberAccess FromNotify(this ObjectMemberAccess oma)
        {
            switch (oma)
            {
                case ObjectMemberAccess.Owner:
                    return UploadObjectMemberAccess.Owner;
                case ObjectMemberAccess.Viewer:
                    return UploadObjectMemberAccess.Viewer;
                case ObjectMemberAccess.None:
                    return UploadObjectMemberAccess.None;
            }
            return UploadObjectMemberAccess.None;
        }

        /// <summary>
        /// System, Customer and User map by name; any other value falls through the switch and
        /// yields User.
        /// </summary>
        public static UploadObjectMemberEntityType FromNotify(this ObjectMemberEntityType omet)
        {
            switch (omet)
            {
                case ObjectMemberEntityType.System:
                    return UploadObjectMemberEntityType.System;
                case ObjectMemberEntityType.Customer:
                    return UploadObjectMemberEntityType.Customer;
                case ObjectMemberEntityType.User:
                    return UploadObjectMemberEntityType.User;
            }
            return UploadObjectMemberEntityType.User;
        }
    }

    /// <summary>
    /// Flat record of an uploaded object; ToUoiDeprecateMe is the shown way to build one from the
    /// notify model.
    /// </summary>
    public class UploadObjectInfo
    {
        public string _id;
        public DateTime createdAt;
        public string filename;

        // The name of the object. In Unity this will be how the object is represented
        public string name;

        /// <summary>
        /// Set from the notify category through FromNotify, so notify values without a pair arrive
        /// as Unknown.
        /// </summary>
        public UploadObjectInfoCategory category;

        public string algorithm;

        public string password;

        /// <summary>
        /// ToUoiDeprecateMe fills this with the lower-cased text of OwnerMembership.
        /// </summary>
        public string type; // 'owner', 'viewer'


        public string instanceOfObject;

        /// <summary>
        /// Holds one entry per notify asset; entries compare as ObjectAssetIdentifier does, so two
        /// assets that differ only in url or hash are equal.
        /// </summary>
        public ObjectAssetDataInfo[] assets;
        public ObjectContentInfo thumbnail;
        public ImportContentInfo importSource;
        public HoloObjectMetadata holoMetadata;
        public ScriptObjectMetadata scriptMetadata;

        /// <summary>
        /// Filled by ToStaticDictionary from the notify metadata.
        /// </summary>
        public Dictionary<string, string> metadata; // A collection of code driven key-value pairs
        public string usage;

        /// <summary>
        /// ToUoiDeprecateMe always sets this to an empty array and does not read keywords from the
        /// notify object.
        /// </summary>
        public string[] keywords;

        /// <summary>
        /// Converted member by member; a missing LastUsage becomes DateTime.MinValue.
        /// </summary>
        public UploadObjectMember[] members;
    }

    public static class UOIExtensions
    {
        public static string GetFilenameExtension(this UploadObjectInfo uoi)
        {
            return GetFilenameExtension(uoi.filename);
        }

        /// <summary>
        /// Returns "." for null, blank or invalid-path-character names, and otherwise the
        /// lower-cased Path.GetExtension, e.g. "Model.FBX" gives ".fbx" and "README" gives "". So
        /// "." marks an unusable name, not a missing extension.
        /// </summary>
        public static string GetFilenameExtension(string filename)
        {
            return (string.IsNullOrWhiteSpace(filename) || filename.IndexOfAny(System.IO.Path.GetInvalidPathChars()) != -1
            ? "."
            : System.IO.Path.GetExtension(filename)).ToLowerInvariant();
        }


        /// <summary>
        /// Builds the same box as HoloObjectMetadata.AsAABB, offered as an extension.
        /// </summary>
        public static AxisAlignedBoundingBox BoundingBox(this HoloObjectMetadata m)
        {
            return new AxisAlignedBoundingBox(new Float3(m.mnx, m.mny, m.mnz), new Float3(m.mxx, m.mxy, m.mxz));
        }


        /// <summary>
        /// Converts an INotifyDataObject to a legacy UploadObjectInfo object.
        /// </summary>
        /// <param name="ndo"></param>
        /// <returns></returns>
        public static UploadObjectInfo ToUoiDeprecateMe(this NotifyApi.INotifyDataObject ndo)
        {
            // Copies the notify object's fields into a new UploadObjectInfo. Enum-like values go
            // through the FromNotify mappings, and Name, Usage and other wrapped values are read
            // through .Value. The thumbnail, holo metadata, script metadata and import source
            // become null whenever the notify value is null, and otherwise become a new object
            // filled from it. UploadContentLength is narrowed to int by a cast, a member's null
            // LastUsage becomes DateTime.MinValue, and usage is the ToString of the usage value.
            var ret = new UploadObjectInfo
            {
                _id = ndo.Id,
                algorithm = ndo.Algorithm,
                password = ndo.Password,
                category = ndo.Category.Value.FromNotify(),
                createdAt = ndo.CreationTime,
                filename = ndo.Filename,
                name = ndo.Name.Value,
                keywords = new string[] { },

                instanceOfObject = ndo.InstanceOfObject,
                type = ndo.OwnerMembership.ToString().ToLowerInvariant(),
                usage = ndo.Usage.Value.ToString(),

                assets = ndo.Assets.Select(a => new ObjectAssetDataInfo(a.Value.assetCategory, a.Value.url, a.Value.length, a.Value.md5Hash, a.Value.assetParameter, a.Value.assetCategoryParameter)).ToArray(),
                thumbnail = ndo.Thumbnail.Value == null ? null : new ObjectContentInfo
                {
                    geometryCost = ndo.Thumbnail.Value.geometryCost,
                    length = ndo.Thumbnail.Value.length,
                    md5Hash = ndo.Thumbnail.Value.md5Hash,
                    textureCost = ndo.Thumbnail.Value.textureCost,
                    url = ndo.Thumbnail.Value.url,
                },
                holoMetadata = ndo.HoloMetadata.Value == null ? null : new HoloObjectMetadata
                {
                    holoVersion = ndo.HoloMetadata.Value.HoloVerison,
                    metadata = ndo.HoloMetadata.Value.Metadata,
                    mnx = ndo.HoloMetadata.Value.Bounds.min.X,
                    mny = ndo.HoloMetadata.Value.Bounds.min.Y,
                    mnz = ndo.HoloMetadata.Value.Bounds.min.Z,
                    mxx = ndo.HoloMetadata.Value.Bounds.max.X,
                    mxy = ndo.HoloMetadata.Value.Bounds.max.Y,
                    mxz = ndo.HoloMetadata.Value.Bounds.max.Z,
                },
                scriptMetadata = ndo.ScriptMetadata.Value == null ? null : new ScriptObjectMetadata
                {
                    metadata = ndo.ScriptMetadata.Value.Metadata,
                    moduleName = ndo.ScriptMetadata.Value.ModuleName,
                    moduleVersion = ndo.ScriptMetadata.Value.ModuleVersion,
                },
                importSource = ndo.ImportSource.Value == null ? null : new ImportContentInfo
                {
                    importWorkId = ndo.ImportSource.Value.ImportWorkId,
                    primaryFile = ndo.ImportSource.Value.PrimaryFile,
                    lastProgress = ndo.ImportSource.Value.Progress.Value,
                    lastProgressMessage = ndo.ImportSource.Value.LastProgressMessage.Value,
                    uploadContentLength = (int)ndo.ImportSource.Value.UploadContentLength,
                    uploadContentMd5Hash = ndo.ImportSource.Value.UploadContentMd5Hash,
                    primaryFileMd5Hash = ndo.ImportSource.Value.PrimaryFileMd5Hash,
                    uploadContentUrl = ndo.ImportSource.Value.UploadContentUrl,
                },
                metadata = ndo.Metadata.ToStaticDictionary(),
				members = ndo.Members.Select(m => new UploadObjectMember {
                    access = m.Value.Access.Value.FromNotify(),
					entityId = m.Value.EntityId,
                    entityType = m.Value.EntityType.FromNotify(),
					lastUsage = m.Value.LastUsage.Value ?? DateTime.MinValue,
                    quickaccess = m.Value.QuickAccess.Value,
                    userSet = m.Value.UserSet.Value,
                    userCategory = m.Value.UserCategory.Value,
                    userSort = m.Value.UserSort.Value,
				}).ToArray(),
            };



            // On return, keywords is empty, while assets and members hold one entry per notify
            // entry, each built with ToArray.
            return ret;
        }
    }
}

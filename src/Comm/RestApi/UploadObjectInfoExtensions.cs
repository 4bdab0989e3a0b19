/*
 * Picks one downloadable content entry from an UploadObjectInfo according to the requested
 * selection and returns it as an ObjectAssetDataInfo. Canonical and LoD selections scan the assets
 * array for the first entry of the matching category. ImportSource reads the separate importSource
 * record instead. A missing array or record yields null, and a selection with no case throws.
 */
using System;

namespace Velletra.Comm.Comm.RestApi
{
    public static class UploadObjectInfoExtensions
    {
        public static ObjectAssetDataInfo GetContentInfo(this UploadObjectInfo uoi, ObjectContentSelectionEnum contentType)
        {
            switch (contentType)
            {
                case ObjectContentSelectionEnum.Canonical:
                {
                    // A null assets array returns null, but an array with no matching entry throws
                    // below, so callers must handle both outcomes.
                    if (uoi.assets == null) { return null; }

                    foreach(var possibleAsset in uoi.assets)
                    {
                        // Null entries are skipped; the first non-null canonical asset wins and
                        // any later ones are ignored.
                        if (possibleAsset == null) { continue; }

                        if(possibleAsset.assetCategory == ObjectAssetCategoryEnum.Canonical)
                        {
                            return new ObjectAssetDataInfo(possibleAsset.assetCategory,
                                possibleAsset.url,
                                possibleAsset.length,
                                possibleAsset.md5Hash,
                                possibleAsset.assetParameter,
                                possibleAsset.assetCategoryParameter);
                        }
                    }

                        throw new NotImplementedException(
                            string.Format(
                                "The asset ({0} thought it was the original/canonical but no objects categories were set to canonical. (GetContentInfo)",
                                uoi.filename));
                    }
                case ObjectContentSelectionEnum.LoD:
                {
                    if (uoi.assets == null) { return null; }

                    foreach(var possibleAsset in uoi.assets)
                    {
                        if (possibleAsset == null) { continue; }

                        // Same scan as the canonical case, matching the Lod category instead.
                        if (possibleAsset.assetCategory == ObjectAssetCategoryEnum.Lod)
                        {
                            return new ObjectAssetDataInfo(possibleAsset.assetCategory,
                                possibleAsset.url,
                                possibleAsset.length,
                                possibleAsset.md5Hash,
                                possibleAsset.assetParameter,
                                possibleAsset.assetCategoryParameter);
                        }
                    }

                        throw new NotImplementedException(
                            string.Format(
                                "The Asset ({0}) through it was an LOD but no objects categories were set to LOD. (GetContentInfo)",
                                uoi.filename));
                    }
                case ObjectContentSelectionEnum.ImportSource:
                {
                    // Import source data has no asset category or parameters, so it is tagged
                    // Unrecognized with empty parameter strings.
                    return uoi.importSource == null ? null : new ObjectAssetDataInfo(ObjectAssetCategoryEnum.Unrecognized, uoi.importSource.uploadContentUrl, uoi.importSource.uploadContentLength, uoi.importSource.uploadContentMd5Hash, "", "");
                }
                default:
                {
                    // Any selection value without a case above throws here rather than returning
                    // null.
                    throw new NotImplementedException(string.Format(
                        "Unknown Enum in UOI extension GetContentInfo: {0}", contentType));
                }
            }
        }
    }
}

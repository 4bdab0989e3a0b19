/*
 * Holds the SDK's identity as compile-time constants and derives build flags and a comparable
 * Version from them.
 */
namespace Velletra.Comm
{
    using System;
    using Velletra.Base.Collections;

    public static class SdkInfo
    {
        public const string sdkBuildId = "Velletra SDK";
        public const string sdkVersion = "0.0.dev";
        public const string buildType = "dev";

        /// <summary>
        /// True unless the build type contains "live" in any letter case, so "dev" yields true.
        /// </summary>
        public static bool DevOrStageBuild => !buildType.ToLowerInvariant().Contains("live");
        public static bool DeveloperEnvironmentBuild => true;

        public static Version SdkVersionOrdinal
        {
            get
            {
                Version _version;

                // After a dash split, only the first out part is parsed. Otherwise the whole
                // string goes to Parse.TryParseVersion, and any failure yields 0.0.0.0.
                if (Parse.TrySplitAcross(sdkVersion, "-", out var _version_part, out var assumingOtherArg))
                {
                    if (Version.TryParse(_version_part, out _version))
                        return _version;
                }
                else if (Parse.TryParseVersion(sdkVersion, out _version))
                    return _version;
                return new Version(0, 0, 0, 0);
            }
        }
    }
}

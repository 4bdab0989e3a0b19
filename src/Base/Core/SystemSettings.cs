namespace Velletra.Base.Core
{
    public static class SystemSettings
    {
        /// <summary>
        /// When set, the folder that replaces the user's and the machine's data folders.
        /// </summary>
        public static string DataPathOverride;
    }
}

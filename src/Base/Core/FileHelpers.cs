using System.IO;

namespace Velletra.Base.Core
{
    public static class FileHelpers
    {
        public static void EnsureDirectoryExists(string path) => Directory.CreateDirectory(path);

        /// <summary>
        /// Finds a file that <paramref name="anchorFile"/> refers to as <paramref name="targetPath"/>:
        /// the rooted path if it exists, else the path taken relative to the anchor's folder, else
        /// its file name in that folder. Null when none exists.
        /// </summary>
        public static string SearchForFileGivenAnchorAndTargetPaths(string anchorFile, string targetPath)
        {
            if (Path.IsPathRooted(targetPath) && File.Exists(targetPath))
                return targetPath;

            var folder = Path.GetDirectoryName(Path.GetFullPath(anchorFile));
            foreach (var candidate in new[] { Path.Combine(folder, targetPath), Path.Combine(folder, Path.GetFileName(targetPath)) })
            {
                if (File.Exists(candidate))
                    return Path.GetFullPath(candidate);
            }
            return null;
        }
    }
}

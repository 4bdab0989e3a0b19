/*
 * Works out and holds the folders the program writes to: program data, secondary applications,
 * download cache, content, screenshots and temporary files. The static constructor picks a layout
 * from the platform that Environment.OSVersion reports. Any Set...Paths method can later overwrite
 * all six properties at once, and the public setters can change them one at a time.
 * NewTemporaryFilePath and FlushTemporaryFilePath both need TempPath to have been set by one of
 * these layouts, and throw if it is still null.
 */
using System;
using System.IO;
using Velletra.Base.Core;

namespace Velletra.Comm
{
    public static class CollabPaths
    {
        /// <summary>
        /// Shared by every NewTemporaryFilePath call and seeded once, when the class is first used.
        /// </summary>
        private static Random random;

        static CollabPaths()
        {
            random = new Random();
            // Windows and macOS get their own layouts. Every other platform falls back to folders
            // relative to the working directory.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetWindowsPaths();
            }
            else
            {
                if (Environment.OSVersion.Platform == PlatformID.MacOSX)
                {
                    SetMacosPaths();
                }
                else
                {
                    SetRelativeDefaultPaths();
                }
            }
        }

        public static string ProgramDataPath { get; set; }
        public static string DownloadCachePath { get; set; }
        public static string ContentPath { get; set; }
        public static string ScreenshotsPath { get; set; }
        public static string TempPath { get; set; }
        public static string SecondaryApplicationsPath { get; set; }

        public static void SetRelativeDefaultPaths()
        {
            SetPathsFromCommonRoot("./data");
        }

        /// <summary>
        /// Every folder becomes a child of one root. For example, "./data" gives "./data/Data",
        /// "./data/CacheV1", "./data/Documents", "./data/Pictures" and "./data/tmp", joined with
        /// the platform's separator. SecondaryApplicationsPath is the same string as
        /// ProgramDataPath.
        /// </summary>
        public static void SetPathsFromCommonRoot(string datapathroot)
        {
            ProgramDataPath = Path.Combine(datapathroot, "Data");
            DownloadCachePath = Path.Combine(datapathroot, "CacheV1");
            ContentPath = Path.Combine(datapathroot, "Documents");
            ScreenshotsPath = Path.Combine(datapathroot, "Pictures");
            TempPath = Path.Combine(datapathroot, "tmp");
            SecondaryApplicationsPath = ProgramDataPath;
        }

        public static void SetWindowsPaths()
        {
            // When SystemSettings.DataPathOverride is set, it replaces every special folder here.
            // Program data, secondary applications, content and screenshots then all resolve to
            // the same override/folder-name path.
            ProgramDataPath = Path.Combine(SystemSettings.DataPathOverride ?? Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), IntegrationInfo.ApplicationStorageFolderName);
            SecondaryApplicationsPath = Path.Combine(SystemSettings.DataPathOverride ?? Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), IntegrationInfo.ApplicationStorageFolderName);
            // Cache and temp are nested under ProgramDataPath, so ProgramDataPath has to be
            // assigned before them.
            DownloadCachePath = Path.Combine(ProgramDataPath, "CacheV1");

            ContentPath = Path.Combine(SystemSettings.DataPathOverride ?? Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                IntegrationInfo.ApplicationStorageFolderName);
            ScreenshotsPath = Path.Combine(SystemSettings.DataPathOverride ?? Environment.GetFolderPath(Environment.SpecialFolder.MyPictures),
                IntegrationInfo.ApplicationStorageFolderName);
            TempPath = Path.Combine(ProgramDataPath, "tmp");

            //NOTE: Making sure the program data path actually exists!
            FileHelpers.EnsureDirectoryExists(ProgramDataPath);
        }

        public static void SetMacosPaths()
        {
            // Program data ignores DataPathOverride here and always sits under Library in the
            // Personal folder; only content and screenshots use the override. Unlike the Windows
            // layout, no folder is created.
            ProgramDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Library/" + IntegrationInfo.ApplicationStorageFolderName);
            SecondaryApplicationsPath = ProgramDataPath;
            DownloadCachePath = Path.Combine(ProgramDataPath, "CacheV1");

            ContentPath = Path.Combine(SystemSettings.DataPathOverride ?? Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                IntegrationInfo.ApplicationStorageFolderName);
            ScreenshotsPath = Path.Combine(SystemSettings.DataPathOverride ?? Environment.GetFolderPath(Environment.SpecialFolder.MyPictures),
                IntegrationInfo.ApplicationStorageFolderName);
            TempPath = Path.Combine(ProgramDataPath, "tmp");
        }

        /// <summary>
        /// The static constructor never picks this layout, so a caller has to invoke it explicitly.
        /// Content and screenshots share one parent and are told apart by a suffix on the storage
        /// folder name.
        /// </summary>
        public static void SetIOsUnityPaths()
        {
            ProgramDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Library/Caches/ProgramData");
            SecondaryApplicationsPath = ProgramDataPath;
            DownloadCachePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Library/Caches/CacheV1");

            ContentPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Documents/" + IntegrationInfo.ApplicationStorageFolderName + "Content");
            ScreenshotsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Documents/" + IntegrationInfo.ApplicationStorageFolderName + "Pictures");
            TempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Library/tmp");
        }

        public static string NewTemporaryFilePath(string extWithDot)
        {
            if (TempPath == null)
            {
                throw new ArgumentNullException("Cannot request temporary paths before paths are set up. Call SetPathsFromCommonRoot or something similar first.");
            }

            FileHelpers.EnsureDirectoryExists(TempPath);
            // Creates the temp folder if needed, then names the path with a random non-negative
            // number. For example, 12345 and ".png" give TempPath/12345.png. The dot must be part
            // of extWithDot. Only a path is returned; no file is created.
            return Path.Combine(TempPath, random.Next().ToString() + extWithDot);
        }

        public static void FlushTemporaryFilePath()
        {
            if (TempPath == null)
            {
                throw new ArgumentNullException("Cannot flush temporary paths before paths are set up. Call SetPathsFromCommonRoot or something similar first.");
            }

            //flush any temporary files older than 7 days
            try
            {
                // Only files directly inside TempPath are checked, by their local creation time.
                // Any exception, such as a missing folder, is swallowed and ends the loop, so the
                // remaining files wait for a later call.
                foreach (var filename in Directory.GetFiles(TempPath))
                {
                    if (File.Exists(filename) && (File.GetCreationTime(filename) < (DateTime.Now - TimeSpan.FromDays(7))))
                    {
                        File.Delete(filename);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

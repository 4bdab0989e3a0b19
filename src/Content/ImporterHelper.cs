using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Velletra.Base;
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.ProcessSys;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using Product = Velletra.Comm.Comm.LiveTypes.Product;

namespace Velletra.Comm.Content;

public static class ImporterHelper
{
    // VelletraImporterEXE provides a family of importers, with one selected from the command line and specific tools for
    // each.  As of the time of this implementation (before re-write from SimLab format to proto), this is:
    // -   'SimLab' Importer: uses native desktop SimLab Composer Importer Plugin
    // -   'Hoops' Importer: Uses Spatial's Hoops toolkit
    public enum ImporterSelectionEnum
    {
        Simlab = 0,
        Hoops = 1,
    };

    /// <summary>
    /// Lives for the whole process, so a version that failed once is refused on every later call
    /// until restart.
    /// </summary>
    private static Set<string> previouslyAttemptedDownloads = new ();

    // Returns null if there is no importer available
    public static string GetAvailableImporterPath(Product importerProduct, string preloadedImportersPath)
    {
        // Not supported
        if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            return null;

        // The returned path will hold Importer.exe
        var path = Path.Combine(preloadedImportersPath, GetImporterPathForSelection(importerProduct));
        // A bundled importer containing Importer.exe takes precedence over any downloaded version.
        if (Directory.Exists(path) &&
            File.Exists(Path.Combine(path, "Importer.exe")))
            return path; // Use the version that we come with

        // Importer Version
        if (string.IsNullOrWhiteSpace(importerProduct.CurrentRelease?.Version) ||
            string.IsNullOrWhiteSpace(importerProduct.CurrentRelease?.Url))
        {
            return null; // Can't download; Nothing to do
        }

        // Use downloaded version if it is already there
        var importerPathForSelection = GetImporterPathForServerVersion(importerProduct);
        // Only the directory's existence is checked. AcquireAndUnpackImporter creates it by a
        // single move after extraction, so it never appears half-filled.
        if (Directory.Exists(importerPathForSelection))
            return importerPathForSelection;

        // No importer is available
        return null;
    }

    private static string GetImporterPathForServerVersion(Product importerProduct)
    {
        if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            return null;
        // Version and product suffix form the folder name, e.g. version "2.1" of
        // "importer-secondary" gives Importer/2.1-Secondary.
        return Path.Combine(CollabPaths.SecondaryApplicationsPath, "Importer", importerProduct.CurrentRelease?.Version + GetImporterNameForSelection(importerProduct));
    }

    public static ImporterSelectionEnum ChooseImporterForFile(string forFile)
    {
        // Lower-cased first, so "Model.OBJ" and "model.obj" look up the same extension.
        var forFileExt = Path.GetExtension(forFile).ToLowerInvariant();

        // A couple of special cases.
        // Texture files (PNG, JPG, etc.) are handled by SimLab because they're quick and easy.
        if (SupportedFileTypes.Textures.Contains(forFileExt))
            return ImporterSelectionEnum.Simlab;

        // SimLab supports the file types SimLab can import (which is effectively 3DS and OBJ)
        if (SupportedFileTypes.SimLabImporterFileTypes.Contains(forFileExt))
            return ImporterSelectionEnum.Simlab;

        // Hoops supports additional file types (currently takes everything else)
        return ImporterSelectionEnum.Hoops;
    }

    public static async Task<string> AcquireAndUnpackImporter(INetworkRequestImplementation nri, Product importerProduct, IProcessFeedback pf = null)
    {
        // Not supported
        if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            throw new ErrorInfo("Importer is only available on Windows.");

        var ver = importerProduct?.CurrentRelease?.Version;
        var url = importerProduct?.CurrentRelease?.Url;
        
        if (string.IsNullOrWhiteSpace(ver) || string.IsNullOrWhiteSpace(url))
            throw new ErrorInfo("No Downloadable Importer Available");

        // Stops repeated downloads of a version that already failed in this process.
        if (previouslyAttemptedDownloads.Contains(ver))
            throw new ErrorInfo("Importer not available due to previous failure to download it.");

        var tmpZipDestination = "";

        // Download progress covers 0 to 0.8 of the range, and unpacking covers the remaining 0.8
        // to 1.
        using (pf?.Progress.Push(new ProgressStep("Fetching", $"Downloading Importer Package {ver}", new (0f, 0.8f))))
        {
            // Compute a destination for the temp .zip file to use
            tmpZipDestination = CollabPaths.NewTemporaryFilePath(".zip");
            FileStream tmpZipStream = null;
            try
            {
                // Open it for write
                tmpZipStream = File.Create(tmpZipDestination);
                // Download into the zip file
                await Downloader.DoDownloadToStream(nri, url, tmpZipStream, pf);
            }
            catch (Exception e)
            {
                // Mark as total failure for this version
                previouslyAttemptedDownloads.Insert(ver);
                throw new ErrorInfo($"Error when downloading importer version {ver} from {url}: {e}");
            }
            finally
            {
                // The zip must be closed here, before UnZipTo opens it again.
                tmpZipStream?.Flush();
                tmpZipStream?.Dispose();
            }
        }

        var path = GetImporterPathForServerVersion(importerProduct);
        // Extracts into a sibling folder and then renames it, so the final path exists only once
        // it is complete.
        var pathUnpack = path + "_unpack";
        FileHelpers.EnsureDirectoryExists(pathUnpack);

        using (pf?.Progress.Push(new ProgressStep("Unpacking", "Extracting Importer Package", new (0.8f, 1f))))
        {
            ZipHelper.UnZipTo(tmpZipDestination, pathUnpack);
            Directory.Move(pathUnpack, path);
            return path;
        }
    }
    
    /// <summary>
    /// Any ProductId other than the two listed throws NotImplementedException, here and in
    /// GetImporterNameForSelection.
    /// </summary>
    private static string GetImporterPathForSelection(Product importerProduct)
    {
        switch (importerProduct.ProductId)
        {
            case "importer-secondary":
                return "ImporterHoops";
            case "importer":
                return "Importer";
            default:
                throw new NotImplementedException();
        }
    }
    
    private static string GetImporterNameForSelection(Product importerProduct)
    {
        switch (importerProduct.ProductId)
        {
            case "importer-secondary":
                return "-Secondary";
            case "importer":
                return "";
            default:
                throw new NotImplementedException();
        }
    }
}

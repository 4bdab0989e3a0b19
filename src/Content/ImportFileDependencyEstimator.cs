using System.Collections.Generic;
using System.IO;
using Velletra.Base.Core;
using Velletra.Base.Graphics;

namespace Velletra.Comm.Content;

// This class handles detecting additional files that may be needed when importing assets.  For example: OBJ files have
// the opportunity to use MTL to provide necessary rendering details, including references to potential textures.  Just
// importing the OBJ to POTT will not necessarily capture all details about the asset, so this instead injects
// those missing bits. 
public static class ImportFileDependencyEstimator
{
    
    public static List<string> GuessImportFileDependencies(string filename)
    {
        var ext = Path.GetExtension(filename);

        // Take a crack at parsing obj/mtl/etc.
        if (ext == ".obj" || ext == ".obt")
            return GuessObjFileDependencies(filename);

        return new List<string>();
    }

    /// <summary>
    /// The MTL file is expected next to the OBJ with the same base name, e.g. model.obj gives
    /// model.mtl.
    /// </summary>
    private static List<string> GuessObjFileDependencies(string filename)
    {
        var lst = new List<string>();

        // Only IOException is absorbed; the files gathered so far are still returned, and other
        // exception types reach the caller.
        try
        {
            // Simply replace the extension to guess location of the
            // material file
            var mtlFilepath = Path.ChangeExtension(filename, ".mtl");
            if (File.Exists(mtlFilepath))
            {
                // The MTL path is added before parsing, so it stays in the result even if reading
                // the materials fails.
                lst.Add(mtlFilepath);
                // Read the materials
                var materials = ObjLoader.ReadMaterialsMTL(mtlFilepath);
                if (materials != null)
                {
                    // A texture shared by several materials is added once per material, because
                    // the list is not de-duplicated.
                    foreach (var kvp in materials)
                    {
                        if (FindDependentFileIfExists(filename, kvp.Value.DiffuseTexture, out var diffFile))
                            lst.Add(diffFile);

                        if (FindDependentFileIfExists(filename, kvp.Value.AlphaTexture, out var alphaFile))
                            lst.Add(alphaFile);

                        if (FindDependentFileIfExists(filename, kvp.Value.AmbientTexture, out var ambFile))
                            lst.Add(ambFile);

                        if (FindDependentFileIfExists(filename, kvp.Value.BumpTexture, out var bumpFile))
                            lst.Add(bumpFile);

                        // Collect all files referenced by the materials
                        if (FindDependentFileIfExists(filename, kvp.Value.SpecularTexture, out var specFile))
                            lst.Add(specFile);
                    }
                }
            }
        }
        catch (IOException)
        {
            DebugOutput.Info("Error while determining OBJ file dependencies; Ignored.");
        }
        
        return lst;
    }

    /// <summary>
    /// Returns false with foundAt null for a null or blank reference, or when the search finds no
    /// file.
    /// </summary>
    private static bool FindDependentFileIfExists(string srcFilename, string referenceFilename, out string foundAt)
    {
        if (string.IsNullOrWhiteSpace(referenceFilename))
        {
            foundAt = null;
            return false;
        }
        
        // It's best to assume that the reference file is located
        // next to the primary file (same folder), expect if a rooted
        // path was explicitly given.
        foundAt = FileHelpers.SearchForFileGivenAnchorAndTargetPaths(srcFilename, referenceFilename);
        return foundAt != null;
    }
}

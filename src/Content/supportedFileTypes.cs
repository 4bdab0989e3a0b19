/*
 * Central lists of file extensions the client recognises, grouped by how the content is handled.
 * Helpers classify a file name by its extension, tell whether a model format is in the
 * HoopsImporterFileTypes list, and build file dialog filter strings. Classification lowercases the
 * name and tests an ordered chain of lists, so the first list that matches decides the category.
 * Multi-part extensions such as .prt.1 are matched through a second extension made from everything
 * after the first dot.
 */
using Velletra.Base.Collections;
using System.Linq;

namespace Velletra.Comm.Content
{
    public static class SupportedFileTypes
    {
         public static string[] Images = new[] { ".jpg", ".jpeg", ".png", ".webp"};
         /// <summary>
         /// Because this is a property, a new array is built on each access; the same holds for
         /// AllImageTypes and AllHoloTypes.
         /// </summary>
         public static string[] ImagesAndGif => Images.And(".gif").ToArray();
         public static string[] Text = new[] { ".txt", ".log" };

         public static string[] OpaqueTextures = new[] {
             ".jpg", ".jpeg"
         };
         public static string[] TransparentTextures = new[] {
             ".png", ".bmp", ".tiff", ".tga", ".exif", ".webp"
         };
         /// <summary>
         /// Static field initializers run in textual order, so arrays concatenated here, in
         /// AllImportableObjects and in AllPlaceable must be declared above them or they would
         /// still be null.
         /// </summary>
         public static string[] Textures = Enumerable.Concat(OpaqueTextures, TransparentTextures).ToArray();

         public static string[] PageContent = new[]
         {
             ".pdf"
         };

         public static string[] ProcessedVideoContent = new[]
         {
             ".mp4", ".mov"
         };

         public static string[] ProcessedObjects = new[]
         {
             ".holo"
         };

         public static string[] MaterialObjects = new[]
         {
             ".holomat"
         };

         public static string[] EnvironmentContent = new[]
         {
             ".holoenv", ".hdr", ".exr"
         };

         public static string[] SimLabImporterFileTypes = new[]
         {
             ".fbx", ".sim",
             ".obj", ".sldprt", ".sldasm",
             ".dwf", ".dwfx", ".dwg", ".dxf", ".stl", ".3ds", ".dae", ".gltf", ".glb",
             ".skp", ".3dm",
             ".stp", ".step", ".igs", ".iges", ".usd", ".usdz"
         };

         public static string[] HoopsImporterFileTypes = new[]
         {
             ".par", ".x_t", ".iam", ".ipt", ".jt", ".catpart", ".asm",
             ".prt", ".prt.1", ".prt.2", ".prt.3", ".prt.4", ".prt.5", ".prt.6", ".prt.7", ".prt.8", ".prt.9",
             ".asm.1", ".asm.2", ".asm.3", ".asm.4", ".asm.5", ".asm.6", ".asm.7", ".asm.8", ".asm.9"
         };

         public static string[] LightingFileTypes = new[]
         {
             ".exr", ".hdr",
         };

         public static string[] ScriptTypes = new[]
         {
             ".js", ".hs"
         };

         public static string[] AllImportableObjects = Enumerable.Concat(SimLabImporterFileTypes, HoopsImporterFileTypes).ToArray();
         public static string[] AllImageTypes => Enumerable.Concat(ImagesAndGif, LightingFileTypes).ToArray();
         public static string[] AllHoloTypes => Enumerable.Concat(ProcessedObjects, MaterialObjects).ToArray();

         // Placeable files are files that can be dropped into a room and create an object.
         public static string[] AllPlaceable = Enumerable.Concat(
                     Enumerable.Concat(
                         Enumerable.Concat(
                             Enumerable.Concat(
                                 Enumerable.Concat(
                                     Images, PageContent),
                                 ProcessedObjects),
                             MaterialObjects),
                         ProcessedVideoContent),
                     ScriptTypes)
                 .ToArray();

         public enum FileTypeCategoryEnum
         {
             Unknown,
             Image,
             Text,
             Texture,
             Object,
             ProcessedObject,
             Material,
             EnvironmentContent,
             PageContent,
             ProcessedVideoContent,
             Lighting,
             None,
             Undetermined,
             Script

         }

         /// <summary>
         /// Returns Unknown for null or empty names and for any extension not in the tested lists;
         /// otherwise the result is Image, Texture, PageContent, ProcessedObject, Material, Object,
         /// ProcessedVideoContent or Script.
         /// </summary>
         public static FileTypeCategoryEnum GetFileCategory(string filename)
         {
             if (string.IsNullOrEmpty(filename))
             {
                 return FileTypeCategoryEnum.Unknown;
             }

             var ext = System.IO.Path.GetExtension(filename.ToLowerInvariant());
             // For example, "Gear.PRT.1" gives ext ".1" but ext2 ".prt.1", while "my.part.stl"
             // gives ext ".stl" and ext2 ".part.stl"; ext handles ordinary names and ext2 handles
             // multi-part extensions.
             var ext2 = "." + string.Join(".", filename.ToLowerInvariant().Split('.').Skip(1).ToArray());
            // ImagesAndGif is tested before Textures, so .png, .jpg, .jpeg and .webp come out as
            // Image; only .bmp, .tiff, .tga and .exif reach Texture.
            if ( ImagesAndGif.Contains(ext) )
                return FileTypeCategoryEnum.Image;
             else if (LightingFileTypes.Contains(ext))
                 return FileTypeCategoryEnum.Image;
             else if (Textures.Contains(ext))
             {
                 return FileTypeCategoryEnum.Texture;
             }
             else if (PageContent.Contains(ext))
             {
                 return FileTypeCategoryEnum.PageContent;
             }
             else if (ProcessedObjects.Contains(ext))
             {
                 return FileTypeCategoryEnum.ProcessedObject;
             }
             else if (MaterialObjects.Contains(ext))
             {
                 return FileTypeCategoryEnum.Material;
             }
             else if (LightingFileTypes.Contains(ext))
             {
                 return FileTypeCategoryEnum.Image;
             }
             else if (AllImportableObjects.Contains(ext) || AllImportableObjects.Contains(ext2))
             {
                 return FileTypeCategoryEnum.Object;
             }
             else if (ProcessedVideoContent.Contains(ext))
             {
                 return FileTypeCategoryEnum.ProcessedVideoContent;
             }
             else if (ScriptTypes.Contains(ext))
             {
                 return FileTypeCategoryEnum.Script;
             }
             else
             {
                 return FileTypeCategoryEnum.Unknown;
             }

         }

         /// <summary>
         /// Uses the same ext/ext2 pair as GetFileCategory; for example, "bracket.x_t" and
         /// "shaft.prt.2" return true, and "model.fbx" returns false.
         /// </summary>
         public static bool GetImportableTypeRequiresHoops(string filename)
         {
             if (string.IsNullOrEmpty(filename))
             {
                 return false;
             }

             var ext = System.IO.Path.GetExtension(filename.ToLowerInvariant());
             var ext2 = "." + string.Join(".", filename.ToLowerInvariant().Split('.').Skip(1).ToArray());
             if (HoopsImporterFileTypes.Contains(ext) || HoopsImporterFileTypes.Contains(ext2))
             {
                 return true;
             }
             else
             {
                 return false;
             }
         }

         /// <summary>
         /// True for any name GetFileCategory places in a category other than Unknown, so an empty
         /// name is unsupported.
         /// </summary>
         public static bool IsTypeSupported(string filename)
         {
             return GetFileCategory(filename) != FileTypeCategoryEnum.Unknown;
         }

         /// <summary>
         /// Builds a filter of description|pattern pairs: first "All Supported Files" with every
         /// placeable pattern joined by semicolons, then "All Files|*.*", then one pair per
         /// extension, such as ".jpg|*.jpg".
         /// </summary>
         public static string GetSupportedObjectTypesFileDialogFilter()
         {
             return "All Supported Files|" + string.Join(";", AllPlaceable.Select(ot => "*" + ot)) + "|All Files|*.*|" +
                    string.Join("|", AllPlaceable.Select(ot => ot + "|*" + ot));
         }

         /// <summary>
         /// Same layout as the placeable filter, but lists the model formats from
         /// AllImportableObjects.
         /// </summary>
         public static string GetSupportedImportTypesFileDialogFilter()
         {
             return "All Supported Files|" + string.Join(";", AllImportableObjects.Select(ot => "*" + ot)) + "|All Files|*.*|" +
                    string.Join("|", AllImportableObjects.Select(ot => ot + "|*" + ot));
         }
    }
}

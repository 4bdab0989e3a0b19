using System;
using System.Collections.Generic;
using System.IO;
using Velletra.Comm;
using Velletra.Comm.Content;
using Xunit;
using static Velletra.Comm.Content.SupportedFileTypes;

namespace Velletra.Tests
{
    /// <summary>
    /// The local content jobs: zips, file-type rules of the importer, the caches.
    /// </summary>
    public class ContentTests : IDisposable
    {
        readonly string dir = Directory.CreateTempSubdirectory("velletra-content").FullName;

        public void Dispose() => Directory.Delete(dir, true);

        string Write(string name, string text)
        {
            var path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ZipIsMadeAndReadBackAndEntriesOutsideTheTargetAreRefused()
        {
            var zip = new MemoryStream();
            ZipHelper.ZipFilesToStream([new ZipHelper.FilePair { fullPath = Write("a.txt", "alpha"), zipEntryName = "sub/a.txt" }], dir, zip);
            zip.Position = 0;

            Assert.True(ZipHelper.UnZipTo(zip, Path.Combine(dir, "out")));
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(dir, "out", "sub", "a.txt")));

            var evil = new MemoryStream();
            ZipHelper.ZipFilesToStream([new ZipHelper.FilePair { fullPath = Write("b.txt", "beta"), zipEntryName = "../b.txt" }], dir, evil);
            evil.Position = 0;
            Assert.Throws<InvalidDataException>(() => ZipHelper.UnZipTo(evil, Path.Combine(dir, "out")));
        }

        [Fact]
        public void FileTypesChooseCategoryAndImporter()
        {
            Assert.Equal(FileTypeCategoryEnum.Image, GetFileCategory("Photo.JPG"));
            Assert.Equal(FileTypeCategoryEnum.Texture, GetFileCategory("wall.tga"));
            Assert.Equal(FileTypeCategoryEnum.Object, GetFileCategory("gear.prt.3"));
            Assert.Equal(FileTypeCategoryEnum.Unknown, GetFileCategory("notes.docx"));
            Assert.True(GetImportableTypeRequiresHoops("gear.prt.3"));

            Assert.Equal(ImporterHelper.ImporterSelectionEnum.Simlab, ImporterHelper.ChooseImporterForFile("wall.tga"));
            Assert.Equal(ImporterHelper.ImporterSelectionEnum.Simlab, ImporterHelper.ChooseImporterForFile("chair.OBJ"));
            Assert.Equal(ImporterHelper.ImporterSelectionEnum.Hoops, ImporterHelper.ChooseImporterForFile("gear.jt"));
        }

        [Fact]
        public void ObjImportBringsItsMaterialFileAndTheTexturesThatExist()
        {
            var obj = Write("chair.obj", "mtllib chair.mtl");
            var mtl = Write("chair.mtl", "newmtl wood\nmap_Kd textures/wood.png\nmap_Bump missing.png\n");
            Directory.CreateDirectory(Path.Combine(dir, "textures"));
            var wood = Write("textures/wood.png", "");

            Assert.Equal(new List<string> { mtl, wood }, ImportFileDependencyEstimator.GuessImportFileDependencies(obj));
        }
    }
}

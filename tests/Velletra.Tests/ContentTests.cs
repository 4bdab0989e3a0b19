/*
 * Tests the SDK's content helpers: zipping and unzipping, file-type and importer rules, finding an
 * OBJ file's dependencies, the server content and thumbnail caches against a local server,
 * co-presence records, and the room journal cache. Each test gets its own temporary folder, which
 * Dispose deletes. Tests that use CollabPaths point it at that folder, so the collection runs
 * without parallelism because those paths are global.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Velletra.Base.ProcessSys;
using Velletra.Comm;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using Velletra.Server;
using Xunit;
using Float3 = Velletra.Base.Math.Float3;
using Timestamp = Google.Protobuf.WellKnownTypes.Timestamp;
using RestApiEndpoint = Velletra.Comm.RestApiEndpoint;
using static Velletra.Comm.Content.SupportedFileTypes;

namespace Velletra.Tests
{
    /// <summary>
    /// The content jobs: the server content and thumbnail caches, co-presence records, zips, the
    /// importer's file-type rules. Alone, as CollabPaths (the caches' temporary files) is global.
    /// </summary>
    [Collection(nameof(ContentTests))]
    public class ContentTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test, because xUnit creates an instance for each test.
        /// </summary>
        readonly string dir = Directory.CreateTempSubdirectory("velletra-content").FullName;

        public void Dispose() => Directory.Delete(dir, true);

        /// <summary>
        /// The definition that the Collection attribute names. DisableParallelization keeps this
        /// collection from running alongside any other.
        /// </summary>
        [CollectionDefinition(nameof(ContentTests), DisableParallelization = true)]
        public class Alone { }

        /// <summary>
        /// Writes text under the test folder and returns the full path. A name that contains a
        /// folder needs that folder to exist first.
        /// </summary>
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

            // The folder in the entry name, sub, is created under the target on extraction.
            Assert.True(ZipHelper.UnZipTo(zip, Path.Combine(dir, "out")));
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(dir, "out", "sub", "a.txt")));

            var evil = new MemoryStream();
            ZipHelper.ZipFilesToStream([new ZipHelper.FilePair { fullPath = Write("b.txt", "beta"), zipEntryName = "../b.txt" }], dir, evil);
            evil.Position = 0;
            // An entry named ../b.txt would land outside the out folder, so extraction throws
            // instead of returning false.
            Assert.Throws<InvalidDataException>(() => ZipHelper.UnZipTo(evil, Path.Combine(dir, "out")));
        }

        [Fact]
        public void FileTypesChooseCategoryAndImporter()
        {
            Assert.Equal(FileTypeCategoryEnum.Image, GetFileCategory("Photo.JPG"));
            Assert.Equal(FileTypeCategoryEnum.Texture, GetFileCategory("wall.tga"));
            // Neither letter case nor the trailing .3 after .prt stops a type from being
            // recognised.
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

            // Only the material file named by mtllib and the texture that exists on disk come
            // back, as full paths in that order; missing.png is dropped.
            Assert.Equal(new List<string> { mtl, wood }, ImportFileDependencyEstimator.GuessImportFileDependencies(obj));
        }

        /// <summary>
        /// Matches the reader callback the cache calls with the object's info, the response stream,
        /// its length and progress feedback. It reads exactly len bytes and ignores the other
        /// arguments.
        /// </summary>
        internal static async Task<byte[]> ReadAll(UploadObjectInfo uoi, Stream s, long len, IProcessFeedback pf)
        {
            var bytes = new byte[len];
            await s.ReadExactlyAsync(bytes);
            return bytes;
        }

        [Fact]
        public async Task ContentAndThumbnailAreCachedOnDiskAndServedWithoutASecondDownload()
        {
            await using var server = await StandInServer.StartAsync();
            var store = server.Services.GetRequiredService<Store>();
            var stored = store.Objects["obj-readme"];
            // Uses the canonical asset's URL as the thumbnail, with the MD5 of its stored bytes,
            // so the thumbnail is those encrypted bytes as they are.
            stored.Info.thumbnail = new ObjectContentInfo { url = stored.Info.assets[0].url, md5Hash = ContentHash.Md5BytesToString(MD5.HashData(stored.Data)) };
            CollabPaths.SetPathsFromCommonRoot(dir);
            var cache = new ServerContentCacheManager(new FrameworkNetworkRequestImplementation());
            cache.OverrideCacheLocation(dir);
            // A guest token issued by the store is enough to read the object.
            cache.SetEndpoint(RestApiEndpoint.ParseFromHostname(server.Urls.First()).WithAuthorization(store.IssueToken("guest", "u1")));
            async Task<string> Text() => Encoding.UTF8.GetString(await cache.GetAndDecryptObject("obj-readme", ObjectAssetCategoryEnum.Canonical, ReadAll));
            async Task<byte[]> Thumbnail() => await cache.GetObjectThumbnail(await cache.GetObjectMetadata("obj-readme"), ReadAll);

            Assert.Equal("Hello from the stand-in server.", await Text());
            var thumbnail = await Thumbnail();
            Assert.Equal(stored.Data, thumbnail);

            stored.Data[0] ^= 1; // a second download would fail its MD5 check
            Assert.Equal("Hello from the stand-in server.", await Text());
            // Both reads still give the first results, which shows they came from the disk cache
            // and not from the changed server bytes.
            Assert.Equal(thumbnail, await Thumbnail());

            stored.Info.thumbnail.md5Hash = ContentHash.Md5BytesToString(MD5.HashData(stored.Data)); // a new thumbnail misses
            // The thumbnail is downloaded again and now equals the flipped bytes, which match the
            // new MD5.
            Assert.Equal(stored.Data, await Thumbnail());
        }

        [Fact]
        public void CoPresenceRecordIsWrittenAndReadBack()
        {
            var record = new CoPresenceRecord { AppearanceInfo = new UserProfileInfo { ScreenName = "Ann" } };
            // Scale and head position are read back below to check that they survive the protobuf
            // round trip.
            record.AppendEntry(new CoPresenceLive { FromConnectionId = "c1", Scale = 2, Head = new AvatarTransformLive(new Float3(1, 2, 3), new Float3(0, 0, 0)) });
            var file = Path.Combine(dir, "record.json");

            CoPresenceRecordSerializer.SaveToFile(record, file);
            var back = CoPresenceRecordSerializer.LoadFromFile(file);

            Assert.Equal("Ann", back.AppearanceInfo.ScreenName);
            // The timestamp that AppendEntry gave the entry is kept through the file.
            Assert.Equal(record.Entries[0].timeStamp, back.Entries[0].timeStamp);
            var entry = CoPresenceLive.FromPb(back.Entries[0].data);
            Assert.Equal("c1", entry.FromConnectionId);
            Assert.Equal(2f, entry.Scale);
            Assert.Equal(2f, entry.Head.Position.Y);
        }

        [Fact]
        public void CoPresenceReceivedWithoutLocationsIsRecorded()
        {
            // Root and left controller are present but carry no transform, as in a received
            // message that has no locations.
            var received = CoPresenceLive.FromPb(new EvCopresence { V3 = new EvCopresence.Types.V3 { FromConnectionId = "c1", Root = new AvatarRootV3(), LeftController = new AvatarControllerV3() } });
            var record = new CoPresenceRecord();

            record.AppendEntry(received);

            var entry = CoPresenceLive.FromPb(record.Entries[0].data);
            // Appending did not fail, and the missing transforms read back as null and not as a
            // zero transform.
            Assert.Null(entry.BodyRoot.transform);
            Assert.Null(entry.LeftCtrl.transform);
        }

        [Fact]
        public void JournalCacheKeepsOneEntryPerIdAndStartsAgainAfterACorruptFile()
        {
            CollabPaths.SetPathsFromCommonRoot(dir);
            var cache = new ServerJournalCache();
            cache.OverrideCachePath(dir);
            Journal Entries(params string[] ids)
            {
                var j = new Journal();
                j.Entries.AddRange(ids.Select(id => new JournalEntry { Id = id }));
                return j;
            }

            // Id b comes in both appends before the first conclude, yet the read shows it once, in
            // the order first seen.
            cache.NoteAppendToJournalCache("r1", Entries("a", "b"), null);
            cache.NoteAppendToJournalCache("r1", Entries("b"), null);
            cache.ConcludeAppendsToJournalCache("r1", new Timestamp(), "v1");
            cache.NoteAppendToJournalCache("r1", Entries("c"), null);
            cache.ConcludeAppendsToJournalCache("r1", new Timestamp(), "v2");
            Assert.Equal(new[] { "a", "b", "c" }, cache.ReadJournalCache("r1").Entries.Select(e => e.Id));

            // Overwrites the cache file, which the cache keeps under the room id in its cache
            // path, with text that does not parse.
            Write("r1", "not a journal");
            cache.NoteAppendToJournalCache("r1", Entries("d"), null);
            cache.ConcludeAppendsToJournalCache("r1", new Timestamp(), "v3");
            // The unreadable file is dropped, and the cache starts again from the new append
            // alone.
            Assert.Equal(new[] { "d" }, cache.ReadJournalCache("r1").Entries.Select(e => e.Id));
        }
    }
}

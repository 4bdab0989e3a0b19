/*
 * Unit tests for small base utilities, each self-contained. The tests cover key and IV derivation
 * checked against fixed expected bytes, the thread scheduler's run order and task removal, a
 * versioned list written and read back through raw binary streams, and the session file writer's
 * success flag. No state is shared between tests: each builds its own scheduler, stream or
 * temporary directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Velletra.Base.Net;
using Velletra.Base.Scheduler;
using Velletra.Base.Serialization;
using Velletra.Base.Versioning;
using Velletra.Comm.Comm.RestApi;
using Xunit;

namespace Velletra.Tests
{
    public class BaseTests
    {
        [Fact]
        public void ContentKeyAndIvMatchOpenSsl()
        {
            // openssl enc -aes-256-cbc -nosalt -k PASS -P -md md5
            var bytes = new OpenSslCompatDeriveBytes("PASS", null, "MD5", 1).GetBytes(20 * 8);

            // Bytes 0 to 31 of the derived stream are the key.
            Assert.Equal("7A95BF926A0333F57705AEAC07A362A2DAEA958C0A0CF8E1E2843B62B127F809", Convert.ToHexString(bytes, 0, 32));
            // Bytes 32 to 47 are the IV, taken straight after the key from the same stream.
            Assert.Equal("BDCB8EB73F35CCFC4E90D177D2A64094", Convert.ToHexString(bytes, 32, 16));
        }

        [Fact]
        public void SchedulerRunsQueuedThenTimedTasksOnItsThreadAndSkipsRemovedOnes()
        {
            var scheduler = new ThreadScheduler("test");
            var ran = new List<string>();
            var done = new ManualResetEventSlim();

            // Has the longest delay, so it should run last; it signals done so the test knows the
            // scheduler has worked through everything before it.
            scheduler.InsertTask(0.2, () => { ran.Add("timed"); done.Set(); }, "timed");
            // Has a shorter delay than the timed task, so it would run before it if it were not
            // removed on the next lines.
            var removed = scheduler.InsertTask(0.1, () => ran.Add("removed"), "removed");
            // Runs on the scheduler's thread, so the assertion inside it passes there.
            scheduler.InsertTaskImmediate(() => { scheduler.AssertIsInSchedulerThread(); ran.Add("queued"); }, "queued");
            // Removed before its delay runs out, so "removed" must never appear in ran.
            scheduler.RemoveTask(removed);

            Assert.True(done.Wait(5000));
            // The queued task comes first and the removed task is absent.
            Assert.Equal(new[] { "queued", "timed" }, ran);
            // Called from the test thread, which is not the scheduler thread, so the assertion
            // throws.
            Assert.Throws<InvalidOperationException>(() => scheduler.AssertIsInSchedulerThread());
        }

        [Fact]
        public void VersionedListRoundTripsThroughRawBinaryStreams()
        {
            var stream = new MemoryStream();
            var writer = new RawBinaryWriter(stream, Encoding.UTF8);
            // The version scope wraps only the list write.
            using (VersionedBinaryCommon.PushVersion(writer, new Version(0, 2)))
                BinaryStreamHelpers.WriteList(new List<ErrorInfo> { new ErrorInfo("E1", "first"), new ErrorInfo("E2", "second") }, writer);
            // Flushed before rewinding, so every written byte is in the stream when the reader
            // starts.
            writer.Flush();

            stream.Position = 0;
            var reader = new RawBinaryReader(stream, Encoding.UTF8);
            List<ErrorInfo> read;
            // Called with no version, unlike the writer; the checks below show the reader gets 0.2
            // back from the stream.
            using (VersionedBinaryCommon.PushVersion(reader))
            {
                Assert.True(VersionedBinaryCommon.VersionAtOrAbove(reader, new Version(0, 2)));
                Assert.False(VersionedBinaryCommon.VersionAtOrAbove(reader, new Version(0, 3)));
                BinaryStreamHelpers.ReadList(out read, reader);
            }

            Assert.Equal(new[] { "E1", "E2" }, read.ConvertAll(e => e.code));
            Assert.Equal("second", read[1].message);
            // Position equal to Length shows the reader consumed every byte the writer produced,
            // with none left over.
            Assert.Equal(stream.Length, stream.Position);
        }

        [Fact]
        public void SessionFileWriteReportsWhetherItSaved()
        {
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var info = new Velletra.Comm.CollabSessionFileInfo { server = "s", session = "x" };

            // The directory does not exist yet, so the write reports false instead of throwing.
            Assert.False(Velletra.Comm.CollabSessionFile.WriteFile(info, Path.Combine(dir, "session.json")));
            Directory.CreateDirectory(dir);
            Assert.True(Velletra.Comm.CollabSessionFile.WriteFile(info, Path.Combine(dir, "session.json")));
            Assert.Equal("x", Velletra.Comm.CollabSessionFile.ReadFile(Path.Combine(dir, "session.json")).session);
            // Removes the temporary directory and the session file in it.
            Directory.Delete(dir, true);
        }
    }
}

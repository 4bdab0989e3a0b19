/*
 * Keeps an on-disk cache of server journals, one file per cache key, where the key encodes the
 * room and the property filter. Each file holds the magic word, a protobuf Timestamp as seconds
 * and nanos, a length-prefixed journal identifier, a separator, a 32-bit byte count and the
 * serialized Journal. Callers buffer incoming journals and removals with NoteAppendToJournalCache,
 * then ConcludeAppendsToJournalCache merges them with any existing file and rewrites it. The
 * lookup method reads only the header, ReadJournalCache reads the whole journal, and unreadable
 * files are deleted.
 */
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Comm.Comm.LiveTypes;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IO = System.IO;

namespace Velletra.Comm.Content
{
    public class ServerJournalCache
    {
        public ServerJournalCache()
        {
            // OverrideCachePath can replace this root; paths are built from it at each call, so
            // later calls use the new root.
            cacheRoot = IO.Path.Combine(CollabPaths.DownloadCachePath, "journal");
        }
        private string cacheRoot;

        public void OverrideCachePath(string cachePath)
        {
            cacheRoot = cachePath;
        }

        /// <summary>
        /// Written first in every file and checked by both readers; on a mismatch, both readers
        /// delete the file.
        /// </summary>
        const long CACHEFILE_MAGICWORD = 3848337687937596672;
        /// <summary>
        /// Written between the header and the journal bytes; only ReadJournalCache checks it.
        /// </summary>
        const long CACHEFILE_SEPARATOR = 3848337687937596672;

        /// <summary>
        /// Keys are used directly as file names under the cache root. For example, room "r1"
        /// unfiltered gives "r1-unfilt"; otherwise the included paths ["a","b"] are joined to "a,b"
        /// and hashed, the excluded paths likewise, giving r1-&lt;hash&gt;-&lt;hash&gt;. A null
        /// list hashes the same as an empty one.
        /// </summary>
        public string GetCacheKeyForRoomAndFilter(string roomId, Velletra.Comm.Comm.LiveTypes.JournalRequestInfo? req)
        {
            req = req ?? new Velletra.Comm.Comm.LiveTypes.JournalRequestInfo();
            if (req.Unfiltered)
                return roomId + "-unfilt";

            // string.GetHashCode is not guaranteed stable across processes or runtimes, so a key
            // may not match a file written earlier.
            return $"{roomId}-{string.Join(",", req.PropertyPathsIncluded?.ToArray() ?? Array.Empty<string>()).GetHashCode()}-{string.Join(",", req.PropertyPathsExcluded?.ToArray() ?? Array.Empty<string>()).GetHashCode()}";
        }

        // First return value is journal version ident, second is journal timestamp.
        public Tuple<string, Timestamp>? LookupCachedIdentAndTimestampForCacheKey(string cacheKey)
        {
            string path = IO.Path.Combine(cacheRoot, cacheKey);
            if ( !IO.File.Exists(path) )
            {
                DebugOutput.Info("JournalCache: LookupIdents for " + cacheKey + " => none");
                return null;
            }

            try
            {
                using var ifs = IO.File.OpenRead(path);
                var br = new IO.BinaryReader(ifs, Encoding.UTF8);
                if (br.ReadInt64() != CACHEFILE_MAGICWORD)
                {
                    // No good data here.
                    ifs.Close();
                    // The stream is closed first because the file is still held open through ifs,
                    // and deleting an open file can fail on Windows.
                    IO.File.Delete(path);
                    return null;
                }
                long seconds = br.ReadInt64();
                int nanos = br.ReadInt32();
                var ts = new Timestamp() { Seconds = seconds, Nanos = nanos };
                string journalIdent = br.ReadString();

                DebugOutput.Info($"JournalCache: LookupIdents for {cacheKey} => ({journalIdent}, {ts.ToDateTime()})");

                return Tuple.Create(journalIdent, ts);
            }
            catch (IO.IOException ioexn)
            {
                // Truncated files land here too, because EndOfStreamException derives from
                // IOException; other exception types propagate to the caller.
                DebugOutput.Log($"Error while scanning journal cache file with key {cacheKey}: {ioexn}");
                try
                {
                    IO.File.Delete(path);
                }
                catch (Exception deleteExn)
                {
                    DebugOutput.Log($"Failed to delete journal cache file after previous exception: {deleteExn}");
                }
                return null;
            }
        }

        /// <summary>
        /// Any failure is logged and swallowed, so callers cannot tell whether the entry still
        /// exists.
        /// </summary>
        public void FlushCache(string cacheKey)
        {
            try
            {
                DebugOutput.Info("JournalCache: Flush entry " + cacheKey);
                string path = IO.Path.Combine(cacheRoot, cacheKey);
                if (IO.File.Exists(path))
                {
                    IO.File.Delete(path);
                }
            }
            catch (Exception ex)
            {
                DebugOutput.Log($"Error flushing journal cache file '{cacheKey}': {ex}");
            }
        }

        /// <summary>
        /// Pending changes for one cache key: entry ids to drop from the cached journal, and
        /// journals whose entries will be merged in.
        /// </summary>
        private class NotedJournalCacheUpdates
        {
            public Set<string> removals = new Set<string>();
            public List<Velletra.Comm.Comm.LiveTypes.Journal> journals = new List<Comm.LiveTypes.Journal>();
        }
        Dictionary<string, NotedJournalCacheUpdates> inprogressCacheUpdates = new Dictionary<string, NotedJournalCacheUpdates>();

        /// <summary>
        /// Can be called repeatedly for the same key. Removals gather in a set, so a repeated id is
        /// stored once, and journals are kept in call order. Either argument may be null.
        /// </summary>
        public void NoteAppendToJournalCache(string cacheKey, Velletra.Comm.Comm.LiveTypes.Journal? j, string[]? removals)
        {
            if (!inprogressCacheUpdates.TryGetValue(cacheKey, out var ncu))
            {
                ncu = new NotedJournalCacheUpdates();
                inprogressCacheUpdates.Add(cacheKey, ncu);
            }

            if (removals != null)
                foreach (var r in removals)
                    ncu.removals.Insert(r);
            if (j != null)
                ncu.journals.Add(j);
        }

        public void ConcludeAppendsToJournalCache(string cacheKey, Timestamp newtimestamp, string journalIdent)
        {
            // With nothing noted for the key, the file is left untouched, including its timestamp
            // and identifier.
            if ( !inprogressCacheUpdates.TryGetValue(cacheKey, out var icu) )
            {
                DebugOutput.Info("ConcludeAppendsToJournalCache: No updates to aggregate and store.");
                return;
            }

            // The buffer is removed before any file work, so if writing throws, the noted updates
            // are lost rather than kept for a retry.
            inprogressCacheUpdates.Remove(cacheKey);

            string path = IO.Path.Combine(cacheRoot, cacheKey);
            Velletra.Base.Core.FileHelpers.EnsureDirectoryExists(cacheRoot);
            // For a new file, journals are flattened in noted order and the first entry seen for
            // each id wins; for example, journals [e1,e2] then [e2,e3] store e1, e2, e3.
            if ( !IO.File.Exists(path) )
            {
                DebugOutput.Info($"AppendToJournalCache: new file @{path} time {newtimestamp.ToDateTime()}");
                using var ofs = IO.File.OpenWrite(path);
                using var bw = new IO.BinaryWriter(ofs, Encoding.UTF8);
                bw.Write(CACHEFILE_MAGICWORD);
                bw.Write(newtimestamp.Seconds);
                bw.Write(newtimestamp.Nanos);
                bw.Write(journalIdent);
                var j = new Comm.LiveTypes.Journal();
                var seenIds = new HashSet<string>();
                foreach ( var jtoappend in icu.journals )
                    foreach ( var e in jtoappend.Entries )
                        if ( seenIds.Add(e.Id) )
                            j.Entries.Add(e);
                bw.Write(CACHEFILE_SEPARATOR);
                byte[] jbuf = j.ToByteArray();
                bw.Write(jbuf.Length);
                bw.Write(jbuf);
            }
            else
            {
                DebugOutput.Info($"AppendToJournalCache: append section @{path} time {newtimestamp.ToDateTime()}");
                // For an existing file, a null from ReadJournalCache (missing or unreadable file)
                // is treated as an empty journal before the noted removals are filtered out.
                var entries = (ReadJournalCache(cacheKey) ?? new Comm.LiveTypes.Journal()).Entries.ToList();
                if (icu.removals.Count > 0)
                    entries = entries.Where(e => !icu.removals.Contains(e.Id)).ToList();
                var entriesMap = new Dictionary<string, Comm.LiveTypes.JournalEntry>();
                foreach (var e in entries)
                    entriesMap.Add(e.Id, e);
                // Cached entries win over noted ones with the same id: a cached e1 stays as it
                // was, while a noted e4 is added.
                foreach ( var j in icu.journals )
                    foreach ( var e in j.Entries )
                        if ( !entriesMap.ContainsKey(e.Id) )
                            entriesMap.Add(e.Id, e);
                var mergedJournal = new Comm.LiveTypes.Journal();
                mergedJournal.Entries.AddRange(entriesMap.Values);

                // FileMode.Create truncates, so the whole file is rewritten with the new timestamp
                // and identifier instead of being appended to.
                using var ofs = IO.File.Open(path, IO.FileMode.Create);
                using var bw = new IO.BinaryWriter(ofs, Encoding.UTF8);
                bw.Write(CACHEFILE_MAGICWORD);
                bw.Write(newtimestamp.Seconds);
                bw.Write(newtimestamp.Nanos);
                bw.Write(journalIdent);

                byte[] jbuf = mergedJournal.ToByteArray();
                bw.Write(CACHEFILE_SEPARATOR);
                bw.Write(jbuf.Length);
                bw.Write(jbuf);
            }
        }

        /// <summary>
        /// Returns null when the file is missing, has the wrong magic word or separator, or cannot
        /// be read or parsed.
        /// </summary>
        public Velletra.Comm.Comm.LiveTypes.Journal? ReadJournalCache(string cacheKey)
        {
            string path = IO.Path.Combine(cacheRoot, cacheKey);
            if ( !IO.File.Exists(path) )
                return null;
            try
            {
                using var ifs = IO.File.OpenRead(path);
                var br = new IO.BinaryReader(ifs, Encoding.UTF8);
                if ( br.ReadInt64() != CACHEFILE_MAGICWORD )
                {
                    // No good data here.
                    ifs.Close();
                    IO.File.Delete(path);
                    return null;
                }

                long seconds = br.ReadInt64();
                int nanos = br.ReadInt32();
                string journalIdent = br.ReadString();
                DebugOutput.Info($"ServerJournalCache: reading journal @{path} time {(new Timestamp() {Seconds=seconds,Nanos=nanos}.ToDateTime())}, ident {journalIdent}");

                // Unlike the other failures here, a bad separator returns null without deleting
                // the file.
                long separator = br.ReadInt64();
                if ( separator != CACHEFILE_SEPARATOR )
                {
                    DebugOutput.Log("Invalid journal cache file.");
                    return null;
                }

                int jlength = br.ReadInt32();
                byte[]? jbuf = br.ReadBytes(jlength);
                var j = Velletra.Comm.Comm.LiveTypes.Journal.Parser.ParseFrom(jbuf);
                DebugOutput.Info($"ServerJournalCache: read journal section length {jlength}, {j.Entries.Count} entries");
                return j;
            }
            catch ( Exception ex )
            {
                // Any exception lands here, including a protobuf parse failure. ifs was disposed
                // on leaving the try block, so the file can be deleted.
                IO.File.Delete(path);
                DebugOutput.Log($"Error while scanning journal cache file with key {cacheKey}: {ex}");
                return null;
            }
        }
    }
}

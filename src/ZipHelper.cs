namespace Velletra.Comm
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using ICSharpCode.SharpZipLib.Zip;
    using ICSharpCode.SharpZipLib.Core;

    using Velletra.Base.Core;

    public static class ZipHelper
    {
        public class FilePair
        {
            /// <summary>
            /// Full path of the file to be zipped
            /// </summary>
            public string fullPath;

            /// <summary>
            /// The path to be entered into the zip
            /// </summary>
            public string zipEntryName;
        }

        /// <summary>
        /// Provide a collection of FilePair objects that represents all the files to be zipped. The FilePair's fields are "fullPath" for the full file path to be added to the zip, and "zipEntryName". The zipEntryName is the name that the file will have internal to the zip file. The zipEntryName path is the "root" path.
        /// </summary>
        /// <param name="filesAbsolutePath"></param>
        /// <param name="baseAbsolutePath"></param>
        /// <param name="outStream"></param>
        public static void ZipFilesToStream(IEnumerable<FilePair> filesAbsolutePath, string baseAbsolutePath,
            Stream outStream)
        {
            // Writes each file under its zipEntryName; the file's full path is not stored in the
            // archive.
            using (ZipOutputStream zipStream = new ZipOutputStream(outStream))
            {
                byte[] buffer = new byte[4096];

                foreach (var file in filesAbsolutePath)
                {
                    FileInfo fi = new FileInfo(file.fullPath);

                    // Make the file records in the zip file
                    ZipEntry newEntry = new ZipEntry(file.zipEntryName);
                    newEntry.IsUnicodeText = true;
                    newEntry.DateTime = fi.LastWriteTime;
                    // The size is set before the data so the entry header can record it; it comes
                    // from the file at this moment.
                    newEntry.Size = fi.Length;

                    zipStream.PutNextEntry(newEntry);

                    // Zip the file in buffered chunks
                    // the "using" will close the stream even if an exception occurs
                    using (var zippedInputStream = File.Open(file.fullPath, FileMode.Open, FileAccess.Read,
                        FileShare.Read))
                    {
                        StreamUtils.Copy(zippedInputStream, zipStream, buffer);
                    }

                    zipStream.CloseEntry();
                }

                // The caller keeps ownership of outStream, which stays open and can be read after
                // this returns.
                zipStream.IsStreamOwner = false; // False stops the Close also Closing the underlying stream.
                zipStream.Close(); // Must finish the ZipOutputStream before using the output stream.
            }
        }

        public static bool UnZipTo(string zipFile, string outputDirectory)
        {
            using (FileStream fs = File.OpenRead(zipFile))
            {
                return UnZipTo(fs, outputDirectory, false);
            }
        }

        /// <summary>
        /// Extracts every entry under outputDirectory, which defaults to the current directory. It
        /// always returns true; failures throw.
        /// </summary>
        public static bool UnZipTo(Stream stream, string outputDirectory, bool closeStream = false)
        {
            using (ZipInputStream s = new ZipInputStream(stream))
            {
                s.IsStreamOwner = closeStream;

                int size = 2048;
                byte[] data = new byte[16 * 1024];

                string basePath = Path.GetFullPath(string.IsNullOrEmpty(outputDirectory) ? "." : outputDirectory);

                ZipEntry theEntry;
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    theEntry.IsUnicodeText = true;

                    string directoryName = Path.GetDirectoryName(theEntry.Name);
                    string fileName = Path.GetFileName(theEntry.Name);

                    // Entry names are resolved to full paths so that ".." segments are collapsed
                    // before the containment check.
                    directoryName = Path.GetFullPath(Path.Combine(basePath, directoryName));
                    string setPath = Path.GetFullPath(Path.Combine(directoryName, fileName));

                    // An entry that resolves outside the base directory aborts the extraction;
                    // files written before it remain.
                    if (!IsInsideDirectory(directoryName, basePath) || !IsInsideDirectory(setPath, basePath))
                        throw new InvalidDataException("Zip entry '" + theEntry.Name + "' is outside the output directory.");

                    FileHelpers.EnsureDirectoryExists(directoryName);

                    // if it is a file. Then create it
                    if (fileName != String.Empty)
                    {
                        // File.Create overwrites an existing file of the same name.
                        using (FileStream streamWriter = File.Create(setPath))
                        {
                            while (true)
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Compares case-insensitively and requires a separator after the base, so "C:\out2" is not
        /// treated as inside "C:\out".
        /// </summary>
        private static bool IsInsideDirectory(string fullPath, string baseFullPath)
        {
            string trimmedBase = baseFullPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string trimmedPath = fullPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (string.Equals(trimmedPath, trimmedBase, StringComparison.OrdinalIgnoreCase))
                return true;
            return fullPath.StartsWith(trimmedBase + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Each entry's data ends up in its own MemoryStream, positioned at its end; callers must
        /// rewind it before reading.
        /// </summary>
        public static bool UnZipToMemory(Stream stream, Dictionary<string, MemoryStream> outputContent,
            bool closeStream = false)
        {
            int chunkSize = 1 << 14; //16kb (2^14)

            using (ZipInputStream s = new ZipInputStream(stream))
            {
                s.IsStreamOwner = closeStream;

                int size = chunkSize;
                byte[] data = new byte[chunkSize];

                ZipEntry theEntry;
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    theEntry.IsUnicodeText = true;

                    var outStrm = new MemoryStream(chunkSize);
                    while (true)
                    {
                        size = s.Read(data, 0, data.Length);
                        if (size > 0)
                        {
                            outStrm.Write(data, 0, size);
                        }
                        else
                        {
                            break;
                        }
                    }

                    // Add throws on a duplicate entry name or on a name already in the dictionary.
                    outputContent.Add(theEntry.Name, outStrm);
                }
            }

            return true;
        }
    }
}

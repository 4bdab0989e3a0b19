/*
 * Saves and loads a CoPresenceRecord as UTF-8 JSON, copying its appearance info and entries into a
 * CoPresenceRecordJson and back; the file methods just open the file and defer to the stream
 * methods.
 */
using System;
using System.IO;
using System.Text;
using Velletra.Comm.Comm;

namespace Velletra.Comm.Content;

public static class CoPresenceRecordSerializer
{
    public static void SaveToFile(CoPresenceRecord record, string filename)
    {
        // FileMode.Create overwrites any existing file.
        using var fileOutput = File.Open(filename, FileMode.Create);
        SaveToStream(record, fileOutput);
        fileOutput.Close();
    }
    public static void SaveToStream(CoPresenceRecord record, Stream outStream)
    {
        var jsonString = Comm.JsonSerializerHelperVelletraCommTypes.Serialize(new CoPresenceRecordJson
        {
            AppearanceInfo = record.AppearanceInfo,
            EntryData = record.Entries
        });
        
        // The writer is flushed but not disposed, so outStream stays open for the caller.
        var streamWriter = new StreamWriter(outStream, Encoding.UTF8);
        streamWriter.Write(jsonString);
        streamWriter.Flush();
    }

    public static CoPresenceRecord LoadFromFile(string filename)
    {
        // Any failure, from a missing file to unreadable JSON, yields null instead of an
        // exception.
        try
        {
            using var fileInput = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
            return LoadFromStream(fileInput);
        }
        catch (Exception)
        {
            // Nothing to do
            return null;
        }
    }
    public static CoPresenceRecord LoadFromStream(Stream stream)
    {
        // The reader is left undisposed and reads from the stream's current position to its end.
        var streamReader = new StreamReader(stream, Encoding.UTF8);
        var jsonString = streamReader.ReadToEnd();
        var record = Comm.JsonSerializerHelperVelletraCommTypes.Deserialize<CoPresenceRecordJson>(jsonString);
        return new CoPresenceRecord
        {
            AppearanceInfo = record.AppearanceInfo,
            Entries = record.EntryData
        };
    }
}

using Velletra.Base.Net;
using Google.Protobuf;
using System.IO;

namespace Velletra.Comm.Comm.LiveTypes
{
    /// <summary>
    /// Utility extensions for reading/writing protobuff messages to a binary stream
    /// </summary>
    public static class ProtobufAsBinaryStreamSerializable
    {
        /// <summary>
        /// Reads a protobuf message from the stream using the supplied parser
        /// </summary>
        /// <typeparam name="T">The type of <see cref="IMessage{T}"/> to read the message as</typeparam>
        /// <param name="reader">The reader to read from</param>
        /// <param name="pbParser">The parser with which to parse the network packet bytes into a message struct</param>
        /// <returns>The deserialized <see cref="IMessage{T}"/> struct provided via the stream with the given <paramref name="pbParser"/></returns>
        public static T Read<T>(this IBinaryReader reader, MessageParser<T> pbParser) where T : IMessage<T>
        {
            //read 'size' int
            var data_size = reader.ReadInt32();
            // The prefix is a signed 32-bit count. A negative value cannot be a length, so it is
            // rejected before any bytes are read.
            if (data_size < 0)
                throw new InvalidDataException("Invalid protobuf message size: " + data_size);

            //read byte array to size, in chunks so the buffer only grows with the data actually received
            const int chunk_size = 81920;
            byte[] pb_msg;
            // The buffer grows chunk by chunk, at most 81920 bytes per read. A large claimed size
            // therefore only allocates as much memory as actually arrives.
            using (var buffer = new MemoryStream())
            {
                int remaining = data_size;
                while (remaining > 0)
                {
                    byte[] chunk = reader.ReadBytes(remaining < chunk_size ? remaining : chunk_size);
                    // An empty chunk means the stream ended before the announced size arrived,
                    // so the message is incomplete.
                    if (chunk.Length == 0)
                        throw new EndOfStreamException("Stream ended after " + (data_size - remaining) + " of " + data_size + " protobuf message bytes");
                    buffer.Write(chunk, 0, chunk.Length);
                    remaining -= chunk.Length;
                }
                pb_msg = buffer.ToArray();
            }

            //create byte stream
            return pbParser.ParseFrom(new CodedInputStream(pb_msg));
        }

        /// <summary>
        /// Writes a protobuf message to the stream
        /// </summary>
        /// <typeparam name="T">The type of <see cref="IMessage{T}"/> write the message as</typeparam>
        /// <param name="writer">The writer to write to</param>
        /// <param name="t">The <see cref="IMessage{T}"/> struct to write</param>
        public static void Write<T>(this IBinaryWriter writer, T t) where T : IMessage<T>
        {
            //create new mem stream
            var mem_stream = new MemoryStream();

            //write message to stream
            t.WriteTo(mem_stream);

            //write size
            writer.Write((int)mem_stream.Length);

            //write array data
            writer.Write(mem_stream.GetBuffer(), 0, (int)mem_stream.Length);
        }
    }
}

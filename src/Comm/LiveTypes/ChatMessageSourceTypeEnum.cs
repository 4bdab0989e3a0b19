/*
 * Protobuf-mapped enum marking a chat message source as Chat or Transcription.
 */
namespace Velletra.Comm.Comm.LiveTypes
{
    public enum ChatMessageSourceTypeEnum
    {
        [Google.Protobuf.Reflection.OriginalName("Chat")] Chat = 0,
        [Google.Protobuf.Reflection.OriginalName("Transcription")] Transcription = 1,
    }
}

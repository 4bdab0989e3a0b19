using Velletra.Base.Net;

namespace Velletra.Comm
{
    /**
     * A class representing the result of a voicemode command by the voice recognition engine.
     */
    public class VoiceResult
    {
        public string text;
        public VoiceMode mode;

        public VoiceResult()
        {
            text = "";
            mode = VoiceMode.Dictation;
        }
            
        // Construct VoiceResult object from text and an intent
        public VoiceResult(string str, VoiceMode m)
        {
            text = str;
            mode = m;
        }
        
        public void Write(IBinaryWriter writer)
        {
            writer.Write(text);
            writer.Write((int)mode);
        }
        
        public void Read(IBinaryReader reader)
        {
            text = reader.ReadString();
            mode = (VoiceMode)reader.ReadInt32();
        }
}
}

namespace Velletra.Base.Net
{
    /// <summary>
    /// Reads what an <see cref="IBinaryWriter"/> wrote, in the same order.
    /// </summary>
    public interface IBinaryReader
    {
        int ReadInt32();
        float ReadSingle();
        string ReadString();
        byte[] ReadBytes(int count);
    }

    public interface IBinaryWriter
    {
        void Write(int value);
        void Write(float value);
        /// <summary>
        /// Length-prefixed, so <see cref="IBinaryReader.ReadString"/> reads it back.
        /// </summary>
        void Write(string value);
        void Write(byte[] buffer);
        void Write(byte[] buffer, int index, int count);
    }

    /// <summary>
    /// An object that saves itself to a binary stream and loads itself back.
    /// </summary>
    public interface IBinaryStreamSerializable
    {
        void Write(IBinaryWriter writer);
        void Read(IBinaryReader reader);
    }
}

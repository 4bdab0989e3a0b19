namespace Velletra.LiveState
{
    /// <summary>
    /// Where a resource lives on the server: an object id and the asset of it.
    /// </summary>
    public class ServerBackedResourcePath
    {
        public readonly string ObjectId;
        public readonly string Asset;

        public ServerBackedResourcePath(string objectId, string asset)
        {
            ObjectId = objectId;
            Asset = asset;
        }
    }

    /// <summary>
    /// The kind of message a byte-value response answers.
    /// </summary>
    public enum MessageType
    {
    }
}

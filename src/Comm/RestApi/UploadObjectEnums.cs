namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// REST form of the protobuf ObjectCategoryEnum; sent by name, lowercased in queries.
    /// </summary>
    public enum UploadObjectInfoCategory
    {
        Unknown,
        ProcessedObject,
        Image,
        EnvironmentContent,
        Lighting,
        PageContent,
        ProcessedVideoContent,
        Object,
        Undetermined,
        Script,
        Material,
    }

    /// <summary>
    /// REST form of the protobuf ObjectUsageEnum.
    /// </summary>
    public enum ObjectUsageEnumRest
    {
        Object,
        Environment,
        AvatarBody,
        AvatarHands,
        Lighting,
        ArTracker,
        ImageTag,
        Texture,
        NormalMap,
    }

    public enum UploadObjectMemberAccess
    {
        Owner,
        Viewer,
        None,
    }

    public enum UploadObjectMemberEntityType
    {
        User,
        Customer,
        System,
    }

    /// <summary>
    /// Which content of an object to fetch: its canonical asset, its LoD asset or its import source.
    /// </summary>
    public enum ObjectContentSelectionEnum
    {
        Canonical,
        LoD,
        ImportSource,
    }
}

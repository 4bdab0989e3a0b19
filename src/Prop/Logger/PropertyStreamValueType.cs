namespace Velletra.Comm.Prop.Logger
{
    /// <summary>
    /// Type of a value written to a property stream log.
    /// </summary>
    public enum PropertyStreamValueType
    {
        Scalar,
        String,
        Link,
        Vector,
        Color,
        Boolean,
        Json,
        Transform,
        Ref
    }
}

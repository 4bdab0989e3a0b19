namespace VelletraCommon.ExternalAccess
{
    /// <summary>
    /// Access to the host's own systems, given to the SDK by the host.
    /// </summary>
    public interface IExternalAccess
    {
    }
}

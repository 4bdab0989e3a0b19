namespace Velletra.Comm.Comm.NotifyApi
{
    /// <summary>
    /// Whom a content item belongs to.
    /// </summary>
    public enum OwnerMembershipType
    {
        User,
        Customer,
        System
    }
}

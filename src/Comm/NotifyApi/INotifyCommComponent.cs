namespace Velletra.Comm.Comm.NotifyApi
{
    /// <summary>
    /// A part of the notify connection that keeps one kind of server data.
    /// </summary>
    public interface INotifyCommComponent
    {
    }
}

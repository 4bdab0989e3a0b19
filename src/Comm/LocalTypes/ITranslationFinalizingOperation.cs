namespace Velletra.Comm.Comm.LocalTypes
{
    /// <summary>
    /// Marks an op that finalizes a text or value that may have been translated.
    /// </summary>
    public interface ITranslationFinalizingOperation
    {
    }
}

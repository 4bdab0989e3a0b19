namespace Velletra.Comm.ScriptCore
{
    /// <summary>
    /// A script value handed to host code.
    /// </summary>
    public interface IScriptNativeObject
    {
        string GetAsString(string prop);
    }
}

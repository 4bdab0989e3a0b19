/*
 * Disposable handle exposing a policy result as a live boolean setting.
 */
using Velletra.Base.Settings;

namespace Velletra.Comm
{
    public interface IEvaluatedPolicyHandle : System.IDisposable
    {
        IReadonlySetting<bool> LiveValue { get; }
    }
}

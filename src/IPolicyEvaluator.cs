/*
 * Checks an action against policy either once as a boolean or continuously through a disposable
 * handle.
 */
using Velletra.Base.Scheduler;
using Velletra.Base.Settings;

namespace Velletra.Comm
{
	public interface IPolicyEvaluator
	{
		IEvaluatedPolicyHandle EvaluatePolicy(string action, IReadonlySetting<PolicyContext> policyContext);

		bool ResolveAction(string action, PolicyContext policyContext);
	}
}

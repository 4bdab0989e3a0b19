/*
 * Decides whether a named action is allowed for a policy context and keeps live boolean results
 * for the actions callers watch. EvaluatePolicy shares one cached EvaluatedPolicy per context
 * setting and action. While that entry is watched, changes to the org or room roles recompute it
 * through ResolveAction. Added, changed and removed policies recompute the cached entries whose
 * actions match their statements. ResolveAction matches the roles' policy statements by action
 * pattern and checks their conditions through the typed expression resolvers.
 */
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm
{
    public class LivePolicyEvaluator : IPolicyEvaluator
    {
        /// <summary>
        /// A default-constructed Role; ResolveAction denies everything when any of the context's
        /// roles equals it.
        /// </summary>
        private static Role EMPTY_ROLE = new Role();

        private IReadonlyNotifyDictionary<string, Policy> allPoliciesSrc;
        private NotifyDictionaryTranslator<string, Policy, LivePolicy> livePolicyMapper;
        private IReadonlyNotifyDictionary<string, LivePolicy> allLivePolicies;
        /// <summary>
        /// When false, policy refreshes force every matched cached result to false instead of
        /// resolving it.
        /// </summary>
        private IReadonlySetting<bool> policiesActive;

        /// <summary>
        /// Cache of live results keyed by the context setting together with the parsed action.
        /// EvaluatePolicy creates the entries, and they are removed once no longer watched. The
        /// policy events and the role bindings recompute them.
        /// </summary>
        private Dictionary<Pair<IReadonlySetting<PolicyContext>, ActionName>, EvaluatedPolicy> actionSettingsLookup = new Dictionary<Pair<IReadonlySetting<PolicyContext>, ActionName>, EvaluatedPolicy>();

        public LivePolicyEvaluator(IReadonlyNotifyDictionary<string, Policy> allPoliciesSrc, IReadonlySetting<bool> policiesActive)
        {
            this.allPoliciesSrc = allPoliciesSrc;
            this.policiesActive = policiesActive;

            // The conversion ignores the key and parses each raw policy into a LivePolicy; Result
            // is the translated dictionary every evaluation reads.
            livePolicyMapper = new NotifyDictionaryTranslator<string, Policy, LivePolicy>(this.allPoliciesSrc, (k, p) => new LivePolicy(p));
            allLivePolicies = livePolicyMapper.Result;

            allLivePolicies.ItemAddedEvent += AllPolicies_ItemAddedEvent;
            allLivePolicies.ItemChangedEvent += AllPolicies_ItemChangedEvent;
            allLivePolicies.ItemRemovedEvent += AllPolicies_ItemRemovedEvent;
        }

        private void AllPolicies_ItemAddedEvent(string key, LivePolicy val)
        {
            RefreshRelevantActionSettings(val);
        }

        private void AllPolicies_ItemChangedEvent(string key, LivePolicy val, LivePolicy old)
        {
            // Both versions are refreshed: the old one reaches entries for actions the new version
            // no longer lists, and the new one reaches actions it adds.
            RefreshRelevantActionSettings(old);
            RefreshRelevantActionSettings(val);
        }

        private void AllPolicies_ItemRemovedEvent(string key, LivePolicy val)
        {
            // The removed policy's statements select which cached entries are recomputed.
            RefreshRelevantActionSettings(val);
        }

        /// <summary>
        /// For every action pattern in the policy's statements, recomputes each cached entry whose
        /// action matches that pattern; an entry matching several patterns is recomputed once per
        /// match.
        /// </summary>
        private void RefreshRelevantActionSettings(LivePolicy p)
        {
            foreach (var s in p.Statements)
            {
                foreach (var a in s.Actions)
                {
                    // The cached action is passed as the desired action and the statement's
                    // pattern as the sample, the same roles ResolveAction gives them.
                    foreach (var asl in actionSettingsLookup.Where((k) => MatchActions(k.Key.B, a)))
                    {
                        // With policies inactive the result is forced to false. Otherwise it is
                        // recomputed only when the context has a value with at least one org role,
                        // and is left unchanged when it has none.
                        if (!policiesActive.Value)
                            asl.Value.liveValue.Value = false;
                        else if (asl.Key.A.Value != null && asl.Key.A.Value.RoleOrgContext.RolesHash.Count > 0)
                            asl.Value.liveValue.Value = ResolveAction(asl.Key.B, asl.Key.A.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a handle backed by the shared cache entry for this context setting and action.
        /// Each new context value releases the previous bindings. A non-null value attaches the
        /// entry to the handle and, while the entry is watched, binds recomputation to role
        /// changes. When the entry stops being watched, it is dropped from the cache and its
        /// bindings are released.
        /// </summary>
        public IEvaluatedPolicyHandle EvaluatePolicy(string actionname, IReadonlySetting<PolicyContext> policyContext)
        {
            // Setup a setting dictionary with key of the immutable string of the action

            var action = new ActionName(actionname);
            var key = new Pair<IReadonlySetting<PolicyContext>, ActionName>(policyContext, action);
            var handle = new EvaluatedPolicyHandle();

            // These are held in the closure so that the next context value, or the unwatched
            // branch, can dispose them.
            IDisposable bnd = null;
            IDisposable internalOrgBnd = null;
            IDisposable internalRoomBnd = null;
            // The context binding is registered with the handle through DisposeOnDestroy.
            DisposableDestructionHelpers.DisposeOnDestroy(policyContext.Bind((pc) =>
            {
                // Bindings made for an earlier context value are released before rebinding.
                bnd?.Dispose();
                internalOrgBnd?.Dispose();
                internalRoomBnd?.Dispose();
                bnd = null;
                internalOrgBnd = null;
                internalRoomBnd = null;

                // A null context only clears the bindings; the handle keeps whatever entry it was
                // last given.
                if (pc != null)
                {
                    // Reuses an entry another handle created for the same key, otherwise starts
                    // one with a fresh boolean setting.
                    if (!actionSettingsLookup.ContainsKey(key))
                        actionSettingsLookup[key] = new EvaluatedPolicy(new Setting<bool>());

                    handle.UpdateWithEvaluatedPolicy(actionSettingsLookup[key]);

                    // Follows the entry's watched flag; recomputation on role changes is wired
                    // only while it is set.
                    bnd = actionSettingsLookup[key].watched.IsSetSetting.Bind((isWatched) =>
                    {
                        if (isWatched)
                        {
                            // The entry may have been removed by an earlier unwatched transition,
                            // so it is recreated before binding.
                            if (!actionSettingsLookup.ContainsKey(key))
                                actionSettingsLookup[key] = new EvaluatedPolicy(new Setting<bool>());

                            // Recomputes after each completed batch of org role changes. The count
                            // check skips resolution while no org roles are loaded, and the key
                            // check skips an entry that was already removed.
                            internalOrgBnd = pc.RoleOrgContext.RolesHash.BindAllCompletedChanges(() => 
                            {
                                if (pc.RoleOrgContext.RolesHash.Count > 0 && actionSettingsLookup.ContainsKey(key))
                                    actionSettingsLookup[key].liveValue.Value = ResolveAction(action, pc);
                            });

                            // Room roles are optional; when present, their changes trigger the
                            // same recomputation, still gated on the org roles being non-empty.
                            if (pc.RoleRoomContext != null)
                                internalRoomBnd = pc.RoleRoomContext.RolesHash.BindAllCompletedChanges(() => 
                                { 
                                    if (pc.RoleOrgContext.RolesHash.Count > 0 && actionSettingsLookup.ContainsKey(key))
                                        actionSettingsLookup[key].liveValue.Value = ResolveAction(action, pc);
                                });
                        }
                        else
                        {
                            internalOrgBnd?.Dispose();
                            internalRoomBnd?.Dispose();
                          
                            // After removal, a later EvaluatePolicy call for the same key creates
                            // a new entry instead of reusing this one.
                            actionSettingsLookup.Remove(key);

                            bnd.Dispose();
                        }
                    });
                }
            }), handle);

            return handle;
        }

        public bool ResolveAction(string action, PolicyContext policyContext) => ResolveAction(new ActionName(action), policyContext);

        /// <summary>
        /// A matching Deny statement whose conditions pass returns false at once, even after an
        /// Allow was seen; otherwise the result is true only if some matching allowing statement
        /// passed. For example, with one role allowing "room:*" and another denying "room:delete",
        /// "room:delete" resolves false and "room:join" resolves true. A statement with no
        /// conditions and any effect other than Deny counts as an Allow.
        /// </summary>
        public bool ResolveAction(ActionName action, PolicyContext policyContext)
        {

            // Org roles plus any room roles form the set that is checked and walked below.
            var roleContextUnion = policyContext.RoleOrgContext.RolesHash.Values.And(policyContext.RoleRoomContext?.RolesHash?.Values);

            // With no live policies loaded nothing is allowed, whatever the roles.
            if (allLivePolicies.Count == 0)

                return false;

            // If any role has no policies, don't do the operation
            if (roleContextUnion.Any((r) => r.Equals(EMPTY_ROLE)))
                return false;

            var rolenames = string.Join(", ", roleContextUnion.Select(r => r.Name));

            bool hasAccess = false;

            // For each desired action, match statements -> conditions until first ALLOW/DENY.

            foreach (var r in roleContextUnion)

                foreach (var p in r.Policies)

                    if (allLivePolicies.TryGetValue(p, out var livePol))

                        foreach (var s in livePol.Statements)

                            if (StatementsContainsAction(action, s.Actions))

                                if (s.Conditions.Count == 0) // If zero conditions, we AND(empty collection) = true
                                {
                                    if (s.pb.Effect == Statement.Types.Effect.Deny)
                                        return false;

                                    hasAccess = true; // Allow
                                }
                                else
                                {
                                    // Every condition must pass; the first failing one stops the
                                    // loop, and one that throws propagates out of ResolveAction.
                                    var conditionsPass = true;

                                    foreach (var c in s.Conditions)
                                    {
                                        if (!ResolveCondition(c, policyContext))
                                        {
                                            conditionsPass = false;
                                            break;
                                        }
                                    }

                                    if (conditionsPass && s.pb.Effect == Statement.Types.Effect.Deny)
                                        return false;

                                    if (conditionsPass && s.pb.Effect == Statement.Types.Effect.Allow)
                                        hasAccess = true;
                                }

            return hasAccess;
        }

        private bool StatementsContainsAction(ActionName action, IEnumerable<ActionName> statementActions)
        {
            foreach (var actionDesired in statementActions)
            {
                if (MatchActions(action, actionDesired))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Compares the two actions segment by segment. A "*" segment matches any one segment, and
        /// a trailing "*" also covers any extra segments of the desired action. Tracing "room:*"
        /// against "room:chat:send": "room" equals, "*" skips "chat", and at "send" the pattern has
        /// run out after "*", so the match succeeds. "room:chat" against "room:chat:send" fails at
        /// the third segment. A desired "room" against "room:chat" succeeds, because only the
        /// desired action's segments are walked.
        /// </summary>
        private bool MatchActions(ActionName desiredAction, ActionName statementAction)
        {
            string[] actionStack = desiredAction.actionStack;
            string[] samples = statementAction.actionStack;

            string lastWildcardOrAction = string.Empty;

            for (int i = 0; i < actionStack.Length; i++)
            {
                if (i < samples.Length)
                {
                    lastWildcardOrAction = samples[i];
                }
                else if (lastWildcardOrAction == "*")
                {
                    return true;
                }

                // Unless the latest pattern segment is "*", the desired segment must exist in the
                // pattern and equal it.
                if (lastWildcardOrAction != "*" && (i >= samples.Length || actionStack[i] != samples[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Dispatches on the condition's value kind and operator. Any operator not handled for that
        /// kind, including Unknown, is logged and yields false, as does an unrecognized value kind.
        /// </summary>
        private bool ResolveCondition(LiveCondition condition, PolicyContext policyContext)
        {
            if (condition.pb.ValsCase == Condition.ValsOneofCase.BoolVal)
            {
                if (condition.Operator == LiveCondition.ConditionOperator.Eq)
                {
                    // Passes when the expression's boolean equals the stored value; Neq inverts
                    // the same comparison.
                    return condition.pb.BoolVal.Val == ResolveBoolExpression(condition.Expression, policyContext);
                }
                else if (condition.Operator == LiveCondition.ConditionOperator.Neq)
                {
                    return !(condition.pb.BoolVal.Val == ResolveBoolExpression(condition.Expression, policyContext));
                }
                else
                {
                    DebugOutput.Log($"Unrecognized Operator {condition.pb.Operator} applied to type Boolean.");
                }
            
                return false;
            }
            if (condition.pb.ValsCase == Condition.ValsOneofCase.FloatVals)
            {
                if (condition.Operator == LiveCondition.ConditionOperator.Eq)
                {
                    // Eq and Neq compare against the first listed value only, while In and Nin
                    // test the resolved value against the whole list.
                    return condition.pb.FloatVals.Vals[0].Equals(ResolveFloatExpression(condition.Expression, policyContext));
                }
                if (condition.Operator == LiveCondition.ConditionOperator.Neq)
                {
                    return !condition.pb.FloatVals.Vals[0].Equals(ResolveFloatExpression(condition.Expression, policyContext));
                }
                if (condition.Operator == LiveCondition.ConditionOperator.In)
                {
                    var resExpr = ResolveFloatExpression(condition.Expression, policyContext);
                    return condition.pb.FloatVals.Vals.Any((v) => v.Equals(resExpr));
                }
                if (condition.Operator == LiveCondition.ConditionOperator.Nin)
                {
                    var resExpr = ResolveFloatExpression(condition.Expression, policyContext);
                    return !condition.pb.FloatVals.Vals.Any((v) => v.Equals(resExpr));
                }
                else
                {
                    DebugOutput.Log($"Unrecognized Operator {condition.pb.Operator} applied to type Float(s).");
                }

                return false;
            }
            if (condition.pb.ValsCase == Condition.ValsOneofCase.StringVals)
            {
                if (condition.Operator == LiveCondition.ConditionOperator.Eq)
                {
                    // This is a case-sensitive ordinal comparison; a null resolved value makes Eq
                    // fail and Neq pass.
                    return condition.pb.StringVals.Vals[0].Equals(ResolveStringExpression(condition.Expression, policyContext));
                }
                if (condition.Operator == LiveCondition.ConditionOperator.Neq)
                {
                    return !condition.pb.StringVals.Vals[0].Equals(ResolveStringExpression(condition.Expression, policyContext));
                }
                if (condition.Operator == LiveCondition.ConditionOperator.In)
                {
                    // For example, stored values "ios" and "android" with a resolved device OS of
                    // "ios" make In pass and Nin fail.
                    var resExpr = ResolveStringExpression(condition.Expression, policyContext);
                    return condition.pb.StringVals.Vals.Any((v) => v.Equals(resExpr));
                }
                if (condition.Operator == LiveCondition.ConditionOperator.Nin)
                {
                    var resExpr = ResolveStringExpression(condition.Expression, policyContext);
                    return !condition.pb.StringVals.Vals.Any((v) => v.Equals(resExpr));
                }
                if (condition.Operator == LiveCondition.ConditionOperator.Lt)
                {
                    var resExpr = ResolveStringExpression(condition.Expression, policyContext);
                    return !condition.pb.StringVals.Vals.Any((v) => v.CompareTo(resExpr) == -1);
                }
                if (condition.Operator == LiveCondition.ConditionOperator.Lte)
                {
                    var resExpr = ResolveStringExpression(condition.Expression, policyContext);
                    return !condition.pb.StringVals.Vals.Any((v) => v.CompareTo(resExpr) <= 0);
                }
                if (condition.Operator == LiveCondition.ConditionOperator.Gt)
                {
                    var resExpr = ResolveStringExpression(condition.Expression, policyContext);
                    return !condition.pb.StringVals.Vals.Any((v) => v.CompareTo(resExpr) == 1);
                }
                if (condition.Operator == LiveCondition.ConditionOperator.Gte)
                {
                    var resExpr = ResolveStringExpression(condition.Expression, policyContext);
                    return !condition.pb.StringVals.Vals.Any((v) => v.CompareTo(resExpr) >= 0);
                }
                else
                {
                    DebugOutput.Log($"Unrecognized Operator {condition.pb.Operator} applied to type String(s).");
                }

                return false;
            }

            // Any other value kind, including an unset one, makes the condition fail.
            DebugOutput.Log($"Unrecognized value type {condition.pb.ValsCase} was not parsed.");
            
            return false;
        }

        /// <summary>
        /// Resolves the string-valued expressions from the context. A missing context or
        /// sub-context is logged and does not throw. Expression types without a string form throw
        /// NotImplementedException, which ResolveAction does not catch.
        /// </summary>
        private string ResolveStringExpression(LiveExpression expression, PolicyContext policyContext)
        {
            if (expression.type == LiveExpression.WellKnownExpressionTypes.DeviceOs)
            {
                if (policyContext?.DeviceContext == null)
                    DebugOutput.Log( $"No Device Context provided to resolve expression {expression}");

                // A missing device context is logged and resolves to null.
                return policyContext?.DeviceContext?.Os;
            }
            if (expression.type == LiveExpression.WellKnownExpressionTypes.ObjectMetadata)
            {
                if (policyContext?.ContentContext == null)
                    DebugOutput.Log($"No Content Context provided to resolve expression {expression}");

                // For example, "object:$.metadata.color" looks up the tag "color". An absent tag
                // or tag map resolves to "" rather than null, so Eq against "" passes.
                var tag = expression.typeSubExpr;
                var value = "";

                if (policyContext?.ContentContext?.ObjectMetadataTags != null && policyContext.ContentContext.ObjectMetadataTags.ContainsKey(tag))
                {
                    value = policyContext.ContentContext.ObjectMetadataTags[tag];
                }

                return value;
            }
            if (expression.type == LiveExpression.WellKnownExpressionTypes.ObjectContentId)
            {
                if (policyContext?.ContentContext == null)
                    DebugOutput.Log($"No Content Context provided to resolve expression {expression}");

                return policyContext?.ContentContext?.ContentId;
            }

            throw new NotImplementedException($"No expression has been implemented to resolve {expression} into String(s).");
        }

        private float ResolveFloatExpression(LiveExpression expression, PolicyContext policyContext)
        {
            throw new NotImplementedException($"No expression has been implemented to resolve {expression} into Float(s).");
        }

        /// <summary>
        /// Resolves boolean expressions from the matching sub-context. A missing context yields
        /// false after logging, so an ownership or accessibility condition compared with true fails
        /// rather than throwing.
        /// </summary>
        private bool ResolveBoolExpression(LiveExpression expression, PolicyContext policyContext)
        {
            if (expression.type == LiveExpression.WellKnownExpressionTypes.SpaceOwnerIsLocalUser)
            {
                if (policyContext?.SpaceContext == null)
                     DebugOutput.Info($"No Space Context provided to resolve expression {expression}");

                return policyContext?.SpaceContext?.OwnedByLocalUser ?? false;
            }
            if (expression.type == LiveExpression.WellKnownExpressionTypes.IsRoomAccessible)
            {
                if (policyContext?.SpaceContext == null)
                    DebugOutput.Log( $"No Content Context provided to resolve expression {expression}");

                return policyContext?.SpaceContext?.AccessibleToLocalUser ?? false;
            }
            if (expression.type == LiveExpression.WellKnownExpressionTypes.ContentOwnerIsLocalUser)
            {
                if (policyContext?.ContentContext == null)
                    DebugOutput.Info($"No Content Context provided to resolve expression {expression}");

                return policyContext?.ContentContext?.OwnedByLocalUser ?? false;
            }
            if (expression.type == LiveExpression.WellKnownExpressionTypes.ObjectOwnerIsLocalUser)
            {
                if (policyContext?.ObjectContext == null)
                    DebugOutput.Info($"No Object Context provided to resolve expression {expression}");

                return policyContext?.ObjectContext?.OwnedByLocalUser ?? false;
            }

            throw new NotImplementedException($"No expression has been implemented to resolve {expression} into a Boolean.");
        }

        /// <summary>
        /// Reports whether any statement of any live policy lists a pattern matching the action,
        /// without checking conditions, roles or effects; it keeps scanning after the first match.
        /// </summary>
        private bool ActionIsSupportedByAnyPolicy(string actionname) // NOTE -- THIS doesn't evaluate the policies, only decides if the action is supported in the policies
        {
            ActionName action = new ActionName(actionname);

            var actionResolved = false;

            foreach (var p in allLivePolicies)
            {
                foreach (var s in p.Value.Statements)
                {
                    if (StatementsContainsAction(action, s.Actions.ToList()))
                        actionResolved = true;
                }
            }

            return actionResolved;
        }
    }
}

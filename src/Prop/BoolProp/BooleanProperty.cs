/*
 * Holds a boolean property whose value is the logical OR of two parts: the main generator (or the
 * default when no generator is set) and any number of extra generators registered by id.
 * Registering, replacing or clearing an extra generator rewires its dependency hooks and then
 * recomputes the value. A "not" sub-property exposes the negated value.
 */
using Velletra.Comm.Prop.Gen;
using System.Collections.Generic;
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.BoolProp {
    public class BooleanProperty : AProperty<bool, BooleanPropertyMetadata>, IBooleanProperty {
        public IReadonlySetting<BooleanPropertyMetadata> Meta => meta;

        public BooleanProperty(string identifier, PropertySetManager container, System.Action onBecameEmpty)
            : base(identifier, container, onBecameEmpty) {
            //Override the priority/assignment streams
            currPriority = liveGeneratorAssignment.Translating(lga => lga?.priority ?? WellKnownAssignmentIds.UnsetPriority);
            currAssignmentId = liveGeneratorAssignment.Translating(lga => lga?.identifier ?? WellKnownAssignmentIds.Unset);
        }

        public override bool ComputeCurrentValue(IGeneratorContext ctx) {
            // Without a live generator the default is used, or false when there is none. The extra
            // generators are consulted only while the result is false, and the first one that
            // yields true ends the loop. Example: main false with extras a = false and b = true
            // gives true after evaluating a and then b.
            bool ret = defaultValue?.Value ?? false;
            if (liveGenerator.Value != null) {
                ret = liveGenerator.Value.Generate(ctx);
            }
            if (ret) {
                return true;
            }
            if (orAssignments != null) {
                foreach (var kvp in orAssignments) {
                    if (kvp.Value.Generate(ctx)) {
                        return true;
                    }
                }
            }

            return ret;
        }

        public Dictionary<string,IGenerator<bool>> orAssignments;

        public void UpdateValueOr(string id, IGenerator<bool> newvalue) {
            if (orAssignments == null) {
                orAssignments = new Dictionary<string, IGenerator<bool>>();
            }
            if (orAssignments.TryGetValue(id,out var gen)) {
                // Old hooks are dropped before the new generator is hooked under the same "or-"
                // prefixed key, so replacing an id leaves only one set of dependencies for it.
                ClearUpstreamDependencies("or-"+id);
                orAssignments[id] = newvalue;
                HookGeneratorDependencies("or-" + id, newvalue);
            }
            else {
                orAssignments.Add(id, newvalue);
                HookGeneratorDependencies("or-" + id, newvalue);
            }
            DoUpdateValue();
        }

        public void ClearValueOr(string id) {
            if (orAssignments == null) {
                return;
            }
            // Unknown ids, or calls made before any or-assignment exists, are ignored and do not
            // trigger a recompute.
            if (!orAssignments.ContainsKey(id)) {
                return;
            }
            ClearUpstreamDependencies("or-" + id);
            orAssignments.Remove(id);
            DoUpdateValue();
        }

        /// <summary>
        /// This agrees with ComputeCurrentValue, which reads the default only when no live
        /// generator is set; or-assignments do not affect it.
        /// </summary>
        protected override bool IsDefaultValueRelevant() => liveGenerator.Value == null;

        public override string DescribeGeneration() => liveGenerator.Value?.ToString() ?? "";

        protected override ISubPropertyOf<bool> GenerateDefaultSubProperty(string subId) {
            // Any other sub-property id gets no default and yields null.
            if (subId == "not") {
                return new BooleanInversionSubProperty();
            }

            return null;
        }
    }

    public class BooleanInversionSubProperty : ASubProperty<bool, bool> {
        protected override bool Compute(bool src, IComputationCache cc, IGeneratorContext ctx) => !src;
    }
}

/*
 * A property whose value is a PropertyId, produced by the live generator when one is assigned and
 * taken from the default value otherwise.
 */
using System;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.LinkProp
{
    public class LinkProperty : AProperty<PropertyId, LinkPropertyMetadata>, ILinkProperty
    {
        public LinkProperty(string identifier, PropertySetManager container, Action onBecameEmpty) : base(identifier, container, onBecameEmpty)
        {
            // Priority and assignment id follow the live assignment through Translating, and fall
            // back to the Unset constants when there is no assignment.
            currPriority = liveGeneratorAssignment.Translating(lga => lga?.priority ?? WellKnownAssignmentIds.UnsetPriority);
            currAssignmentId = liveGeneratorAssignment.Translating(lga => lga?.identifier ?? WellKnownAssignmentIds.Unset);
        }

        public override PropertyId ComputeCurrentValue(IGeneratorContext ctx)
        {
            // With no live generator, this returns the default's value, or null when there is no
            // default.
            if (liveGenerator.Value == null) return defaultValue?.Value;
            return liveGenerator.Value.Generate(ctx);
        }

        protected override bool IsDefaultValueRelevant()
        {
            //the default value is relevant if there's no live generator
            return liveGenerator.Value == null;
        }

        public override string DescribeGeneration()
        {
            return liveGenerator.Value?.ToString() ?? "";
        }

        public Base.Settings.IReadonlySetting<LinkPropertyMetadata> Meta => meta;
    }
}

/*
 * Exposes a string property whose value comes from its live generator, falling back to a stored
 * default value when no generator is assigned.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using System;

namespace Velletra.Comm.Prop.StringProp
{
    /// <summary>
    /// Concrete representation of an Identified String property.
    /// </summary>
    public class StringProperty : AProperty<string, StringPropertyMetadata>,
                                  IStringProperty,
                                  IStringPropertyDiagnostics
    {
        /// <inheritdoc/>
        public IReadonlySetting<StringPropertyMetadata> Meta => meta;

        /// <inheritdoc/>
        public StringProperty(string identifier,
            PropertySetManager container,
            Action onBecameEmpty) 
            : base(identifier, container, onBecameEmpty)
        {
            // Priority and assignment id are translated from the live assignment. With no
            // assignment, they read as the well-known unset values.
            currPriority = liveGeneratorAssignment.Translating(lga => lga?.priority ?? WellKnownAssignmentIds.UnsetPriority);
            currAssignmentId = liveGeneratorAssignment.Translating(lga => lga?.identifier ?? WellKnownAssignmentIds.Unset);
        }

        /// <inheritdoc/>
        public override string ComputeCurrentValue(IGeneratorContext ctx)
        {
            var gen = liveGenerator.Value;
            // With no live generator, the default's value is returned, or null if there is no
            // default. IsDefaultValueRelevant tests the same condition.
            return gen == null ? defaultValue?.Value : gen.Generate(ctx);
        }

        /// <inheritdoc/>
        protected override bool IsDefaultValueRelevant() => liveGenerator.Value == null;

        /// <inheritdoc/>
        public override string DescribeGeneration() => liveGenerator.Value?.ToString() ?? "";
    }
}

/*
 * A property whose value is a JsonObject, taken from the live generator when one is assigned and
 * otherwise from the default value. The constructor derives the current priority and assignment id
 * from the live assignment and uses the unset constants when there is none.
 */
using System;
using System.Text.Json.Nodes;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop.CustomGen;
using Velletra.Comm.Prop.ExpressionEval;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.JsonProp
{
    public class JsonProperty : AProperty<JsonObject, JsonPropertyMetadata>, IJsonProperty
    {
        public IReadonlySetting<JsonPropertyMetadata> Meta => meta;
        
        public JsonProperty(string identifier, PropertySetManager container, Action onBecameEmpty) 
            : base(identifier, container, onBecameEmpty)
        {
            // When no assignment is present, lga is null and the unset constant is used.
            currPriority = liveGeneratorAssignment.Translating(lga => lga?.priority ?? WellKnownAssignmentIds.UnsetPriority);
            currAssignmentId = liveGeneratorAssignment.Translating(lga => lga?.identifier ?? WellKnownAssignmentIds.Unset);
        }

        public override JsonObject ComputeCurrentValue(IGeneratorContext ctx)
        {
            // With no generator the default is returned, which can itself be null if defaultValue
            // is null.
            if (liveGenerator.Value == null) return defaultValue?.Value;
            return liveGenerator.Value.Generate(ctx);
        }

        protected override ISubPropertyOf<JsonObject> GenerateDefaultSubProperty(string subId)
        {
            return new JsonPropertySubValue();
        }

        /// <summary>
        /// Matches the fallback in ComputeCurrentValue: the default matters only while no generator
        /// is assigned.
        /// </summary>
        protected override bool IsDefaultValueRelevant() => liveGenerator.Value == null;

        /// <summary>
        /// Gives an empty string when no generator is assigned.
        /// </summary>
        public override string DescribeGeneration() => liveGenerator.Value?.ToString() ?? "";
    }
}

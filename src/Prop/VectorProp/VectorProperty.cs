/*
 * Computes a vector property's value as a base value plus the sum of any additive generators, each
 * stored under a caller-given id. The base value comes from the live generator, or otherwise from
 * the default value. UpdateValueAdd and ClearValueAdd keep those additive entries up to date. They
 * rewire dependency hooks under the key "a-" plus the id and then trigger a recompute. The
 * sub-property ids x, y, z and w each expose one component as a double.
 */
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.Prop.VectorProp
{
	public class VectorProperty : AProperty<Float4, VectorPropertyMetadata>, IVectorProperty, IVectorPropertyDiagnostics
	{
		public IReadonlySetting<VectorPropertyMetadata> Meta => meta;

		/// <summary>
		/// This stays null until the first UpdateValueAdd, so every reader checks it for null
		/// first.
		/// </summary>
		public Dictionary<string, IGenerator<Float4>> addAssignments;

		public VectorProperty(string identifier, PropertySetManager container, System.Action onBecameEmpty) : base(identifier, container, onBecameEmpty)
		{
			// Priority and assignment id follow the live assignment and fall back to the Unset
			// values when there is none.
			currPriority = liveGeneratorAssignment.Translating(lga => lga?.priority ?? WellKnownAssignmentIds.UnsetPriority);
			currAssignmentId = liveGeneratorAssignment.Translating(lga => lga?.identifier ?? WellKnownAssignmentIds.Unset);
		}

		public override Float4 ComputeCurrentValue(IGeneratorContext ctx)
		{
			// With no default value, the base value starts at the origin.
			Float4 curval = defaultValue?.Value ?? Float4.Origin;

			if (liveGenerator.Value != null)
			{
				// A live generator replaces the default entirely rather than adding to it.
				curval = liveGenerator.Value.Generate(ctx);
			}

			if (addAssignments != null)
			{
				foreach (KeyValuePair<string, IGenerator<Float4>> kvp in addAssignments)
				{
					Float4 val = kvp.Value.Generate(ctx);
					// Each additive generator is evaluated and added to the running value; for
					// example, a base of (1,0,0,0) with two additions of (0,1,0,0) gives
					// (1,2,0,0).
					curval += val;
				}
			}

			// The summed value is passed through ResolveFinite with the origin as the fallback.
			return curval.ResolveFinite(Float4.Origin);
		}

		#region Assignment Hooks

		public void UpdateValueAdd(string id, IGenerator<Float4> newvalue)
		{
			addAssignments ??= new Dictionary<string, IGenerator<Float4>>();

			if (addAssignments.TryGetValue(id, out var lastgen))
			{
				// The old hooks for this id are cleared first, so the key "a-{id}" afterwards
				// tracks only the new generator.
				ClearUpstreamDependencies($"a-{id}");

				addAssignments[id] = newvalue;

				HookGeneratorDependencies($"a-{id}", newvalue);
			}
			else
			{
				addAssignments.Add(id, newvalue);

				HookGeneratorDependencies($"a-{id}", newvalue);
			}

			// The value is recomputed after both a replacement and a new addition.
			DoUpdateValue();
		}

		public void ClearValueAdd(string id)
		{
			if (addAssignments == null)
				return;

			// Clearing an id that is not present does nothing and skips the recompute.
			if (!addAssignments.ContainsKey(id))
				return;

			ClearUpstreamDependencies($"a-{id}");
			addAssignments.Remove(id);

			DoUpdateValue();
		}

		#endregion Assignment Hooks

		/// <summary>
		/// The default matters only while there is no live generator, which mirrors
		/// ComputeCurrentValue; the additive values apply in both cases.
		/// </summary>
		protected override bool IsDefaultValueRelevant() => liveGenerator.Value == null;

		public override string DescribeGeneration()
		{
			string baseval = $"{liveGenerator.Value}";
			// The description reads "base + a + b"; with no live generator the base text is empty,
			// so it begins with " + ".
			string addval = string.Join("", addAssignments?.Select(aa => $" + {aa.Value}") ?? new string[] { });

			return $"{baseval}{addval}";
		}

		protected override ISubPropertyOf<Float4> GenerateDefaultSubProperty(string subId)
		{
			switch (subId)
			{
				case "x":
					return new VectorFieldXSubProperty();
				case "y":
					return new VectorFieldYSubProperty();
				case "z":
					return new VectorFieldZSubProperty();
				case "w":
					return new VectorFieldWSubProperty();
			}

			// Any other id, including the upper-case "X", returns no sub-property.
			return null;
		}
	}

	public class VectorFieldXSubProperty : ASubProperty<double, Float4>
	{
		protected override double Compute(Float4 src, IComputationCache cc, IGeneratorContext ctx) => src.X;
	}

	public class VectorFieldYSubProperty : ASubProperty<double, Float4>
	{
		protected override double Compute(Float4 src, IComputationCache cc, IGeneratorContext ctx) => src.Y;
	}

	public class VectorFieldZSubProperty : ASubProperty<double, Float4>
	{
		protected override double Compute(Float4 src, IComputationCache cc, IGeneratorContext ctx) => src.Z;
	}

	public class VectorFieldWSubProperty : ASubProperty<double, Float4>
	{
		protected override double Compute(Float4 src, IComputationCache cc, IGeneratorContext ctx) => src.W;
	}
}

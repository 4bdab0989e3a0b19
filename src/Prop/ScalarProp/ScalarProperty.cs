/*
 * Holds a double property value: the live generator's output, or the default when no generator is
 * set, plus the sum of any named additive generators. The total is passed through
 * Helpers.ResolveFinite, using the default, or 0, as fallback. Each additive entry is hooked as an
 * upstream dependency under the key "a-" + id, and every add, replace or remove triggers a
 * recompute.
 */
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.ScalarProp
{
	public class ScalarProperty : AProperty<double, ScalarPropertyMetadata>, IScalarProperty
	{
		public IReadonlySetting<ScalarPropertyMetadata> Meta { get { return meta; } }

		public Dictionary<string, IGenerator<double>> addAssignments;

		public ScalarProperty(string identifier, PropertySetManager container, System.Action onBecameEmpty)
			: base(identifier, container, onBecameEmpty)
		{
			// assignment id
			currPriority =     liveGeneratorAssignment.Translating(lga => lga?.priority ?? WellKnownAssignmentIds.UnsetPriority);
			// With no live assignment, priority and id fall back to the Unset constants.
			currAssignmentId = liveGeneratorAssignment.Translating(lga => lga?.identifier ?? WellKnownAssignmentIds.Unset);

		}
		
		/// <summary>
		/// Example: default 2, live generator returns 5, additive generators return 1 and -3,
		/// result 3. With no live generator, the additions start from 2.
		/// </summary>
		public override double ComputeCurrentValue(IGeneratorContext ctx)
		{
			// parse default value
			var val = this.defaultValue?.Value ?? 0.0;

			// get the lga as a generator
			try
			{

				if ( this.liveGenerator.Value != null )
					val = this.liveGenerator.Value.Generate(ctx);
			}
			catch (System.Exception)
			{
				// Exceptions from the live generator propagate unchanged to the caller.
				throw;
			}

			if (addAssignments != null)
				foreach (var ga in addAssignments)
				{
					var addVal = ga.Value.Generate(ctx);
					val += addVal;
				}

			return Helpers.ResolveFinite(val, this.defaultValue?.Value ?? 0.0);
		}

		public void UpdateValueAdd(string id, IGenerator<double> newvalue)
		{
			if (addAssignments == null) 
				addAssignments = new Dictionary<string, IGenerator<double>>();

			// When the id is replaced, the old hooks are cleared first so no dependency of the
			// previous generator stays under the same key.
			if (addAssignments.TryGetValue(id, out var _))
			{
				this.ClearUpstreamDependencies("a-" + id);
				addAssignments[id] = newvalue;
				this.HookGeneratorDependencies("a-" + id, newvalue);
			}
			else
			{
				addAssignments.Add(id, newvalue);
				this.HookGeneratorDependencies("a-" + id, newvalue);
			}

			DoUpdateValue(null);
		}

		public void ClearValueAdd(string id)
		{
			// An unknown id is a no-op and triggers no recompute.
			if (addAssignments == null)
				return;

			if ( !addAssignments.ContainsKey(id) )
				return;

			this.ClearUpstreamDependencies("a-" + id);
			addAssignments.Remove(id);

			DoUpdateValue(null);
		}

		protected override bool IsDefaultValueRelevant()
		{
			return this.liveGenerator.Value == null; // Only use default prop if not driven by generator
		}
		
		/// <summary>
		/// Yields the live generator text followed by " + X" per additive entry, or an empty string
		/// when neither exists.
		/// </summary>
		public override string DescribeGeneration()
		{
			string v = this.liveGenerator.Value?.ToString();
			string cv = "";

			cv += string.Join("", this.addAssignments?.Select(aa => $" + {aa.Value}") ?? new string[0]);

			return v + cv;
		}

	}
}

/*
 * Models a transform value as start data plus an ordered list of updates, and computes a
 * property's current value from it. TransformProperty takes the live generator's result, or the
 * default when there is none, and then appends the output of each registered update generator in
 * order. UpdateValueUpdate and ClearValueUpdate keep those generators sorted by sort order and
 * then id. They hook or clear dependencies under a "u-" plus id key and recompute through
 * DoUpdateValue. Sub-property ids such as "pos.x" or "rot" select component sub-properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.TransformProp
{
	[JsDeclObject]
	public class TransformComplete
	{
		public ITransformData startData;
		public List<ITransformUpdate> updates;

		/// <summary>
		/// The copy shares the same startData reference and drops all updates.
		/// </summary>
		public TransformComplete BaseOnly()
			=> new TransformComplete
			{
				startData = this.startData
			};

		/// <summary>
		/// A null updates list equals an empty one, since both count as zero. Updates are compared
		/// pairwise in order.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == this)
				return true;

			if(obj == null)
				return false;

			var o = obj as TransformComplete;
			if(o == null)
				return false;

			if(!TransformDataEqualityComparer.Equals(this.startData, o.startData))
				return false;

			if(o.updates == null && this.updates == null)
				return true;

			if((o.updates?.Count ?? 0) != (this.updates?.Count?? 0))
				return false;

			for(int i = 0; i < (this.updates?.Count ?? 0); i++)
			{
				if(!TransformUpdateEqualityComparer.Equals(this.updates[i], o.updates[i]))
					return false;
			}

			return true;
		}

		public override string ToString()
			=> $"{startData}{(updates?.Any() ?? false ? "[" + string.Join(", ", updates) : "")}";
	}

	public class TransformProperty : AProperty<TransformComplete, TransformPropertyMetadata>, ITransformProperty, ITransformPropertyDiagnostics
	{
		/// <summary>
		/// Entries are (id, sort order, generator), with at most one entry per id. The list stays
		/// null until the first update is assigned.
		/// </summary>
		public List<Tuple<string, int, IGenerator<ITransformUpdate>>> updateAssignments;

		public IReadonlySetting<TransformPropertyMetadata> Meta => meta;

		public TransformProperty(string identifier, PropertySetManager container, Action onBecameEmpty)
			: base(identifier, container, onBecameEmpty)
		{
			// When no generator is assigned, priority and assignment id fall back to the
			// well-known unset values.
			currPriority = liveGeneratorAssignment.Translating(lga => lga?.priority ?? WellKnownAssignmentIds.UnsetPriority);
			currAssignmentId = liveGeneratorAssignment.Translating(lga => lga?.identifier ?? WellKnownAssignmentIds.Unset);
		}

		public override TransformComplete ComputeCurrentValue(IGeneratorContext ctx)
		{
			// Updates are added to a copy of the generated or default object. The copy is made
			// once any update generator returns a value, even when there is no base object.
			TransformComplete ret = defaultValue?.Value ?? null;

			// A live generator replaces the default even when Generate returns null.
			if (liveGenerator.Value != null)
				ret = liveGenerator.Value.Generate(ctx);

			if (updateAssignments != null)
			{
				bool copied = false;
				foreach(var a in updateAssignments)
				{
					var update = a.Item3.Generate(ctx);
					if (update != null)
					{
						// Copying before the first append keeps the default or generated object
						// and its updates list from being changed. Example: a base with one update
						// and two update generators, one of which returns null, gives a copy with
						// two updates and leaves the base with one.
						if (!copied)
						{
							ret = new TransformComplete
							{
								startData = ret?.startData,
								updates = ret?.updates != null ? new List<ITransformUpdate>(ret.updates) : null
							};
							copied = true;
						}
						ret.updates = ret.updates ?? new List<ITransformUpdate>();
						ret.updates.Add(update);
					}
				}
			}

			return ret;
		}

		public void UpdateValueUpdate(string id, int sortOrder, IGenerator<ITransformUpdate> newvalue)
		{
			if (updateAssignments == null)
				updateAssignments = new List<Tuple<string, int, IGenerator<ITransformUpdate>>>();

			// Any existing entry with the same id is removed first, so assigning an id again moves
			// it rather than adding a second entry.
			for(int i = 0; i < updateAssignments.Count; i++)
			{
				if (updateAssignments[i].Item1 != id)
					continue;
				updateAssignments.RemoveAt(i);
				ClearUpstreamDependencies("u-" + id);
				break;
			}

			var newmm = Tuple.Create<string, int, IGenerator<ITransformUpdate>>(id, sortOrder, newvalue);

			// The loop runs to Count so that an entry sorting after all others is appended.
			// Example: with (a,1), (c,1), (d,2), inserting (b,1) lands at index 1, before c.
			for (int i = 0; i < updateAssignments.Count+1; i++)
			{
				if (i == updateAssignments.Count)
				{
					updateAssignments.Add(newmm);
					break;
				}
				else if (updateAssignments[i].Item2 > newmm.Item2 ||
					(updateAssignments[i].Item2 == newmm.Item2 &&
					string.Compare(updateAssignments[i].Item1, newmm.Item1) > 0))
				{
					updateAssignments.Insert(i, newmm);
					break;
				}
			}

			HookGeneratorDependencies("u-" + id, newvalue);

			DoUpdateValue();
		}

		/// <summary>
		/// Unknown ids and a never-used list do nothing and trigger no recomputation. An emptied
		/// list stays non-null.
		/// </summary>
		public void ClearValueUpdate(string id)
		{
			if (updateAssignments == null)
				return;
			for (int i = 0; i < updateAssignments.Count; i++)
			{
				if (updateAssignments[i].Item1 != id)
					continue;
				updateAssignments.RemoveAt(i);
				ClearUpstreamDependencies("u-" + id);
				DoUpdateValue();
				return;
			}
		}

		protected override bool IsDefaultValueRelevant()
			=> liveGenerator.Value == null;

		/// <summary>
		/// Unknown ids return null. "scaling" and "scale" are distinct sub-properties.
		/// </summary>
		protected override ISubPropertyOf<TransformComplete> GenerateDefaultSubProperty(string subId)
		{
			if (subId == "pos")
				return new TransformSubPropertyPosition();

			if (subId == "pos.x")
				return new TransformSubPropertyPositionX();
			if (subId == "pos.y")
				return new TransformSubPropertyPositionY();
			if (subId == "pos.z")
				return new TransformSubPropertyPositionZ();

			if (subId == "rot")
				return new TransformSubPropertyEulerRotation();

			if (subId == "rot.x")
				return new TransformSubPropertyEulerRotationX();
			if (subId == "rot.y")
				return new TransformSubPropertyEulerRotationY();
			if (subId == "rot.z")
				return new TransformSubPropertyEulerRotationZ();

			if (subId == "scaling")
				return new TransformSubPropertyScaling();

			if (subId == "scale")
				return new TransformSubPropertyScaleVector();

			if (subId == "scale.x")
				return new TransformSubPropertyScaleVectorX();
			if (subId == "scale.y")
				return new TransformSubPropertyScaleVectorY();
			if (subId == "scale.z")
				return new TransformSubPropertyScaleVectorZ();

			if (subId == "forward")
				return new TransformSubPropertyForward();
			if (subId == "forward.x")
				return new TransformSubPropertyForwardX();
			if (subId == "forward.y")
				return new TransformSubPropertyForwardY();
			if (subId == "forward.z")
				return new TransformSubPropertyForwardZ();

			if (subId == "up")
				return new TransformSubPropertyUp();
			if (subId == "up.x")
				return new TransformSubPropertyUpX();
			if (subId == "up.y")
				return new TransformSubPropertyUpY();
			if (subId == "up.z")
				return new TransformSubPropertyUpZ();

			if (subId == "right")
				return new TransformSubPropertyRight();
			if (subId == "right.x")
				return new TransformSubPropertyRightX();
			if (subId == "right.y")
				return new TransformSubPropertyRightY();
			if (subId == "right.z")
				return new TransformSubPropertyRightZ();

			return null;
		}

		/// <summary>
		/// Lists the live generator, then " * " and each update generator in the order they are
		/// applied.
		/// </summary>
		public override string DescribeGeneration()
			=> $"{liveGenerator.Value?.ToString()}{string.Join("", updateAssignments?.Select(aa => $" * {aa.Item3}") ?? new string[] { })}";
	}
}

using System.Collections.Generic;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.PollGen
{
	/// <summary>This generator variant is capable of fetching its own, interpreted value agnostic of any incoming generator
	/// dependencies.   The class provides a hook to query a value and keeps track of the last poll time.  Users may assign
	/// this a dynamic Poll Time allowing repoll of the object at custom intervals.</summary>
	public abstract class APollingGenerator<T> : IGenerator<T>, IDependentGenerator
	{
		/// <summary>
		/// A null lastTime means no poll has happened yet, so the first Generate always polls.
		/// </summary>
		private double? lastTime;           // The last time polled, can be null/not set
		private double? nextTime; // When the next time is fetched, if its not null
		private Maybe<T> liveValue;         // The actual value being held here

		protected abstract void DoPollValue(IGeneratorContext context);

		/// <summary>
		/// It depends only on time, so it is re-evaluated as time changes, whatever its inner
		/// generators need.
		/// </summary>
		public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
		{
			return new[] { WellKnownGeneratorVariables.TimeId };
		}
		
		protected APollingGenerator(Maybe<T> defaultValue)
		{
			this.liveValue = defaultValue;
			this.lastTime  = null; // trigger initial poll
		}

		public T Generate(IGeneratorContext context)
		{
			var timeScalar = context.FindScalar(WellKnownGeneratorVariables.TimeId);
			
			// Throws if the context has no time scalar.
			double time = timeScalar.ValueOrThrow();
			
			if (this.lastTime == null)
			{
				this.lastTime = time;
				DoPollValue(context);
			}
			else if (this.nextTime != null && time > this.nextTime.Value)
			{
				this.lastTime  = time;
				this.nextTime  = null;

				DoPollValue(context);
			}
			
			return liveValue.ValueOrThrow();
		}
		
		/// <summary>
		/// Subclasses must call this from DoPollValue; the next poll time counts from the poll's
		/// start. A poll at 5 with a timer of 2 next fires once time passes 7.
		/// </summary>
		protected void FinalizePolledValue(Maybe<T> val, double repollTimer)
		{
			this.liveValue = val;
			this.nextTime = this.lastTime.GetValueOrDefault() + repollTimer;
		}
	}

	public class SimplePollingGenerator<T> : APollingGenerator<T>, ICompositeGenerator
	{
		public IGenerator<T>      gen;
		public IGenerator<double> pollTime;

		public SimplePollingGenerator(Maybe<T> defaultValue) : base(defaultValue) { }
		
		protected override void DoPollValue(IGeneratorContext context)
		{
			double pollTime  = this.pollTime.Generate(context);
			
			// A failure in gen is caught inside the Maybe and is thrown later on read by Generate,
			// not during the poll.
			FinalizePolledValue(Maybe<T>.From(() => this.gen.Generate(context)), pollTime);
		}

		public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
		{
			yield return gen;
			yield return pollTime;
		}
	}
}

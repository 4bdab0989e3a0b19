/*
 * A stateful generator that moves a Float4 toward a target, covering half of the remaining
 * distance each TimeToHalf units of its time source, and the factory that builds, clones and edits
 * it. Begin sets the starting point and time, and each Generate advances from the last output.
 * Without Begin, the first Generate jumps straight to the target. FetchSubGenerators, Decompose
 * and Recompose all use the order time, target, half-time, start, which matches the constructor.
 */
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.Prop.VectorProp
{
    public class VectorGeneratorApproach : IGenerator<Float4>, IStatefulGenerator, ICompositeGenerator, IInitialValueGenerator<Float4>
    {
        /// <summary>
        /// cur holds the last output and curAt the time-source reading it was taken at. initValue
        /// comes from SetCurrentValue and is used by Begin only when Start is null.
        /// </summary>
        Float4? cur = null, initValue = null;
        double? curAt = null;
        public IGenerator<Float4> Start { get; }
        public IGenerator<double> TSource { get; }
        public IGenerator<Float4> To { get; }
        public IGenerator<double> TimeToHalf { get; }

        /// <summary>
        /// Once the value is within this tolerance of the target it snaps to the target, so the
        /// interpolation does not keep creeping toward it.
        /// </summary>
        private double finalizeThreshold = 0.001;

        public VectorGeneratorApproach(IGenerator<double> tSource, IGenerator<Float4> to, IGenerator<double> timeToApproachHalfway, IGenerator<Float4> start)
        {
            this.TSource = tSource;
            this.To = to;
            this.TimeToHalf = timeToApproachHalfway;
            this.Start = start;
        }

        public void SetCurrentValue(Float4 t)
        {
            initValue = t;
        }

        public void Begin(IGeneratorContext ctx)
        {
            // Start takes precedence over initValue, which takes precedence over Origin; with no
            // time source the start time is 0.
            this.cur = this.Start?.Generate(ctx) ?? initValue ?? Float4.Origin;
            this.curAt = this.TSource?.Generate(ctx) ?? 0.0;
        }

        public Float4 Generate(IGeneratorContext context)
        {
            // With no recorded state, the value jumps to the target with no interpolation.
            if (!this.curAt.HasValue || !this.cur.HasValue)
            {
                this.cur = this.To?.Generate(context) ?? Float4.Origin;
                this.curAt = this.TSource?.Generate(context) ?? 0.0;
                return this.cur.Value;
            }

            double newt = this.TSource?.Generate(context) ?? 0.0;
            double dt = newt - this.curAt.Value;
            // With no half-time generator, a half-time of 0.1 is used.
            double half = this.TimeToHalf?.Generate(context) ?? 0.1;

            // Fraction of the remaining distance covered in this step. Example: half = 0.1 and dt
            // = 0.1 gives 0.5; dt = 0.2 gives 0.75; dt = 0 gives 0, so there is no movement.
            double hm = 1.0 - Math.Pow(0.5, dt / half);
            var to = this.To?.Generate(context) ?? Float4.Origin;

            if (Float4.Matches(to, this.cur.Value, (float)finalizeThreshold))
                this.cur = to;
            else
                this.cur = Interp.Lerp(this.cur.Value, to, (float)hm);


            // curAt advances on every call, so dt is the per-call step. For a fixed target the
            // remaining fractions multiply as 0.5^(dt1/half) * 0.5^(dt2/half) =
            // 0.5^((dt1+dt2)/half), giving the same curve whatever the call rate.
            this.curAt = newt;

            return this.cur.Value;
        }

        /// <summary>
        /// The state is left in place; the next Begin overwrites it.
        /// </summary>
        public void End(IGeneratorContext ctx)
        {
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            return new IGenerator[] { this.TSource, this.To, this.TimeToHalf, this.Start };
        }
    }

    public class VectorGeneratorApproachFactory : ICompositionGeneratorFactory<Float4, VectorGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata { Name = "Approach", Description = "" };
        public bool IsAssignableTo(VectorGeneratorMetadata usageMeta) => true;

        /// <summary>
        /// Time comes from a reference to property "t", and both the target and the start are the
        /// current value, so the default holds still until its target is changed.
        /// </summary>
        public IGenerator<Float4> ConstructDefault(Float4 currentval) => new VectorGeneratorApproach(
                new ScalarProp.ScalarGeneratorRef(new PropertyId("t")),
                new VectorGeneratorConst(currentval),
                new ScalarProp.ScalarGeneratorConst(0.1),
                new VectorGeneratorConst(currentval));

        /// <summary>
        /// The clone reuses the same sub-generator objects but starts with no cur or curAt state.
        /// Input of any other generator type gives null.
        /// </summary>
        public IGenerator<Float4> Clone(IGenerator<Float4> gen)
        {
            VectorGeneratorApproach vgen = gen as VectorGeneratorApproach;
            if (vgen == null)
                return null;
            return new VectorGeneratorApproach(vgen.TSource, vgen.To, vgen.TimeToHalf, vgen.Start);
        }

        /// <summary>
        /// Expects four constituents in Decompose order: time, target, half-time, start. Each is
        /// cast with "as" to the editing model of the matching type.
        /// </summary>
        public IGenerator<Float4> Recompose(IGenerator<Float4> original, VectorGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            return new VectorGeneratorApproach(
                (constituents[0] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                (constituents[1] as GeneratorEditingModel<Float4, VectorGeneratorMetadata>).Construct(),
                (constituents[2] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                (constituents[3] as GeneratorEditingModel<Float4, VectorGeneratorMetadata>).Construct());
        }

        /// <summary>
        /// Yields nothing for generators of other types. The target is marked Primary, and both the
        /// target and the start reuse the caller's vector editing metadata.
        /// </summary>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<Float4> gen, VectorGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            var vgen = gen as VectorGeneratorApproach;
            if (vgen == null)
                yield break;

            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(vgen.TSource, new ScalarGeneratorMetadata
            {
                Name = "Time",
                Description = "Interpolation",
                Edit = new ScalarProp.ScalarEditingMetadata() { ScalarType = ScalarProp.ScalarEditingMetadata.ScalarInterpretationEnum.Playback }
            },
            ctx, genFactories);

            var to = new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(vgen.To,
                new VectorGeneratorMetadata
                {
                    Name = "To",
                    Description = "Target",
                    Edit = srcMeta.Edit
                },
                ctx, genFactories);
            to.Primary = true;
            yield return to;

            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(vgen.TimeToHalf, new ScalarGeneratorMetadata
            {
                Name = "Time to Half",
                Description = "How many seconds until this value interpolates halfway to the target value",
                Edit = new ScalarProp.ScalarEditingMetadata() { ScalarType = ScalarProp.ScalarEditingMetadata.ScalarInterpretationEnum.Standard }
            },
            ctx, genFactories);

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(vgen.Start,
                new VectorGeneratorMetadata
                {
                    Name = "Start",
                    Description = "Where this generator approaches from",
                    Edit = srcMeta.Edit
                },
                ctx, genFactories);
        }
    }
}

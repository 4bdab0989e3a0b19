using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using System.Collections.Generic;
using Float4 = Velletra.Base.Math.Float4;
using ScalarGeneratorMetadata = Velletra.Comm.Prop.ScalarProp.ScalarGeneratorMetadata;
using ScalarEditingMetadata = Velletra.Comm.Prop.ScalarProp.ScalarEditingMetadata;

namespace Velletra.Comm.Prop.VectorProp
{
    public class VectorGeneratorQuadraticFactory : ICompositionGeneratorFactory<Float4, VectorGeneratorMetadata>
    {
        /// <summary>
        /// Metadata for this factory type
        /// </summary>
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata()
        {
            Name = "Quadratic",
            Description = "Assign start position, velocity, acceleration, and time values."
        };

        /// <summary>
        /// This factory is assignable to vector usages that are interpreted as points
        /// </summary>
        public bool IsAssignableTo(VectorGeneratorMetadata usageMeta) => usageMeta?.Edit?.Usage == Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Point;

        /// <summary>
        /// Create a default quadratic generator that starts at the current value, with no velocity or acceleration, driven by the property "t"
        /// </summary>
        public IGenerator<Float4> ConstructDefault(Float4 currentval) => new VectorGeneratorQuadratic(new VectorGeneratorConst(currentval), new VectorGeneratorConst(Float4.Origin), new VectorGeneratorConst(Float4.Origin), new ScalarGeneratorRef(new PropertyId("t")));

        /// <summary>
        /// Rebuild a quadratic generator from its edited constituents: start position, initial velocity, acceleration and time
        /// </summary>
        public IGenerator<Float4> Recompose(IGenerator<Float4> original, VectorGeneratorMetadata srcmeta, IList<GeneratorEditingModel> constituents)
        {
            // Constituents must arrive in the order Decompose yields them: position, velocity,
            // acceleration, then time. A list shorter than four throws, and an entry of the wrong
            // model type becomes null through "as" and fails on Construct.
            return new VectorGeneratorQuadratic((constituents[0] as GeneratorEditingModel<Float4, VectorGeneratorMetadata>).Construct(), (constituents[1] as GeneratorEditingModel<Float4, VectorGeneratorMetadata>).Construct(), (constituents[2] as GeneratorEditingModel<Float4, VectorGeneratorMetadata>).Construct(), (constituents[3] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct());
        }

        /// <summary>
        /// Clone this generator, sharing its constituent generators
        /// </summary>
        public IGenerator<Float4> Clone(IGenerator<Float4> gen)
        {
            // Returns null rather than throwing when given a generator of another type, so callers
            // must check the result.
            if (!(gen is VectorGeneratorQuadratic qq)) return null;
            // Only the outer generator is new; the four parts are the same instances, so editing a
            // part in place affects both copies.
            return new VectorGeneratorQuadratic(qq.P, qq.V, qq.A, qq.T);
        }

        /// <summary>
        /// Decompose a generator of this type into constituents each for editing separately
        /// </summary>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<Float4> gen, VectorGeneratorMetadata srcmeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            // A generator of another type yields nothing instead of failing, so Recompose must not
            // be called on that empty result.
            if (!(gen is VectorGeneratorQuadratic qq)) yield break;
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(qq.P, new VectorGeneratorMetadata()
            {
                Name = "Start Position",
                Description = "",
                Edit = new VectorEditingMetadata() { Usage = Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Point }
            }, ctx, genFactories);
            // Velocity and acceleration are edited as directions, not points, so the point-only
            // quadratic factory is not offered for them, which stops the editor from nesting it
            // there.
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(qq.V, new VectorGeneratorMetadata()
            {
                Name = "Initial Velocity",
                Description = "",
                Edit = new VectorEditingMetadata() { Usage = Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Direction }
            }, ctx, genFactories);
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(qq.A, new VectorGeneratorMetadata()
            {
                Name = "Acceleration",
                Description = "",
                Edit = new VectorEditingMetadata() { Usage = Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Direction }
            }, ctx, genFactories);
            // Time is the one scalar part; the default ties it to the property "t", so at t = 2
            // with velocity (1,0,0) and no acceleration the point sits 2 units from its start.
            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(qq.T, new ScalarGeneratorMetadata()
            {
                Name = "Time",
                Description = "",
                Edit = new ScalarEditingMetadata() { ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Time }
            }, ctx, genFactories);
        }
    }
}

/*
 * Produces a four-component vector whose X, Y and Z all take the value of one scalar generator,
 * with W fixed at 1. The factory lets an editor create, clone, split and rebuild such generators.
 * Decompose exposes the single scalar generator as one primary editing model. Recompose turns the
 * first returned constituent back into a new uniform generator. The factory reports itself
 * assignable only to Scale and Scale2D vector usages.
 */
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using System;
using System.Collections.Generic;
using Float4 = Velletra.Base.Math.Float4;
using ScalarGeneratorMetadata = Velletra.Comm.Prop.ScalarProp.ScalarGeneratorMetadata;
using ScalarEditingMetadata = Velletra.Comm.Prop.ScalarProp.ScalarEditingMetadata;

namespace Velletra.Comm.Prop.VectorProp
{
	public class VectorGeneratorUniform : IGenerator<Float4>, ICompositeGenerator
	{
		public IGenerator<double> V { get; }

		public VectorGeneratorUniform(IGenerator<double> v)
		{
			V = v;
		}

		public Float4 Generate(IGeneratorContext context)
		{
			IGenerator<double> g = V;
			// A null V gives 1, so the result is (1,1,1,1), a scale that leaves its target
			// unchanged.
			double value = g == null ? 1 : g.Generate(context);
			return new Float4(value, value, value, 1);
		}

		public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
		{
			// The array always holds exactly one entry, and that entry is null when V is null.
			return new IGenerator[] { V };
		}

		public override string ToString() => $"vectorUniform({V})";
	}

	public class VectorGeneratorUniformFactory : ICompositionGeneratorFactory<Float4, VectorGeneratorMetadata>
	{
		public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata { Name = "Scaler", Description = "Assign a single value applied to X,Y,Z" };

		public bool IsAssignableTo(VectorGeneratorMetadata usageMeta) => usageMeta?.Edit?.Usage == Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Scale || usageMeta?.Edit?.Usage == Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Scale2D;
		/// <summary>
		/// The starting value is the cube root of X*Y*Z, so the uniform scale keeps the product of
		/// the current components; for example (2,4,8) has a product of 64 and gives 4 on every
		/// axis.
		/// </summary>
		public IGenerator<Float4> ConstructDefault(Float4 currentval) => new VectorGeneratorUniform(new ScalarGeneratorConst(Math.Pow(currentval.X * currentval.Y * currentval.Z, 1.0 / 3.0)));
		public IGenerator<Float4> Recompose(IGenerator<Float4> original, VectorGeneratorMetadata srcmeta, IList<GeneratorEditingModel> constituents)
		{
			var orig = original as VectorGeneratorUniform;
			// With no constituents it reuses the original's V, and with no original it falls back
			// to a constant 1; otherwise the first constituent is read as a scalar editing model
			// and built.
			return new VectorGeneratorUniform(constituents.Count > 0 ? (constituents[0] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct() : orig?.V ?? new ScalarGeneratorConst(1));
		}
		public IGenerator<Float4> Clone(IGenerator<Float4> gen)
		{
			if (gen is VectorGeneratorUniform vec)
				return new VectorGeneratorUniform(vec.V);
			// Any generator that is not a uniform vector generator cannot be cloned here.
			return null;
		}

		public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<Float4> gen, VectorGeneratorMetadata srcmeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
		{
			if (gen is VectorGeneratorUniform vec)
			{
				// Missing metadata is treated as Scale, so the value is then edited as a scaler.
				Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum type = srcmeta?.Edit?.Usage ?? Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Scale;
				bool scale = type == Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Scale || type == Comm.LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Scale2D;
				var valueSet = new ScalarEditingMetadata { ScalarType = scale ? ScalarEditingMetadata.ScalarInterpretationEnum.Scaler : ScalarEditingMetadata.ScalarInterpretationEnum.Standard };
				// Only a uniform generator yields anything; for other generator types the sequence
				// is empty.
				yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(vec.V, new ScalarGeneratorMetadata { Name = "Value", Description = "", Edit = valueSet }, ctx, genFactories) { Primary = true };
			}
		}
	}
}

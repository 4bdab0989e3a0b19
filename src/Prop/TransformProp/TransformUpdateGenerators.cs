/*
 * Supplies ITransformUpdate values to the property system. One generator returns a fixed update,
 * and one defers both the update and its dependencies to supplied callbacks. The composite ones
 * each wrap a single sub-generator and turn its output into a shift, a uniform or per-axis scale,
 * or an Euler rotation. When that sub-generator is null the update falls back to the origin
 * vector, a scale of 1.0, or a vector of ones, and the W component of any generated Float4 is
 * dropped.
 */
using System;
using System.Collections.Generic;

using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.TransformProp
{
	public class TransformUpdateGeneratorConst : IGenerator<ITransformUpdate>
	{
		public TransformUpdateGeneratorConst(ITransformUpdate value)
		{
			// The value is stored as given, and Generate hands back this same instance on every
			// call.
			Value = value;
		}

		public ITransformUpdate Value { get; set; }

		public ITransformUpdate Generate(IGeneratorContext context)
		{
			return Value;
		}

		public override string ToString()
		{
			return Value.ToString();
		}
	}

	public class TransformUpdateGeneratorDelegated : IGenerator<ITransformUpdate>, IDependentGenerator
	{
		public Func<IGeneratorContext, ITransformUpdate> Generator { get; } 
		public Func<IEnumerable<PropertyId>> DependencyGenerator { get; }

		public TransformUpdateGeneratorDelegated(Func<IGeneratorContext, ITransformUpdate> generator,
			Func<IEnumerable<PropertyId>> dependencyGenerator)
		{
			Generator = generator;
			DependencyGenerator = dependencyGenerator;
		}

		public ITransformUpdate Generate(IGeneratorContext context)
		{
			// Returns null when no generator callback was supplied.
			return Generator?.Invoke(context) ?? null;
		}

		public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
		{
			// A missing dependency callback means no dependencies, reported as an empty array and
			// not as null.
			return DependencyGenerator?.Invoke() ?? Array.Empty<PropertyId>();
		}

		public override string ToString()
		{
			return "delegated";
		}
	}

	public class TransformUpdateGeneratorShift : IGenerator<ITransformUpdate>, ICompositeGenerator
	{
		public IGenerator<Float4> MoveBy { get; }
		
		public TransformUpdateGeneratorShift(IGenerator<Float4> moveBy)
		{
			MoveBy = moveBy;
		}

		public ITransformUpdate Generate(IGeneratorContext context)
		{
			var val = new TransformUpdateShift();
			// Only X, Y and Z of the generated vector are kept, so (1, 2, 3, 1) becomes a move of
			// (1, 2, 3).
			val.moveBy = MoveBy?.Generate(context).XYZ ?? Float4.Origin.XYZ;
			return val;
		}

		public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
		{
			// The single sub-generator is reported exactly as given, so the array holds null when
			// none was passed in.
			return new[] { MoveBy };
		}

		public override string ToString()
		{
			return $"transformMoveBy({MoveBy})";
		}
	}

	public class TransformUpdateGeneratorScaleUniform : IGenerator<ITransformUpdate>, ICompositeGenerator
	{
		public IGenerator<double> Scale { get; }
		
		public TransformUpdateGeneratorScaleUniform(IGenerator<double> scale)
		{
			Scale = scale;
		}

		public ITransformUpdate Generate(IGeneratorContext context)
		{
			var val = new TransformUpdateScaleUniform();
			// A null scale generator falls back to 1.0.
			val.scale = Scale?.Generate(context) ?? 1.0;
			return val;
		}

		public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
		{
			return new[] { Scale };
		}

		public override string ToString()
		{
			return $"transformScaleUniform({Scale})";
		}
	}

	public class TransformUpdateGeneratorScaleNonuniform : IGenerator<ITransformUpdate>, ICompositeGenerator
	{
		public IGenerator<Float4> Scale { get; }

		public TransformUpdateGeneratorScaleNonuniform(IGenerator<Float4> scale)
		{
			Scale = scale;
		}

		public ITransformUpdate Generate(IGeneratorContext context)
		{
			var val = new TransformUpdateScaleNonuniform();
			// The per-axis fallback is the XYZ of Float4.Ones, not the origin used by the shift
			// and rotation updates.
			val.scale = Scale?.Generate(context).XYZ ?? Float4.Ones.XYZ;
			return val;
		}

		public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
		{
			return new[] { Scale };
		}

		public override string ToString()
		{
			return $"transformScaleNonuniform({Scale})";
		}
	}
	
	public class TransformUpdateGeneratorRotateEuler : IGenerator<ITransformUpdate>, ICompositeGenerator
	{
		public IGenerator<Float4> RotateEuler { get; }
		
		public TransformUpdateGeneratorRotateEuler(IGenerator<Float4> rotateEuler)
		{
			RotateEuler = rotateEuler;
		}

		public ITransformUpdate Generate(IGeneratorContext context)
		{
			var val = new TransformUpdateRotateEuler();
			// A null rotation generator gives the XYZ of Float4.Origin as the Euler angles.
			val.euler = RotateEuler?.Generate(context).XYZ ?? Float4.Origin.XYZ;
			return val;
		}

		public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
		{
			return new[] { RotateEuler };
		}

		public override string ToString()
		{
			return $"transformRotateEuler({RotateEuler})";
		}
	}
}

/*
 * Builds whole transforms for the property system and reads derived values back out of them. Two
 * generators supply a TransformComplete: one with no start data, and one taken from the context's
 * transform source that falls back to an empty TransformDataSRT. Each sub-property resolves one
 * quantity from a TransformComplete through BaseTransformResolver. It stores the intermediate
 * result in the computation cache under a key shared with its siblings ("pos", "rot", "scaling",
 * "scalevec", "mtx"), so the vector form and its X, Y and Z forms can reuse one resolution.
 * Because siblings pass identical factories for a key, the cached value is the same whichever of
 * them runs first.
 */
using System;
using System.Collections.Generic;
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.TransformProp
{
	public class TransformSetGeneratorUseDefault : IGenerator<TransformComplete>
	{
		public TransformComplete Generate(IGeneratorContext context)
		{
			// A null startData is the marker for using the default; no start transform is filled
			// in here.
			return new TransformComplete() { startData = null };
		}

		/// <summary>
		/// There are no static dependencies, and a new empty list is built on each access.
		/// </summary>
		public IEnumerable<PropertyId> Dependencies => new List<PropertyId>();

		public override string ToString()
		{
			return "transformUseDefault";
		}
	}

	public class TransformSetGeneratorUseSource : IGenerator<TransformComplete>, IDependentGenerator
	{
		public TransformComplete Generate(IGeneratorContext context)
		{
			// A missing context, Optionals or TransformSrc yields null instead of throwing, and
			// that null leads to the fallback below.
			var transform = context.Optionals?.TransformSrc?.SourceDataTransform;

			// Callers never receive null from this generator: they get a fresh transform whose
			// start data is a new TransformDataSRT.
			if (transform == null)
			{
				transform = new TransformComplete();
				transform.startData = new TransformDataSRT();
			}

			return transform;
		}

		public IEnumerable<PropertyId> Dependencies => new List<PropertyId>();

		public override string ToString()
		{
			return "transformUseSource";
		}

		/// <summary>
		/// The static Dependencies list stays empty, but the context-based query reports the
		/// well-known time variable as this generator's only dependency.
		/// </summary>
		public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
		{
			return new[] { WellKnownGeneratorVariables.TimeId };
		}
	}

	/// <summary>
	/// Position is treated as a point: the resolved translation is extended with W = 1.
	/// </summary>
	public class TransformSubPropertyPosition : ASubProperty<Float4, TransformComplete>
	{
		protected override Float4 Compute(TransformComplete src,
			IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("pos",
				() => new Velletra.Base.Math.Float4(BaseTransformResolver.ResolveTranslation(src), 1f));
		}
	}

	/// <summary>
	/// Uses the same "pos" key and the same factory as the full position, so a cached position
	/// serves the X, Y and Z variants as well.
	/// </summary>
	public class TransformSubPropertyPositionX : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src,
			IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("pos",
				() => new Velletra.Base.Math.Float4(BaseTransformResolver.ResolveTranslation(src), 1f)).X;
		}
	}

	public class TransformSubPropertyPositionY : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src,
			IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("pos",
				() => new Velletra.Base.Math.Float4(BaseTransformResolver.ResolveTranslation(src), 1f)).Y;
		}
	}

	public class TransformSubPropertyPositionZ : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src,
			IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("pos",
				() => new Velletra.Base.Math.Float4(BaseTransformResolver.ResolveTranslation(src), 1f)).Z;
		}
	}

	/// <summary>
	/// The Euler angles are padded with W = 0 and cached under "rot", and the X, Y and Z variants
	/// below read components of that same entry.
	/// </summary>
	public class TransformSubPropertyEulerRotation : ASubProperty<Float4, TransformComplete>
	{
		protected override Float4 Compute(TransformComplete src,
			IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("rot",
				() => new Velletra.Base.Math.Float4(BaseTransformResolver.ResolveEuler(src), 0));
		}
	}

	public class TransformSubPropertyEulerRotationX : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src,
			IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("rot",
				() => new Velletra.Base.Math.Float4(BaseTransformResolver.ResolveEuler(src), 0)).X;
		}
	}

	public class TransformSubPropertyEulerRotationY : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src,
			IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("rot",
				() => new Velletra.Base.Math.Float4(BaseTransformResolver.ResolveEuler(src), 0)).Y;
		}
	}

	public class TransformSubPropertyEulerRotationZ : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src,
			IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("rot",
				() => new Velletra.Base.Math.Float4(BaseTransformResolver.ResolveEuler(src), 0)).Z;
		}
	}

	/// <summary>
	/// A single scaling factor, cached under its own "scaling" key, apart from the per-axis scale
	/// vector.
	/// </summary>
	public class TransformSubPropertyScaling : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src,
			IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("scaling",
				() => BaseTransformResolver.ResolveScalingFactor(src));
		}
	}

	/// <summary>
	/// The full scale vector comes back with W forced to 1 through XYZ1, while the per-axis
	/// variants read X, Y or Z from the same "scalevec" entry.
	/// </summary>
	public class TransformSubPropertyScaleVector : ASubProperty<Float4, TransformComplete>
	{
		protected override Float4 Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("scalevec", () => BaseTransformResolver.ResolveScaleVector(src)).XYZ1;
		}
	}

	public class TransformSubPropertyScaleVectorX : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("scalevec", () => BaseTransformResolver.ResolveScaleVector(src)).X;
		}
	}

	public class TransformSubPropertyScaleVectorY : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("scalevec", () => BaseTransformResolver.ResolveScaleVector(src)).Y;
		}
	}


	public class TransformSubPropertyScaleVectorZ : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return cc.SubComputationCache("scalevec", () => BaseTransformResolver.ResolveScaleVector(src)).Z;
		}
	}

	/// <summary>
	/// Direction vectors all come from the base matrix cached under "mtx": forward is the negated C
	/// vector, up is B and right is A. All twelve direction sub-properties share that key, so one
	/// resolved matrix serves every one of them.
	/// </summary>
	public class TransformSubPropertyForward : ASubProperty<Float4, TransformComplete>
	{
		protected override Float4 Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			// The minus applies to C.XYZ0 as a whole, so C = (0, 0, 1, w) gives a forward of (0,
			// 0, -1, 0).
			return -(cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).C.XYZ0;
		}
	}

	public class TransformSubPropertyForwardX : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			// The per-component variants negate the same way: a C.X of 0.5 gives -0.5.
			return -(cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).C.X;
		}
	}

	public class TransformSubPropertyForwardY : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return -(cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).C.Y;
		}
	}

	public class TransformSubPropertyForwardZ : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return -(cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).C.Z;
		}
	}

	public class TransformSubPropertyUp : ASubProperty<Float4, TransformComplete>
	{
		protected override Float4 Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			// Up is taken from B without negation, with W set to 0.
			return (cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).B.XYZ0;
		}
	}

	public class TransformSubPropertyUpX : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return (cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).B.X;
		}
	}

	public class TransformSubPropertyUpY : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return (cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).B.Y;
		}
	}

	public class TransformSubPropertyUpZ : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return (cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).B.Z;
		}
	}

	public class TransformSubPropertyRight : ASubProperty<Float4, TransformComplete>
	{
		protected override Float4 Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			// Right is taken from A without negation, with W set to 0.
			return (cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).A.XYZ0;
		}
	}

	public class TransformSubPropertyRightX : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return (cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).A.X;
		}
	}

	public class TransformSubPropertyRightY : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return (cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).A.Y;
		}
	}

	public class TransformSubPropertyRightZ : ASubProperty<double, TransformComplete>
	{
		protected override double Compute(TransformComplete src, IComputationCache cc,IGeneratorContext ctx)
		{
			return (cc.SubComputationCache("mtx", () => BaseTransformResolver.ResolveIntoBaseMatrix(src))).A.Z;
		}
	}
}

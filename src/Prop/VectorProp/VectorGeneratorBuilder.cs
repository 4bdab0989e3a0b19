/*
 * Generators that produce Float4 vectors from a constant, from a pair of delegates, or from a
 * reference to another property, plus helpers that convert other generator and property value
 * types into a vector. VectorOrUniformGen picks a uniform generator over a scalar constant when
 * the first three components match, and VectorOrUniformValue converts that choice into a
 * VectorPropertyValue. The reference generator reads another property through the generator
 * context and turns every failure into a DependencyErrorException naming the referenced id.
 * Scalars are widened to vectors by copying the value into all four components.
 */
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.VectorProp;
using System;
using System.Collections.Generic;
using System.Linq;
using Float4 = Velletra.Base.Math.Float4;

namespace Velletra.Comm.Prop.VectorProp
{
    public static class VectorGeneratorBuilder
    {
        public static IGenerator<Float4> VectorOrUniformGen(Float4 v)
        {
            // Only x, y and z are compared; w takes no part in the test, and the uniform generator
            // is built from x alone. Example: (2, 2, 2, 1) gives a uniform generator from 2, while
            // (2, 2, 3, 1) gives a constant vector.
            if (v.x.Matches(v.y) && v.y.Matches(v.z))
                return new VectorGeneratorUniform(new ScalarGeneratorConst(v.x));

            return new VectorGeneratorConst(v);
        }

        public static VectorPropertyValue VectorOrUniformValue(Float4 v)
        {
            var gen = VectorGeneratorBuilder.VectorOrUniformGen(v);
            return VectorPropertyConverter.ToPb(gen, null);
        }

    }

    public class VectorGeneratorConst : IGenerator<Float4>
    {
        public VectorGeneratorConst(Float4 value)
        {
            Value = value;
        }

        public VectorGeneratorConst(double x, double y, double z, double w) : this(new Float4(x, y, z, w))
        {
        }

        public Float4 Value { get; set; }

        /// <summary>
        /// The context is ignored; because Value is settable, a change to it shows up on the next
        /// Generate call.
        /// </summary>
        public Float4 Generate(IGeneratorContext context) => Value;

        public override string ToString() => $"{Value}";
    }


    public class VectorGeneratorDelegated : IGenerator<Float4>, IDependentGenerator
    {
        public Func<IGeneratorContext, Float4> Generator { get; }
        public Func<IEnumerable<PropertyId>> DependencyGenerator { get; }

        public VectorGeneratorDelegated(Func<IGeneratorContext, Float4> generator, Func<IEnumerable<PropertyId>> dependencyGenerator)
        {
            Generator = generator;
            DependencyGenerator = dependencyGenerator;
        }

        /// <summary>
        /// A null generator delegate yields Float4.Origin, and a null dependency delegate yields an
        /// empty list, regardless of the context.
        /// </summary>
        public Float4 Generate(IGeneratorContext context) =>
            Generator?.Invoke(context) ?? Float4.Origin;

        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context) => DependencyGenerator?.Invoke() ?? new List<PropertyId>();

        public override string ToString() => $"delegated";

    }

    public class VectorGeneratorRef : IGenerator<Float4>, IDependentGenerator
    {
        public PropertyId Ref { get; }


        public VectorGeneratorRef(PropertyId reference)
        {
            this.Ref = reference;
        }

        /// <summary>
        /// A missing value raises a DependencyErrorException with no inner exception. One already
        /// raised is rethrown unchanged, and any other exception is wrapped with Ref as the errored
        /// id. In the wrapped case the inner exception is not a DependencyErrorException, so the
        /// new exception's chain stays null.
        /// </summary>
        public Float4 Generate(IGeneratorContext context)
        {
            try
            {
                var refVal = context.FindGeneric(Ref);

                if (refVal == null)
                    throw new DependencyErrorException(this.Ref, $"Vector from Ref '{this.Ref}' does not yet exist.", null);

                return GenerateGenericToVector.PropertyValueToVectorOrThrow(refVal);
            }
            catch (DependencyErrorException) { throw; }
            catch (Exception ex) { throw new DependencyErrorException(this.Ref, $"Vector Ref '{this.Ref}' is in error state: {ex.Message}", ex); }
        }

        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
        {
            // The only dependency is the referenced property.
            return new List<PropertyId>() { this.Ref };
        }

        public override string ToString() => $"ref({this.Ref})";
    }

    public static class GenerateGenericToVector
    {
        /// <summary>
        /// The generator is tried as Float4, then double, then string, in that order. A double is
        /// copied into all four components, and a generator of any other kind yields Float4.Origin.
        /// </summary>
        public static Float4 GenerateToVector(IGenerator gen, IGeneratorContext ctx)
        {
            IGenerator<Float4> genVec = gen as IGenerator<Float4>;
            if (genVec != null)
                return genVec.Generate(ctx);

            IGenerator<double> genSca = gen as IGenerator<double>;
            if (genSca != null)
            {
                double val = genSca.Generate(ctx);
                return new Float4(val, val, val, val);
            }

            IGenerator<string> genStr = gen as IGenerator<string>;
            if (genStr != null)
                return Float4.Parse(genStr.Generate(ctx)).Value;

            return Float4.Origin;
        }
        /// <summary>
        /// A null value gives Float4.Origin. A string is parsed, a double is copied into all four
        /// components, a Float4 is returned as is, and a transform contributes its resolved
        /// translation as XYZ1. Errors from ValueOrThrow propagate, and VectorGeneratorRef wraps
        /// them.
        /// </summary>
        public static Float4 PropertyValueToVectorOrThrow(IPropertyValue pv)
        {
            if (pv == null)
                return Float4.Origin;

            if (pv is IPropertyValue<string> pvStr)
            { return Float4.Parse(pvStr.ValueOrThrow()).Value; }

            if (pv is IPropertyValue<double> pvSca)
            {
                double val = pvSca.ValueOrThrow();
                return new Float4(val, val, val, val);
            }

            if (pv is IPropertyValue<Float4> pvFf)
                return pvFf.ValueOrThrow();

            if (pv is IPropertyValue<TransformProp.TransformComplete> pvTrf)
                return TransformProp.BaseTransformResolver.ResolveTranslation(pvTrf.ValueOrThrow()).XYZ1;


            // Shouldn't get here
            return Float4.Origin;
        }

    }

    public static class VectorGeneratorExtensions
    {
        /// <summary>
        /// Only VectorGeneratorConst counts as constant; a uniform generator built over a constant
        /// scalar reports false with Float4.Origin.
        /// </summary>
        public static bool IsConst(this IGenerator<Float4> sg, out Float4 val)
        {
            if (sg is VectorGeneratorConst cons)
            {
                val = cons.Value;
                return true;
            }

            val = Float4.Origin;
            return false;
        }
    }
}

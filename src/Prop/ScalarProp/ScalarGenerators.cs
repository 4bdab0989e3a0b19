/*
 * Defines double-valued generators that a property evaluates against an IGeneratorContext, plus
 * factories that build, clone and split them into editable parts. Some generators produce a value
 * on their own: a constant, a delegate call, or a read of another property by id, either directly
 * or through a path stored in a string property. Pulse, approach and interpolator instead evaluate
 * child generators on each Generate call, and their factory defaults use a time source that
 * references "t". Generators list what they read through FetchDependencies or FetchSubGenerators,
 * and the reference generators raise read failures as DependencyErrorException. The approach
 * generator keeps a running value between calls, and until Begin seeds it, the first Generate
 * jumps straight to the target.
 */
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.Prop.ScalarProp
{
    /// <summary>
    /// Easiest scalar to understand: simply return the contained value every time, just like a regular old variable.
    /// </summary>
    public class ScalarGeneratorConst : IGenerator<double>
    {
        /// <summary>
        /// This generator's frozen in place value.
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Make an instance of this generator type.
        /// </summary>
        public ScalarGeneratorConst(double value)
        {
            Value = value;
        }

        /// <inheritdoc/>
        public double Generate(IGeneratorContext context) => Value;

        public override string ToString() => Value.ToString();
    }

    /// <summary>
    /// This generator generates based on a user-specified lambda function.
    /// Note that the specified function MUST throw a DependencyErrorException whenever a dependency was unobtainable.
    /// Use responsibly.
    /// </summary>
    public class ScalarGeneratorDelegated : IGenerator<double>, IDependentGenerator
    {
        /// <summary>
        /// The function to use to generate the value.
        /// </summary>
        public Func<IGeneratorContext, double> Generator { get; }
        /// <summary>
        /// Function to generate the dependencies which this function may access
        /// </summary>
        public Func<IEnumerable<PropertyId>> DependencyGenerator { get; }

        /// <summary>
        /// Construct a delegating scalar generator.
        /// </summary>
        public ScalarGeneratorDelegated(Func<IGeneratorContext, double> generator,
            Func<IEnumerable<PropertyId>> dependencyGenerator)
        {
            Generator = generator;
            DependencyGenerator = dependencyGenerator;
        }

        /// <inheritdoc/>
        public double Generate(IGeneratorContext context) => Generator?.Invoke(context) ?? 0d;

        /// <inheritdoc/>
        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
        {
            // A null DependencyGenerator reports no dependencies. The delegate runs again on every
            // call, so the list it returns may differ between calls.
            return DependencyGenerator?.Invoke() ?? new PropertyId[] { };
        }

        public override string ToString() => "delegated";
    }

    /// <summary>
    /// Generates a user-controlled playback value.
    /// </summary>
    public class ScalarGeneratorPlaybackBasic : IGenerator<double>, IDependentGenerator
    {
        /// <summary>
        /// Whether or not the -t- property is advancing.
        /// </summary>
        public bool Playing { get; }
        /// <summary>
        /// Current play head location.
        /// </summary>
        public double BasePlaybackTime { get; }
        /// <summary>
        /// While playing, this is how fast the playhead will proceed.
        /// </summary>
        public double SpeedWhilePlaying { get; }

        /// <summary>
        /// Make an instance of a basic playback generator.
        /// </summary>
        public ScalarGeneratorPlaybackBasic(bool playing, double basePlaybackTime, double speedWhilePlaying)
        {
            Playing = playing;
            BasePlaybackTime = basePlaybackTime;
            SpeedWhilePlaying = speedWhilePlaying;
        }

        /// <inheritdoc/>
        public double Generate(IGeneratorContext context)
        {
            // While paused, the playhead stays fixed at BasePlaybackTime and "t" is never read.
            var currentplay = BasePlaybackTime;
            if (!Playing)
            {
                return currentplay;
            }

            // The global "t" is read through a ScalarGeneratorRef, so a missing or non-scalar "t"
            // raises DependencyErrorException from here. For example, base 2, speed 0.5 and t = 10
            // give 2 + 10 × 0.5 = 7.
            var globalt = new ScalarGeneratorRef(new PropertyId("t")).Generate(context);
            var dyn = Playing ? globalt : 0d;

            return currentplay + (dyn * SpeedWhilePlaying);

        }

        /// <inheritdoc/>
        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
        {
            // Reports "t" only while playing, matching Generate, which reads it only in that case.
            IEnumerable<PropertyId> output = Playing ? new PropertyId[] { new PropertyId("t") } :
                                             Enumerable.Empty<PropertyId>();
            return output;
        }
    }
    /// <summary>
    /// Mints instances of a basic playback generator.
    /// </summary>
    public class ScalarGeneratorPlaybackBasicFactory :
        IGeneratorFactory<double, ScalarGeneratorMetadata>
    {
        /// <inheritdoc/>
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata
        {
            Name = "Playback",
            Description = "",
        };

        /// <inheritdoc/>
        public bool IsAssignableTo(ScalarGeneratorMetadata usageMeta) =>
            usageMeta?.Edit?.ScalarType == ScalarEditingMetadata.ScalarInterpretationEnum.Playback;

        /// <inheritdoc/>
        public IGenerator<double> ConstructDefault(double currentval) => new ScalarGeneratorPlaybackBasic(false, 0, 1);

        /// <inheritdoc/>
        public IGenerator<double> Clone(IGenerator<double> gen)
        {
            // Copies the three settings into a new instance, and any other generator type yields
            // null. ConstructDefault builds a paused playhead at 0 with speed 1 and ignores
            // currentval. IsAssignableTo accepts only metadata whose Edit.ScalarType is Playback,
            // and null metadata or a null Edit fails that check.
            return gen is ScalarGeneratorPlaybackBasic pb ?
                new ScalarGeneratorPlaybackBasic(pb.Playing, pb.BasePlaybackTime, pb.SpeedWhilePlaying) :
                null;
        }
    }

    /// <summary>
    /// Generates a pulse which eases up and down from min to max, with an optionally variable time.
    /// </summary>
    public class ScalarGeneratorPulse : IGenerator<double>, ICompositeGenerator
    {
        /// <summary>
        /// TSource may be null and is then read as time 0, but the other three children are
        /// evaluated without a null check.
        /// </summary>
        public IGenerator<double> TSource { get; }
        public IGenerator<double> PulseLength { get; }
        public IGenerator<double> PulseMin { get; }
        public IGenerator<double> PulseMax { get; }

        /// <summary>
        /// Make an instance of a pulse generator.
        /// </summary>
        public ScalarGeneratorPulse(IGenerator<double> tSource,
            IGenerator<double> pulseLength,
            IGenerator<double> pulseMin,
            IGenerator<double> pulseMax)
        {
            TSource = tSource;
            PulseLength = pulseLength;
            PulseMin = pulseMin;
            PulseMax = pulseMax;
        }

        /// <inheritdoc/>
        public double Generate(IGeneratorContext context)
        {
            var a = PulseMin.Generate(context);
            var b = PulseMax.Generate(context);
            var ta = TSource?.Generate(context) ?? 0;
            var trat = PulseLength.Generate(context);

            // raw follows a cosine with period trat and stays between 0 and 1. At t = 0 it is 1,
            // and at half a period it is 0. With length 1, t = 0.25 gives cos(π/2) = 0, so raw =
            // 0.5.
            var raw = 0.5 + (0.5 * Math.Cos(ta * Math.PI * 2.0 / trat));

            // Maps raw onto the min–max range, so raw 1 gives max and raw 0 gives min. With min 0,
            // max 1 and raw 0.5, the result is 0.5.
            return ((b - a) * raw) + a;
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            // Returns the children for callers that walk composites. The list holds a null entry
            // when TSource is null.
            return new[] { TSource, PulseLength, PulseMax, PulseMin };
        }
    }

    /// <summary>
    /// Mints Pulse Generator instances
    /// </summary>
    public class ScalarGeneratorPulseFactory :
        ICompositionGeneratorFactory<double, ScalarGeneratorMetadata>
    {
        /// <inheritdoc/>
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata
        {
            Name = "Pulse",
            Description = "",
        };

        /// <inheritdoc/>
        public bool IsAssignableTo(ScalarGeneratorMetadata usageMeta) => true;

        /// <inheritdoc/>
        public IGenerator<double> ConstructDefault(double currentval)
        {
            // The default pulse reads the global "t" and swings between 0 and 1 once per time
            // unit, starting at 1. currentval is ignored.
            return new ScalarGeneratorPulse(new ScalarGeneratorRef(new PropertyId("t")),
                new ScalarGeneratorConst(1), //pulse length
                new ScalarGeneratorConst(0), //pulse min
                new ScalarGeneratorConst(1));//pulse max
        }

        /// <inheritdoc/>
        public IGenerator<double> Clone(IGenerator<double> gen) =>
            gen is ScalarGeneratorPulse o ?
            new ScalarGeneratorPulse(o.TSource, o.PulseLength, o.PulseMin, o.PulseMax) :
            null;

        /// <inheritdoc/>
        public IGenerator<double> Recompose(IGenerator<double> original,
            ScalarGeneratorMetadata srcMeta,
            IList<GeneratorEditingModel> constituents)
        {
            // Constituents are taken by position in the order Decompose yields them: time, length,
            // min, max. An entry of another type turns into null through the as-cast, and the
            // Construct call on it then throws.
            return new ScalarGeneratorPulse((constituents[0] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                (constituents[1] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                (constituents[2] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                (constituents[3] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct());
        }

        /// <inheritdoc/>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<double> gen,
            ScalarGeneratorMetadata srcMeta,
            IGeneratorContext ctx,
            GeneratorFactorySet genFactories)
        {
            // The iterator is lazy, so nothing below runs until the result is enumerated. A
            // generator that is not a pulse yields an empty sequence.
            if (gen is ScalarGeneratorPulse p)
            {
                // Each child is wrapped with its own name and a new, empty ScalarEditingMetadata,
                // and all four share the same context and factory set.
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(p.TSource,
                    new ScalarGeneratorMetadata
                    {
                        Name = "Time",
                        Description = "",
                        Edit = new ScalarEditingMetadata
                        {
                        }
                    },
                    ctx,
                    genFactories);
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(p.PulseLength,
                    new ScalarGeneratorMetadata
                    {
                        Name = "Pulse Length",
                        Description = "",
                        Edit = new ScalarEditingMetadata
                        {
                        }
                    },
                    ctx,
                    genFactories);
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(p.PulseMin,
                    new ScalarGeneratorMetadata
                    {
                        Name = "Pulse Min",
                        Description = "",
                        Edit = new ScalarEditingMetadata
                        {
                        }
                    },
                    ctx,
                    genFactories);
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(p.PulseMax,
                    new ScalarGeneratorMetadata
                    {
                        Name = "Pulse Max",
                        Description = "",
                        Edit = new ScalarEditingMetadata
                        {
                        }
                    },
                    ctx,
                    genFactories);
            }
        }        
    }

    /// <summary>
    /// Pull a scalar value from another scalar property reference.
    /// Will fail evaluation if that property isn't scalar, or doesn't exist.
    /// </summary>
    public class ScalarGeneratorRef : IGenerator<double>, IDependentGenerator
    {
        /// <summary>
        /// Identifier of the property to reference for generation.
        /// </summary>
        public PropertyId Ref { get; }

        /// <summary>
        /// Construct an instance of a scalar reference.
        /// </summary>
        public ScalarGeneratorRef(PropertyId reference)
        {
            Ref = reference;
        }

        /// <inheritdoc/>
        public double Generate(IGeneratorContext context)
        {
            // A null Ref is reported as a dependency error with a null id, not as a null-reference
            // exception.
            if (Ref == null)
            {
                throw new DependencyErrorException(null, "Scalar from Ref: Ref is unassigned.");
            }

            try
            {
                // A lookup that returns null means the property is not present in this context
                // yet, and that case is raised as a dependency error naming Ref.
                var dep = context.FindGeneric(Ref);
                if (dep == null)
                {
                    throw new DependencyErrorException(Ref, $"Scalar from Ref '{Ref}' does not yet exist.");
                }

                // Conversion may throw FormatException for non-numeric strings or non-scalar
                // values. The catch below turns that into a dependency error.
                return GenerateGenericToScalar.PropertyValueToScalarOrThrow(dep);
            }
            catch (DependencyErrorException)
            {
                // Dependency errors pass through unchanged, so an error raised deeper in the chain
                // keeps its own property id and message.
                throw;
            }
            catch (Exception e)
            {
                // Any other failure is wrapped with Ref attached, so callers only ever see
                // DependencyErrorException from this method.
                throw new DependencyErrorException(Ref, $"Scalar Ref '{Ref}' is in error state: {e.Message}", e);
            }
        }

        /// <inheritdoc/>
        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context) => new[] { Ref };

        /// <summary>
        /// Produces text such as ref(x) for descriptions of the generator.
        /// </summary>
        public override string ToString() => $"ref({Ref})";
    }

    /// <summary>
    /// Generator which pulls its source reference from another property in context, and then pulls dynamically from another location relative to that one.
    /// </summary>
    public class ScalarGeneratorDynamicRef : IGenerator<double>, IDynamicDependentGenerator
    {
        /// <summary>
        /// Id of a string property whose text becomes the root path. When it is null, Relative is
        /// used on its own.
        /// </summary>
        public PropertyId PropertySourceForRoot { get; }
        public PropertyId Relative { get; }

        /// <summary>
        /// Only the root-path property is known before evaluation, because the final target depends
        /// on that property's current text.
        /// </summary>
        public IEnumerable<PropertyId> FetchDynamicSourceDependencies(IGeneratorContext context) => new[] { PropertySourceForRoot };

        /// <summary>
        /// Runs the full resolution, so it throws the same dependency errors as Generate when the
        /// root string is missing or blank.
        /// </summary>
        public IEnumerable<PropertyId> GenerateResolvedDependencies(IGeneratorContext context) => new[] { ResolveDynamicRef(context) };

        public ScalarGeneratorDynamicRef(PropertyId propertySourceRoot, PropertyId relativeToThat)
        {
            PropertySourceForRoot = propertySourceRoot;
            Relative = relativeToThat;
        }

        /// <inheritdoc/>
        public double Generate(IGeneratorContext context)
        {
            // Resolution sits outside the try block, so its exceptions reach the caller without
            // being wrapped.
            var rootid = ResolveDynamicRef(context);
            try
            {
                var dep = context.FindGeneric(rootid);
                if (dep == null)
                {
                    throw new DependencyErrorException(rootid, $"Scalar from Dynamic Ref '{rootid}' does not yet exist.");
                }

                return GenerateGenericToScalar.PropertyValueToScalarOrThrow(dep);
            }
            catch (DependencyErrorException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new DependencyErrorException(rootid, $"Scalar Ref '{rootid}' is in error state: {e.Message}", e);
            }
        }

        /// <summary>
        /// Use our configured reference values to calculate the resolved address of the target property
        /// </summary>
        private PropertyId ResolveDynamicRef(IGeneratorContext context)
        {
            // With no root source, Relative is treated as the complete target id.
            var rootid = Relative;
            if (PropertySourceForRoot != null)
            {
                // Reads the root path from the string property. A null result means that property
                // is absent.
                var sourceString = context.FindString(PropertySourceForRoot);

                if (sourceString == null)
                {
                    throw new DependencyErrorException(PropertySourceForRoot, $"Failed to find Property Path Source for dynamic reference, at '{PropertySourceForRoot}'.");
                }

                // The value must be non-blank, because an empty or whitespace path is rejected
                // before any PropertyId is built from it.
                var val = sourceString.ValueOrThrow();
                if (string.IsNullOrWhiteSpace(val))
                {
                    throw new DependencyErrorException(PropertySourceForRoot, $"Expected a valid property path in string property '{PropertySourceForRoot}' used as a root for a dynamic reference.");
                }

                // The string is parsed as a PropertyId and combined with Relative through
                // PropertyId.Resolve to give the target.
                var root = new PropertyId(val);
                rootid = PropertyId.Resolve(root, Relative);
            }

            return rootid;
        }

        /// <summary>
        /// Produces text such as dynref(root,relative). The root part is empty when no source is
        /// set.
        /// </summary>
        public override string ToString() => $"dynref({PropertySourceForRoot},{Relative})";
    }


    /// <summary>
    /// Shared conversions to double, used by both reference generators.
    /// </summary>
    public static class GenerateGenericToScalar
    {
        /// <summary>
        /// On this context, using this generic.
        /// </summary>
        public static double GenerateToScalar(IGeneratorContext ctx, PropertyId propid) =>
            PropertyValueToScalarOrThrow(ctx.FindGeneric(propid));
        
        /// <summary>
        /// Use this generator to turn any generator into a scalar change.
        /// </summary>
        public static double GenerateToScalar(IGenerator gen, IGeneratorContext ctx)
        {
            // A null gen matches no type pattern and falls to the default branch, which returns 0.
            switch (gen)
            {
                case IGenerator<double> sg:
                    return sg.Generate(ctx);
                case IGenerator<string> strG:
                    // String generators are parsed with float.Parse under the current culture, so
                    // the value passes through single precision and a non-numeric string throws
                    // FormatException.
                    return float.Parse(strG.Generate(ctx));
                case IGenerator<Base.Math.Float4> f4:
                    // Vector generators are rejected outright rather than reduced to one
                    // component.
                    throw new FormatException("Implicit conversion from vector to scalar is undefined.");
                // Any other generator type gives 0 rather than an error.
                default: return 0f;
            }
        }

        /// <summary>
        /// Use this to convert a <see cref="IPropertyValue"/> as a scalar.
        /// </summary>
        public static double PropertyValueToScalarOrThrow(IPropertyValue pv)
        {
            // A null value gives 0. The id-based GenerateToScalar therefore returns 0 when
            // FindGeneric finds nothing.
            if (pv == null)
            {
                return 0;
            }

            switch (pv)
            {
                // The string case is tested first, so a value that implements both interfaces is
                // parsed as text. Double.Parse throws FormatException on text that is not a
                // number.
                case IPropertyValue<string> str:
                    return Double.Parse(str.ValueOrThrow());
                case IPropertyValue<double> scl:
                    return scl.ValueOrThrow();
                default:
                    // The message names the runtime type, for example an IPropertyValue of a
                    // vector type.
                    throw new FormatException("Implicit conversion from an "+pv.GetType().Name+" to scalar is undefined.");
            }
        }
    }

    /// <summary>
    /// Helpers for inspecting scalar generators.
    /// </summary>
    public static class ScalarGeneratorExtensions
    {
        /// <summary>
        /// Check to see if the supplied generator is a constant generator.
        /// </summary>
        public static bool IsConst(this IGenerator<double> sg, out double val)
        {
            // Only a ScalarGeneratorConst instance counts. A reference to a constant property
            // returns false, and val is then 0.
            if (sg is ScalarGeneratorConst sc)
            {
                val = sc.Value;
                return true;
            }
            val = 0;
            return false;
        }
    }

    /// <summary>
    /// Generator type which approaches its target interpolated over time
    /// </summary>
    public class ScalarGeneratorApproach : IGenerator<double>, IInitialValueGenerator<double>, IStatefulGenerator, ICompositeGenerator
    {
        /// <summary>
        /// Time source for this generator
        /// </summary>
        public IGenerator<double> TSource { get; }

        /// <summary>
        /// Ending value for the interpolation
        /// </summary>
        public IGenerator<double> To { get; }

        /// <summary>
        /// Time to get halfway to the target value
        /// </summary>
        public IGenerator<double> TimeToHalf { get; }

        /// <summary>
        /// Starting value for the interpolation
        /// </summary>
        public IGenerator<double> Start { get; }

        /// <summary>
        /// cur holds the last output and curAt the time it was produced. Both are null until Begin
        /// or the first Generate sets them.
        /// </summary>
        private double? cur;
        private double? curAt;
        /// <summary>
        /// Tolerance passed to Helpers.Matches, which decides when cur snaps exactly onto the
        /// target.
        /// </summary>
        private double finalizeThreshold = 0.001;
        /// <summary>
        /// Value supplied through SetCurrentValue. It is used only by Begin, and only when Start is
        /// null.
        /// </summary>
        private double? initialValue;


        /// <summary>
        /// Construct a new instance of this generator
        /// </summary>
        public ScalarGeneratorApproach(IGenerator<double> tSource,
            IGenerator<double> to,
            IGenerator<double> timeToApproachHalfway,
            IGenerator<double> start)
        {
            TSource = tSource;
            To = to;
            TimeToHalf = timeToApproachHalfway;
            Start = start;
            cur = null;
            curAt = null;
        }

        /// <summary>
        /// Has an effect only if it is called before Begin. Begin reads it once.
        /// </summary>
        public void SetCurrentValue(double initvalue)
        {
            initialValue = initvalue;
        }

        /// <summary>
        /// Seeds the running state: the value comes from Start, or else from initialValue, or else
        /// 0, and the time comes from TSource, or else 0.
        /// </summary>
        public void Begin(IGeneratorContext ctx)
        {
            cur = Start?.Generate(ctx) ?? initialValue.GetValueOrDefault();
            curAt = TSource?.Generate(ctx) ?? 0;
        }

        public double Generate(IGeneratorContext context)
        {
            // Without Begin, the first call jumps to To and records the time. Later calls then
            // ease from there.
            if (curAt == null || cur == null)
            {
                cur = To?.Generate(context) ?? 0;
                curAt = TSource?.Generate(context) ?? 0;
                return cur.Value;
            }

            // Elapsed time is measured since the previous call or since Begin, not since the
            // start.
            var t = TSource?.Generate(context) ?? 0d;
            var timedelta = t - curAt.Value;

            // A null TimeToHalf falls back to 0.1.
            var timeToHalf = TimeToHalf?.Generate(context) ?? .1;

            // The blend ratio grows with elapsed time: one TimeToHalf gives 1 − 0.5¹ = 0.5, and
            // two give 1 − 0.25 = 0.75. With timedelta 0, the ratio is 0 and the output repeats.
            var ratio = 1 - Math.Pow(0.5, timedelta / timeToHalf);
            var to = To?.Generate(context) ?? 0;


            //Begin finalization logic
            if (Helpers.Matches(to, cur.Value, finalizeThreshold))
            {
                // Once Helpers.Matches reports that cur and the target match within
                // finalizeThreshold, the output is set exactly to the target.
                cur = to;
            }
            else
            {
                // Otherwise cur is blended toward the target by ratio through Interp.Lerp. The
                // target is re-read on every call, so a moving target is followed.
                cur = Interp.Lerp(cur.Value, to, ratio);
            }


            // Storing the time now makes the next call measure only the interval since this one.
            curAt = t;

            return cur.Value;
        }

        /// <summary>
        /// Leaves cur and curAt as they are, so a later Generate without a new Begin continues from
        /// the last value.
        /// </summary>
        public void End(IGeneratorContext ctx) { }

        /// <inheritdoc/>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            // The list can contain null entries, since every child is null-checked in Generate.
            return new[] { TSource, To, TimeToHalf, Start };
        }

    }

    /// <summary>
    /// Mints Approach Generator instances
    /// </summary>
    public class ScalarGeneratorApproachFactory :
        ICompositionGeneratorFactory<double, ScalarGeneratorMetadata>
    {
        /// <inheritdoc/>
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata
        {
            Name = "Approach",
            Description = "",
        };
        /// <inheritdoc/>
        public bool IsAssignableTo(ScalarGeneratorMetadata usageMeta) => true;

        /// <inheritdoc/>
        public IGenerator<double> ConstructDefault(double currentval)
        {
            // Start and To both equal currentval, so the new generator starts already at rest at
            // the property's current value, with a 0.1 half-time on "t".
            return new ScalarGeneratorApproach(new ScalarGeneratorRef(new PropertyId("t")),
             new ScalarGeneratorConst(currentval),
             new ScalarGeneratorConst(0.1),
             new ScalarGeneratorConst(currentval));
        }

        /// <inheritdoc/>
        public IGenerator<double> Clone(IGenerator<double> gen) =>
            gen is ScalarGeneratorApproach o ?
            new ScalarGeneratorApproach(o.TSource, o.To, o.TimeToHalf, o.Start) :
            null;

        /// <inheritdoc/>
        public IGenerator<double> Recompose(IGenerator<double> original,
            ScalarGeneratorMetadata srcMeta,
            IList<GeneratorEditingModel> constituents)
        {
            // Constituents are taken by position in the order Decompose yields them: time, target,
            // half-time, start.
            return new ScalarGeneratorApproach((constituents[0] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                (constituents[1] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                (constituents[2] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                (constituents[3] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct());
        }

        /// <inheritdoc/>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<double> gen,
            ScalarGeneratorMetadata srcMeta,
            IGeneratorContext ctx,
            GeneratorFactorySet genFactories)
        {
            // Lazy iterator that yields nothing for other generator types.
            if (gen is ScalarGeneratorApproach a)
            {
                // The time input is tagged as Playback, which makes the playback factory's
                // IsAssignableTo accept it.
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(a.TSource,
                    new ScalarGeneratorMetadata
                    {
                        Name = "Time",
                        Description = "Interpolation",
                        Edit = new ScalarEditingMetadata
                        {
                            ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Playback
                        }
                    },
                    ctx,
                    genFactories);

                // Target and start reuse the owning property's Edit metadata, so they are edited
                // like the property itself. srcMeta must be non-null once this is enumerated.
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(a.To,
                    new ScalarGeneratorMetadata
                    {
                        Name = "To",
                        Description = "Target",
                        Edit = srcMeta.Edit
                    },
                    ctx,
                    genFactories)
                {
                    // Marks the target as the main input among the four.
                    Primary = true
                };

                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(a.TimeToHalf,
                    new ScalarGeneratorMetadata
                    {
                        Name = "Time to Half",
                        Description = "How many seconds until this value interpolates halfway to the target value",
                        Edit = new ScalarEditingMetadata
                        {
                            ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Standard
                        }
                    },
                    ctx,
                    genFactories);


                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(a.Start,
                    new ScalarGeneratorMetadata
                    {
                        Name = "Start",
                        Description = "Where this Approach Starts",
                        Edit = srcMeta.Edit
                    },
                    ctx,
                    genFactories);
            }
        }        
    }

    /// <summary>
    /// Generator for interpolating between two values over a determined duration.
    /// </summary>
    public class ScalarGeneratorInterpolator : IGenerator<double>, ICompositeGenerator
    {
        /// <summary>
        /// Progress into interpolation which one should sample for interpolation.
        /// </summary>
        public IGenerator<double> TSource { get; }
        /// <summary>
        /// Initial value generator
        /// </summary>
        public IGenerator<double> From { get; }
        /// <summary>
        /// Target value generator
        /// </summary>
        public IGenerator<double> To { get; }

        /// <summary>
        /// Settings for this interpolation.
        /// </summary>
        public Comm.LiveTypes.Interpolation By { get; }

        /// <summary>
        /// Create a new interpolation generator instance.
        /// </summary>
        public ScalarGeneratorInterpolator(IGenerator<double> tSource,
            IGenerator<double> from,
            IGenerator<double> to,
            Comm.LiveTypes.Interpolation by)
        {
            TSource = tSource;
            From = from;
            To = to;
            // A null By becomes a one-unit interpolation with no other settings.
            By = by ?? new Comm.LiveTypes.Interpolation { Duration = 1f };
        }

        /// <inheritdoc/>
        public double Generate(IGeneratorContext context)
        {
            // Time is narrowed to float. A null TSource reads as 0, so the output stays at From
            // unless a delay is negative.
            var t = (float)(TSource?.Generate(context) ?? 0);
            var delay = By.HasDelay ? By.Delay : 0;
            var duration = By.HasDuration ? By.Duration : 1;
            // Time is measured from the end of the delay. With delay 1, duration 2 and t = 2,
            // during is 1.
            var during = t - delay;

            // At or before the delay ends, only From is evaluated and To is not touched.
            if (during <= 0)
            {
                return From.Generate(context);
            }

            // Once the duration has passed, the output holds at To.
            if (during >= duration)
            {
                return To.Generate(context);
            }

            // Normalizes progress to the range 0–1. In the example above, 1 / 2 = 0.5.
            var interpolationTime = during / duration;

            var fromv = From.Generate(context);
            var tov = To.Generate(context);

            var totalChange = (float)(tov - fromv);

            // Both tangents start from the full change between From and To and are scaled down by
            // easing. EaseOut 1 gives an outgoing tangent of 0, while 0 leaves the full change.
            var outgoing = (float)(tov - fromv) * (1 - (By.HasEaseOut ? By.EaseOut : 0));
            var incoming = totalChange * (1 - (By.HasEaseIn ? By.EaseIn : 0));


            // The endpoints, the two eased tangents and the normalized time are passed to
            // Interp.HermiteLerp.
            return Interp.HermiteLerp(fromv, tov, outgoing, incoming, interpolationTime);
        }

        /// <inheritdoc/>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            // By is not a generator, so only the three child generators are listed.
            return new[] { TSource, From, To };
        }
    }
}

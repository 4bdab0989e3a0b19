/*
 * Builds colour generators that produce a Color4F from a generator context: constants, delegates,
 * references to other properties, per-channel scalars, timed interpolation between two colours,
 * and an exponential approach toward a target. Composite generators list their sub-generators in a
 * fixed order, and each factory's Decompose yields editing models in the order its Recompose reads
 * them back by index. GenerateGenericToColor turns scalar, string, colour and Float4 values into
 * colours; a scalar becomes a grey with alpha 1, and an unhandled type becomes black.
 * ColorGeneratorApproach keeps its last output and time between Generate calls, so its result
 * depends on the earlier calls.
 */
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ScalarGeneratorMetadata = Velletra.Comm.Prop.ScalarProp.ScalarGeneratorMetadata;
using ScalarEditingMetadata = Velletra.Comm.Prop.ScalarProp.ScalarEditingMetadata;
using Float4 = Velletra.Base.Math.Float4;

namespace Velletra.Comm.Prop.ColorProp
{
    /// <summary>
    /// Returns the stored Value whatever the context; ColorGeneratorExtensions.IsConst recognises
    /// only this type as constant.
    /// </summary>
    public class ColorGeneratorConst : IGenerator<Color4F>
    {
        public ColorGeneratorConst(Color4F value)
        {
            Value = value;
        }
        public Color4F Value { get; set; }

        public Color4F Generate(IGeneratorContext context) => this.Value;
        public override string ToString() => Value.ToString();
    }
    public class ColorGeneratorDelegated : IGenerator<Color4F>, IDependentGenerator
    {
        public Func<IGeneratorContext, Color4F> Generator { get; }
        public Func<IEnumerable<PropertyId>> DependencyGenerator { get; }

        public ColorGeneratorDelegated(Func<IGeneratorContext, Color4F> generator, Func<IEnumerable<PropertyId>> dependencyGenerator)
        {
            this.Generator = generator;
            this.DependencyGenerator = dependencyGenerator;
        }
        /// <summary>
        /// When no Generator delegate is set, the result is black.
        /// </summary>
        public Color4F Generate(IGeneratorContext context) => Generator?.Invoke(context) ?? Color4F.Black;
        /// <summary>
        /// The delegate is called again on every request and takes no context; with no delegate
        /// set, no dependencies are reported.
        /// </summary>
        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context) => DependencyGenerator?.Invoke() ?? new PropertyId[] { };
        public override string ToString() => "delegated";
    }
    public class ColorGeneratorRef : IGenerator<Color4F>, IDependentGenerator
    {
        public PropertyId Ref { get; }

        public ColorGeneratorRef(PropertyId reference)
        {
            Ref = reference;
        }

        /// <summary>
        /// Reads the referenced property's current value and converts it with
        /// PropertyValueToColorOrThrow; any failure reaches the caller as a
        /// DependencyErrorException that carries Ref.
        /// </summary>
        public Color4F Generate(IGeneratorContext context)
        {
            try
            {
                var val = context.FindGeneric(Ref);
                if (val == null)
                {
                    throw new DependencyErrorException(Ref, $"Color from Ref '{Ref}' does not yet exist.", null);
                }
                return GenerateGenericToColor.PropertyValueToColorOrThrow(val);
            }
            catch (DependencyErrorException)
            {
                // A DependencyErrorException, including the one thrown above for a missing value,
                // passes through unchanged so it is not wrapped a second time.
                throw;
            }
            catch (Exception err)
            {
                // Any other failure, such as a conversion error from ValueOrThrow or Parse, is
                // wrapped with the original exception kept as the inner exception.
                throw new DependencyErrorException(Ref, $"Color Ref '{Ref}' is in error state: {err.Message}", err);
            }
        }

        /// <summary>
        /// The only dependency is Ref, the same property Generate reads.
        /// </summary>
        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context) => new[] { Ref };

        public override string ToString() => $"ref({Ref})";
    }
    public static class GenerateGenericToColor
    {
        /// <summary>
        /// Type tests run in order: colour, then double, then string; a generator of any other type
        /// yields black without calling Generate. A scalar of 0.25 becomes (0.25, 0.25, 0.25, 1).
        /// </summary>
        public static Color4F GenerateToColor(IGenerator gen, IGeneratorContext ctx)
        {
            if (gen is IGenerator<Color4F> pvColor)
            {
                return pvColor.Generate(ctx);
            }
            else if (gen is IGenerator<double> pvScalar)
            {
                var val = pvScalar.Generate(ctx);
                return new Color4F((float)val, (float)val, (float)val, 1); //Scalar promoted to color in greyscale....
            }
            else if (gen is IGenerator<string> pvString)
            {
                return Color4F.Parse(pvString.Generate(ctx)).Value;
            }

            return Color4F.Black;
        }
        /// <summary>
        /// Works on stored property values rather than generators, so a value in error state throws
        /// through ValueOrThrow; it also accepts Float4, mapping x, y, z, w to r, g, b, a.
        /// </summary>
        public static Color4F PropertyValueToColorOrThrow(IPropertyValue pv)
        {
            if (pv is IPropertyValue<string> pvString) // string WITHIN IPROPERTYVALUE. Property value IS a string
            {
                var val = pvString.ValueOrThrow();
                var parsedColor = Color4F.Parse(val);
                return parsedColor.Value;
            }
            else if (pv is IPropertyValue<double> pvFloat)
            {
                var val = pvFloat.ValueOrThrow();
                return new Color4F((float)val, (float)val, (float)val, 1); //Scalar promoted to color in greyscale....
            }
            else if (pv is IPropertyValue<Color4F> pvColor)
            {
                return pvColor.ValueOrThrow();
            }
            else if (pv is IPropertyValue<Float4> f4color)
            {
                var val = f4color.ValueOrThrow();
                return new Color4F(val.x, val.y, val.z, val.w); //convert!
            }
            return Color4F.Black;
        }
    }
    public static class ColorGeneratorExtensions
    {
        /// <summary>
        /// Only a ColorGeneratorConst counts; any other generator returns false and sets val to
        /// black, even if its output never changes.
        /// </summary>
        public static bool IsConst(this IGenerator<Color4F> sg, out Color4F val)
        {
            if (sg is ColorGeneratorConst colorConst)
            {
                val = colorConst.Value;
                return true;
            }

            val = Color4F.Black;
            return false;
        }
    }
    public class ColorGeneratorApproach : IGenerator<Color4F>, IStatefulGenerator, ICompositeGenerator, IInitialValueGenerator<Color4F>
    {
        /// <summary>
        /// Last output and the TSource time it was computed at; both null means no value has been
        /// produced yet.
        /// </summary>
        private Color4F? cur;
        private double? curAt;
        /// <summary>
        /// Once the current colour matches the target within this tolerance, it is set exactly to
        /// the target.
        /// </summary>
        private double finalizeThreshold = 0.001;
        /// <summary>
        /// Seed colour set through SetCurrentValue; Begin uses it only when Start is null.
        /// </summary>
        public Color4F? initialValue;

        public IGenerator<Color4F> Start { get; }
        public IGenerator<double> TSource { get; }
        public IGenerator<Color4F> To { get; }
        public IGenerator<double> TimeToHalf { get; }

        public ColorGeneratorApproach(IGenerator<double> tSource, IGenerator<Color4F> to, IGenerator<double> timeToApproachHalfway, IGenerator<Color4F> start)
        {
            Start = start;
            this.TSource = tSource;
            this.To = to;
            this.TimeToHalf = timeToApproachHalfway;

            this.cur = null;
            this.curAt = null;
        }

        public void SetCurrentValue(Color4F t)
        {
            initialValue = t;
        }

        /// <summary>
        /// Seeds the state from Start, else initialValue, else black, and records the current
        /// TSource time so the first Generate measures elapsed time from here.
        /// </summary>
        public void Begin(IGeneratorContext ctx)
        {
            cur = Start?.Generate(ctx) ?? initialValue ?? Color4F.Black;
            curAt = TSource?.Generate(ctx) ?? 0;
        }

        public Color4F Generate(IGeneratorContext context)
        {
            // Without a prior Begin, the first call jumps straight to the target instead of easing
            // toward it.
            if (curAt == null || cur == null)
            {
                cur = To?.Generate(context) ?? Color4F.Black;
                curAt = TSource?.Generate(context) ?? 0;
                return cur.Value;
            }
            else
            {
                var t = TSource?.Generate(context) ?? 0;
                var dt = t - curAt.Value;

                // With no TimeToHalf generator, the half-way time defaults to 0.1.
                var ttrav = TimeToHalf?.Generate(context) ?? 0.1;

                // Fraction of the remaining gap closed over dt. With ttrav 0.1, dt 0.1 gives 0.5
                // and dt 0.2 gives 0.75, the same as two steps of 0.1 (1 − 0.5 × 0.5), so the path
                // does not depend on how often Generate is called.
                var frac = 1 - Math.Pow(0.5, dt / ttrav);

                var to = To?.Generate(context) ?? Color4F.Black;

                // Matches compares against the tolerance, which stops the lerp from closing the
                // gap by ever smaller amounts without ever reaching the target.
                if (Color4F.Matches(to, cur.Value, (float)finalizeThreshold))
                {
                    cur = to;
                }
                else
                {
                    cur = Interp.Lerp(cur.Value, to, (float)frac);
                }
                // Storing this call's time means the next dt covers only the time since this call.
                curAt = t;

                return cur.Value;
            }
        }

        /// <summary>
        /// End keeps cur and curAt, so a later Generate carries on from the last value.
        /// </summary>
        public void End(IGeneratorContext ctx)
        { }

        /// <summary>
        /// Order is TSource, To, TimeToHalf, Start; unset sub-generators are yielded as null.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            yield return TSource;
            yield return To;
            yield return TimeToHalf;
            yield return Start;
        }
    }
    public class ColorGeneratorApproachFactory : ICompositionGeneratorFactory<Color4F, ColorGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata { Name = "Approach", Description = "" };
        public bool IsAssignableTo(ColorGeneratorMetadata usageMeta) => true;

        /// <summary>
        /// Target and start are both the current colour, so the default generator starts at rest;
        /// time comes from the property "t" and the half-way time is 0.1.
        /// </summary>
        public IGenerator<Color4F> ConstructDefault(Color4F currentval) => new ColorGeneratorApproach(new ScalarGeneratorRef(new PropertyId("t")), new ColorGeneratorConst(currentval), new ScalarGeneratorConst(0.1), new ColorGeneratorConst(currentval));

        /// <summary>
        /// The clone shares the sub-generator instances but starts with empty state, and
        /// initialValue is not copied; any other generator type gives null.
        /// </summary>
        public IGenerator<Color4F> Clone(IGenerator<Color4F> gen)
        {
            if (gen is ColorGeneratorApproach strGen)
            {
                return new ColorGeneratorApproach(strGen.TSource, strGen.To, strGen.TimeToHalf, strGen.Start);
            }
            return null;
        }

        /// <summary>
        /// Constituents must follow Decompose's order: 0 time, 1 target, 2 half-way time, 3 start.
        /// An element of another model type becomes null through the as-cast and then throws on
        /// Construct.
        /// </summary>
        public IGenerator<Color4F> Recompose(IGenerator<Color4F> original, ColorGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            return new ColorGeneratorApproach((constituents[0] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                                                (constituents[1] as GeneratorEditingModel<Color4F, ColorGeneratorMetadata>).Construct(),
                                                (constituents[2] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                                                (constituents[3] as GeneratorEditingModel<Color4F, ColorGeneratorMetadata>).Construct());
        }

        /// <summary>
        /// Yields nothing for other generator types. Both colour entries reuse the caller's Edit
        /// metadata, and only To is marked primary.
        /// </summary>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<Color4F> gen, ColorGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            if (gen is ColorGeneratorApproach strGen)
            {
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(strGen.TSource, new ScalarGeneratorMetadata { Name = "Time", Description = "Interpolation", Edit = new ScalarEditingMetadata() { ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Playback } }, ctx, genFactories);

                yield return new GeneratorEditingModel<Color4F, ColorGeneratorMetadata>(strGen.To, new ColorGeneratorMetadata { Name = "To", Description = "Target", Edit = srcMeta.Edit }, ctx, genFactories) { Primary = true };
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(strGen.TimeToHalf, new ScalarGeneratorMetadata { Name = "Time to Half", Description = "How many seconds until this value interpolates halfway to the target value", Edit = new ScalarEditingMetadata() { ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Standard } }, ctx, genFactories);
                yield return new GeneratorEditingModel<Color4F, ColorGeneratorMetadata>(strGen.Start, new ColorGeneratorMetadata { Name = "Start", Description = "Where this Approach Starts", Edit = srcMeta.Edit }, ctx, genFactories) { Primary = false };
            }
        }
    }
    /// <summary>
    /// A null channel generator gives 0, so a null A produces a fully transparent colour; the
    /// channel values are not clamped.
    /// </summary>
    public class ColorGeneratorByChannel : IGenerator<Color4F>, ICompositeGenerator
    {
        public IGenerator<double> R { get; }
        public IGenerator<double> G { get; }
        public IGenerator<double> B { get; }
        public IGenerator<double> A { get; }

        public ColorGeneratorByChannel(IGenerator<double> r, IGenerator<double> g, IGenerator<double> b, IGenerator<double> a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public Color4F Generate(IGeneratorContext context)
        {
            var r = R?.Generate(context) ?? 0;
            var g = G?.Generate(context) ?? 0;
            var b = B?.Generate(context) ?? 0;
            var a = A?.Generate(context) ?? 0;

            return new Color4F((float)r, (float)g, (float)b, (float)a);
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            yield return R;
            yield return G;
            yield return B;
            yield return A;
        }

        public override string ToString() => $"colorByChannel({R},{G},{B},{A})";
    }
    public class ColorGeneratorByChannelFactory : ICompositionGeneratorFactory<Color4F, ColorGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata { Name = "By Channel", Description = "Assign R,G,B,A channels individually" };

        public bool IsAssignableTo(ColorGeneratorMetadata usageMeta) => true;

        /// <summary>
        /// Copies each channel of the current colour into its own scalar constant.
        /// </summary>
        public IGenerator<Color4F> ConstructDefault(Color4F currentval) =>
                new ColorGeneratorByChannel(new ScalarGeneratorConst(currentval.r), new ScalarGeneratorConst(currentval.g), new ScalarGeneratorConst(currentval.b), new ScalarGeneratorConst(currentval.a));

        /// <summary>
        /// When alpha is not used, Decompose yields only three models, so index 3 is read only when
        /// UsesAlpha is true; otherwise alpha is fixed at 1.
        /// </summary>
        public IGenerator<Color4F> Recompose(IGenerator<Color4F> original, ColorGeneratorMetadata srcmeta, IList<GeneratorEditingModel> constituents)
        {
            var r = (constituents[0] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct();
            var g = (constituents[1] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct();
            var b = (constituents[2] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct();
            IGenerator<double> a;
            // A null srcmeta or Edit counts as not using alpha.
            if (!(srcmeta?.Edit?.UsesAlpha == true))
            {
                IGenerator<double> c = new ScalarGeneratorConst(1);
                a = c;
            }
            else
            {
                a = (constituents[3] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct();
            }

            return new ColorGeneratorByChannel(r, g, b, a);
        }

        /// <summary>
        /// The clone shares the four channel generators; any other generator type gives null.
        /// </summary>
        public IGenerator<Color4F> Clone(IGenerator<Color4F> gen)
        {
            if (gen is ColorGeneratorByChannel strGen)
            {
                return new ColorGeneratorByChannel(strGen.R, strGen.G, strGen.B, strGen.A);
            }
            return null;
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<Color4F> gen, ColorGeneratorMetadata srcmeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            if (gen is ColorGeneratorByChannel strGen)
            {
                // One metadata object is shared by all channels; the range is 0 to 1, and AllowHdr
                // removes the upper bound.
                ScalarEditingMetadata channelEditMeta = new ScalarEditingMetadata() { UiRangeMin = 0.0, UiRangeMax = (srcmeta?.Edit?.AllowHdr == true) ? null : 1.0 };
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(strGen.R, new ScalarGeneratorMetadata() { Name = "Red", Description = $"Red Channel", Edit = channelEditMeta }, ctx, genFactories);
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(strGen.G, new ScalarGeneratorMetadata() { Name = "Green", Description = $"Green Channel", Edit = channelEditMeta }, ctx, genFactories);
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(strGen.B, new ScalarGeneratorMetadata() { Name = "Blue", Description = $"Blue Channel", Edit = channelEditMeta }, ctx, genFactories);
                if ((srcmeta?.Edit?.UsesAlpha == true))
                {
                    yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(strGen.A, new ScalarGeneratorMetadata() { Name = "Alpha", Description = $"Alpha Channel", Edit = channelEditMeta }, ctx, genFactories);
                }
            }
        }
    }
    public class ColorGeneratorInterpolator : IGenerator<Color4F>, ICompositeGenerator
    {
        public IGenerator<double> TSource { get; }
        public IGenerator<Color4F> From { get; }
        public IGenerator<Color4F> To { get; }
        public Interpolation By { get; }

        public ColorGeneratorInterpolator(IGenerator<double> tSource, IGenerator<Color4F> from, IGenerator<Color4F> to, Interpolation by)
        {
            this.TSource = tSource;
            this.From = from;
            this.To = to;
            // A null Interpolation is replaced by a new one with Duration 1.0.
            this.By = by ?? new Interpolation { Duration = 1.0f };
        }

        public Color4F Generate(IGeneratorContext context)
        {
            var time = (float)(TSource?.Generate(context) ?? 0);

            // A delay or duration that is not set falls back to 0 and 1.
            var delay = By.HasDelay == true ? By.Delay : 0;
            var duration = By.HasDuration == true ? By.Duration : 1;

            var adjustedTime = time - delay;

            // Before the delay has passed only From is evaluated, and after the duration only To,
            // so these cases skip the other sub-generator.
            if (adjustedTime <= 0)
            {
                return From.Generate(context);
            }

            // A duration of 0 or less sends every positive adjustedTime here, so the division
            // below never sees a zero duration.
            if (adjustedTime >= duration)
            {
                return To.Generate(context);
            }

            // Example: delay 0.5, duration 2 and time 1.5 give adjustedTime 1.0 and t = 0.5.
            var t = (adjustedTime) / duration;

            var from = From.Generate(context);
            var to = To.Generate(context);

            // Each ease setting is stored as 1 minus its value before HermiteLerp gets it.
            var easeOut = 1 - ((By.HasEaseOut == true) ? By.EaseOut : 0);
            // With no EaseIn set this defaults to 0, giving an easeIn of 1, as a missing
            // EaseOut gives an easeOut of 1.
            var easeIn = 1 - ((By.HasEaseIn == true) ? By.EaseIn : 0);

            return Base.Math.Interp.HermiteLerp(from, to, easeOut, easeIn, t);
        }

        /// <summary>
        /// Order is TSource, From, To; the Interpolation settings are not a generator and are not
        /// listed.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            yield return TSource;
            yield return From;
            yield return To;
        }
    }
}

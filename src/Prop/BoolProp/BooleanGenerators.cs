/*
 * Supplies boolean generators: a fixed value, a caller-supplied delegate, a read of another
 * property by id, a numeric comparison of two double generators, and a keyframe track that steps
 * between boolean generators over a time value. Each produces its result on demand from an
 * IGeneratorContext. Generators that read other properties report those ids as dependencies, and
 * generators that contain other generators report them as sub-generators, so callers can learn
 * what each one reads or holds. GenerateGenericToBoolean turns other generator and property value
 * kinds into booleans, and BooleanGeneratorRef relies on it to read whatever type the referenced
 * property holds.
 */
using System.Linq;

using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;


using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Prop.BoolProp
{
    /// <summary>
    /// Returns Value unchanged on every call, and it is the only type that IsConst recognises as
    /// constant.
    /// </summary>
    public class BooleanGeneratorConst : IGenerator<bool>
    {
        public BooleanGeneratorConst( bool value )
        {
            Value = value;
        }

        /// <summary>
        /// Value can be set after construction, so a change affects every later Generate call.
        /// </summary>
        public bool Value { get; set; }

        public bool Generate( IGeneratorContext context )
        {
            return Value;
        }
        public override string ToString()
        {

            return Value.ToString();
        }
    }

    /// <summary>
    /// Holds two delegates: one runs on each Generate call and the other on each FetchDependencies
    /// call, so the dependency list is recomputed each time rather than captured once.
    /// </summary>
    public class BooleanGeneratorDelegated : IGenerator<bool>, IDependentGenerator
    {
        public System.Func<IGeneratorContext, bool> Generator { get; }
        public System.Func<System.Collections.Generic.IEnumerable<PropertyId>> DependencyGenerator { get; }

        public BooleanGeneratorDelegated( System.Func<IGeneratorContext, bool> generator, System.Func<System.Collections.Generic.IEnumerable<PropertyId>> dependencyGenerator )
        {
            Generator = generator;
            DependencyGenerator = dependencyGenerator;
        }

        public bool Generate( IGeneratorContext context )
        {
            // A null delegate yields false rather than throwing.
            return Generator?.Invoke( context ) ?? false;
        }

        public System.Collections.Generic.IEnumerable<PropertyId> FetchDependencies( IGeneratorContext context )
        {
            // A null dependency delegate reports no dependencies, and the context argument is
            // ignored.
            return DependencyGenerator?.Invoke() ?? new PropertyId[0];
        }

        public override string ToString()
        {
            return "delegated";
        }
    }
    /// <summary>
    /// Reads another property's current value by id and converts it to bool, declaring that id as
    /// its single dependency.
    /// </summary>
    public class BooleanGeneratorRef : IGenerator<bool>, IDependentGenerator
    {
        public PropertyId Ref { get; }

        public BooleanGeneratorRef( PropertyId reference )
        {
            Ref = reference;
        }

        public bool Generate( IGeneratorContext context )
        {
            try
            {
                var pv = context.FindGeneric( Ref );
                // A missing value means the referenced property has not been produced yet, and
                // this is reported as a dependency error rather than defaulting to false.
                if ( pv == null )
                    throw new DependencyErrorException( Ref, $"Boolean from Ref '{Ref}' does not yet exist." );

                return GenerateGenericToBoolean.PropertyValueToBooleanOrThrow( pv );
            }
            catch ( DependencyErrorException )
            {
                // The exception is rethrown as is, so the "does not yet exist" error keeps its own
                // message instead of being wrapped again as an error state.
                throw;
            }
            catch ( System.Exception ex )
            {
                // Any other failure, such as bool.Parse rejecting a string value, is wrapped so
                // that it is tied to Ref, with the original kept as the inner exception.
                throw new DependencyErrorException( Ref, $"Boolean Ref '{Ref}' is in error state: {ex.Message}", ex );
            }
        }

        public System.Collections.Generic.IEnumerable<PropertyId> FetchDependencies( IGeneratorContext context )
        {
            return new PropertyId[] { Ref };
        }

        public override string ToString()
        {
            return $"ref({Ref})";
        }
    }
    /// <summary>
    /// Compares two numeric generators with the chosen operator, and each case evaluates A and then
    /// B exactly once.
    /// </summary>
    public class BooleanGeneratorScalarComparison : IGenerator<bool>, ICompositeGenerator
    {
        public IGenerator<double> A { get; }
        public IGenerator<double> B { get; }
        public ComparisonMethod Cmp { get; }

        public BooleanGeneratorScalarComparison( IGenerator<double> a, IGenerator<double> b, ComparisonMethod cmp )
        {
            A = a;
            B = b;
            Cmp = cmp;
        }

        public bool Generate( IGeneratorContext context )
        {
            switch ( Cmp )
            {
                case ComparisonMethod.Equal:
                    // double.Equals treats two NaN values as equal, unlike ==, so Equal is true
                    // and NotEqual false when both sides are NaN, while every ordering case is
                    // false for NaN.
                    return A.Generate( context ).Equals( B.Generate( context ) );
                case ComparisonMethod.NotEqual:
                    return !A.Generate( context ).Equals( B.Generate( context ) );
                case ComparisonMethod.Less:
                    return A.Generate( context ) < B.Generate( context );
                case ComparisonMethod.LessOrEqual:
                    return A.Generate( context ) <= B.Generate( context );
                case ComparisonMethod.Greater:
                    return A.Generate( context ) > B.Generate( context );
                case ComparisonMethod.GreaterOrEqual:
                    return A.Generate( context ) >= B.Generate( context );
                default:
                    // An enum value outside the six handled cases fails only when Generate runs,
                    // not at construction.
                    throw new System.NotImplementedException( $"Unknown comparison type {Cmp}");
            }
        }

        public override string ToString()
        {
            return $"cmp({A},{Cmp},{B})";
        }

        public System.Collections.Generic.IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            return new[] { A, B };
        }
    }

    public static class GenerateGenericToBoolean
    {
        /// <summary>
        /// Checks types in a fixed order and stops at the first match. A bool is returned as is. A
        /// double counts as true only above 0.5, so 0.5 gives false and 0.51 gives true. A string
        /// goes through bool.Parse, which accepts true or false text in any case and throws on
        /// anything else. A PropertyId is true when it is not empty. Any other generator, including
        /// null, gives false.
        /// </summary>
        public static bool GenerateToBoolean( IGenerator gen, IGeneratorContext ctx )
        {
            if ( gen is IGenerator<bool> bg )
                return bg.Generate( ctx );
            else if ( gen is IGenerator<double> dg )
                return dg.Generate( ctx ) > 0.5;
            else if ( gen is IGenerator<string> sg )
                return bool.Parse( sg.Generate( ctx ) );
            else if ( gen is IGenerator<PropertyId> pidg )
                return !pidg.Generate( ctx ).IsEmpty;
            else
                return false;
        }

        /// <summary>
        /// Applies the same conversion rules to stored property values, and a null value gives
        /// false.
        /// </summary>
        public static bool PropertyValueToBooleanOrThrow( IPropertyValue pv )
        {
            if ( pv == null)
                return false;
            if ( pv is IPropertyValue<bool> bpv )
                return bpv.ValueOrThrow();
            else if ( pv is IPropertyValue<string> spv )
                return bool.Parse( spv.ValueOrThrow() );
            else if ( pv is IPropertyValue<double> dpv )
                return dpv.ValueOrThrow() > 0.5;
            else if ( pv is IPropertyValue<PropertyId> pidpv )
                return !pidpv.ValueOrThrow().IsEmpty;
            else
                return false;
        }
    }

    public static class BooleanGeneratorExtensions
    {
        /// <summary>
        /// Reports true only for a BooleanGeneratorConst instance; any other generator, even one
        /// that always returns the same value, yields false with val set to false.
        /// </summary>
        public static bool IsConst( this IGenerator<bool> sg, out bool val )
        {
            if ( sg is BooleanGeneratorConst sgc )
            {
                val = sgc.Value;
                return true;
            }
            else
            {
                val = false;
                return false;
            }
        }
    }

    /// <summary>
    /// Works as a step function: the time from TSource selects the last keyframe whose t is at or
    /// before it, and that keyframe's own generator supplies the result, with no blending between
    /// neighbouring keys. Times outside the keyframe range are clamped, wrapped or reflected
    /// according to Looping.
    /// </summary>
    public class BooleanGeneratorKeyframes : IGenerator<bool>, ICompositeGenerator
    {
        public IGenerator<double> TSource { get; }
        public BooleanGeneratorKeyframe[] Keyframes { get; }
        public KeyframeLoopingEnum Looping { get; }

        /// <summary>
        /// Index where the binary search in FindSpanForT makes its first probe; it is set once in
        /// the constructor to the span holding the middle of the key range, and Generate never
        /// changes it.
        /// </summary>
        int spanSearchStart = 0;

        public BooleanGeneratorKeyframes( IGenerator<double> tSource, BooleanGeneratorKeyframe[] inputKeys, KeyframeLoopingEnum looping )
        {
            TSource = tSource;
            Looping = looping;

            // With no keys, Keyframes stays null and spanSearchStart stays 0, so Generate returns
            // false.
            if ( inputKeys == null || inputKeys.Length == 0 )
                return;

            // The binary search in FindSpanForT needs keys sorted by t; OrderBy is stable, so keys
            // with equal t keep their input order.
            Keyframes = inputKeys.OrderBy( k => k.t ).ToArray();
            // FindSpanForT probes from spanSearchStart, so a valid index must be set before it
            // runs; (Length - 1) / 2 is always below the last index when there are at least two
            // keys.
            spanSearchStart = ( Keyframes.Length - 1 ) / 2;
            // Example: keys at 0, 2 and 4 give a midpoint of 2, so the search lands on span 1 and
            // later searches start there.
            spanSearchStart = FindSpanForT( 0.5f * ( Keyframes[0].t + Keyframes[Keyframes.Length - 1].t ) );
        }

        public bool Generate( IGeneratorContext context )
        {
            if ( Keyframes == null || Keyframes.Length == 0 )
                return false;
            // A single key is returned whatever the time, and TSource is not evaluated.
            if ( Keyframes.Length == 1 )
                return Keyframes[0].val.Generate( context );

            // A missing TSource evaluates as time 0.
            var t = TSource?.Generate( context ) ?? 0.0;

            var first = Keyframes[0].t;
            var last = Keyframes[Keyframes.Length - 1].t;

            // When the first and last times match, the range has no width, so the looping
            // arithmetic, which takes a remainder by last - first, is skipped. Times before that
            // point pick the first key and all other times pick the last.
            if ( first.Matches( last ) )
            {
                //If 'ingress/egress' is sought, return first/last line
                if ( t < first )
                    return Keyframes[0].val.Generate( context );
                return Keyframes[Keyframes.Length - 1].val.Generate( context );
            }

            //Handle outside-the-first-last range of keyframes
            t = RectifyTValueForLooping( context, t );

            //Next step is to find the pair of keyframes that we lie between
            var iSpan = FindSpanForT( t );

            //Return the value of the keyframe that starts the span
            return Keyframes[iSpan].val.Generate( context );
        }

        /// <summary>
        /// Maps the time into [first, last], treating infinite or NaN time as 0 first. Clamp pins
        /// the time to the nearer end. Loop wraps it by the range width: with keys 0..4, t = 6
        /// becomes 2 and t = -1 becomes 3. C# % keeps the sign of the dividend, which is why
        /// negative offsets are added to last.
        /// </summary>
        private double RectifyTValueForLooping( IGeneratorContext context, double t )
        {
            if ( double.IsInfinity( t ) || double.IsNaN( t ) )
                t = 0;

            double first = Keyframes[0].t;
            double last = Keyframes[Keyframes.Length - 1].t;

            if ( t < first )
            {
                if ( Looping == KeyframeLoopingEnum.Clamp )
                    t = first;
                else if ( Looping == KeyframeLoopingEnum.Loop )
                    t = last + ( t - first ) % ( last - first );
                else if ( Looping == KeyframeLoopingEnum.Mirror )
                {
                    // k counts how many range widths before first t lies, starting at 1, and odd
                    // counts reflect the wrapped time: with keys 0..4, t = -1 wraps to 3 and then
                    // reflects to 1.
                    var k = (int)System.Math.Floor( ( first - t ) / ( last - first ) ) + 1;

                    t = last + ( t - first ) % ( last - first );
                    if ( k % 2 == 1 )
                        t = last - ( t - first );
                }
            }
            if ( t > last )
            {
                if ( Looping == KeyframeLoopingEnum.Clamp )
                    t = last;
                else if ( Looping == KeyframeLoopingEnum.Loop )
                    t = first + ( t - last ) % ( last - first );
                else if ( Looping == KeyframeLoopingEnum.Mirror )
                {
                    // Reflection past the end works the same way: with keys 0..4, t = 5 gives k =
                    // 1, wraps to 1 and reflects to 3, while t = 9 gives k = 2 and stays at 1.
                    var k = (int)System.Math.Floor( ( t - last ) / ( last - first ) ) + 1;

                    t = first + ( t - last ) % ( last - first );
                    if ( k % 2 == 1 )
                        t = last - ( t - first );
                }
            }

            return t;
        }

        /// <summary>
        /// Binary search for the index i with Keyframes[i].t &lt;= t &lt; Keyframes[i + 1].t,
        /// starting at spanSearchStart instead of the middle. When low and high meet, that index is
        /// returned, so a t equal to the last key's time yields the last index. It expects t to lie
        /// within the key range, which holds for the constructor's midpoint and for Generate's
        /// rectified time under the three looping modes.
        /// </summary>
        private int FindSpanForT( double t )
        {
            var low = 0;
            var high = Keyframes.Length - 1;
            var i = spanSearchStart;

            while ( true )
            {
                if ( low == high )
                    return low;

                if ( t < Keyframes[i].t )
                {
                    high = i - 1;
                    i = ( low + high ) / 2;
                }
                else if ( t >= Keyframes[i + 1].t )
                {
                    low = i + 1;
                    i = ( low + high ) / 2;
                }
                else
                {
                    return i;
                }
            }
        }

        public System.Collections.Generic.IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            // Without keys, only TSource is reported, even if it is null.
            if ( Keyframes == null )
                return new[] { TSource };
            return Keyframes.Select<BooleanGeneratorKeyframe, IGenerator>( k => k.val ).And<IGenerator>( TSource );
        }

        public override string ToString()
        {
            if ( Keyframes == null || Keyframes.Length == 0 )
                return "keyframes([none])";

            return $"keyframes([{string.Join(",", Keyframes.Select( k => k.ToString() )) }], {TSource?.ToString()}, {Looping})";
        }

        public class BooleanGeneratorKeyframe
        {
            public float t;
            public IGenerator<bool> val;

            public override string ToString()
            {
                return $"{{{t},{val}}}";
            }
        }

        public enum KeyframeLoopingEnum
        {
            Clamp = 0,
            Loop = 1,
            Mirror = 3
        }
    }
}

/*
 * Converts scalar property values in both directions between their serialized message form
 * (ScalarPropertyValue and its nested messages) and runtime double generators. ToGenerator
 * switches on the message's oneof case, builds the matching generator and recurses into nested
 * scalar values. ToPb works the other way: it type-tests the generator and recurses, passing the
 * same optional mapping function down. Both directions share the keyframe, looping and
 * tangent-method helpers. Messages store numbers as float, so doubles lose precision when written
 * out.
 */
using Velletra.Base;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.CustomGen;
using Velletra.Comm.Prop.ExpressionEval;
using Velletra.Comm.Comm.LocalTypes;
using System;
using System.Linq;

namespace Velletra.Comm.Prop.ScalarProp
{
    public static class ScalarPropertyConverter
    {
        /// <summary>
        /// Returns null for a null message, so nested optional values such as an unset T source
        /// become null without a check at each call site. Any oneof case not listed below throws
        /// NotImplementedException.
        /// </summary>
        public static Prop.Gen.IGenerator<double> ToGenerator(this ScalarPropertyValue v)
        {
            if (v == null) return null;

            if (v.ValueTypeCase == ScalarPropertyValue.ValueTypeOneofCase.Constant) return new ScalarGeneratorConst(v.Constant);

            if (v.ValueTypeCase == ScalarPropertyValue.ValueTypeOneofCase.Ref) return new ScalarGeneratorRef(new PropertyId(v.Ref));

            if (v.ValueTypeCase == ScalarPropertyValue.ValueTypeOneofCase.Keyframes) return KeyframesToGenerator(v.Keyframes);

            if (v.ValueTypeCase == ScalarPropertyValue.ValueTypeOneofCase.Expr) return new ScalarGeneratorExpression(v.Expr);

			if (v.ValueTypeCase == ScalarPropertyValue.ValueTypeOneofCase.UseDefault) return null; //Default values not supported here

            // Each part of the pulse converts recursively, and an unset part is passed on as a
            // null generator.
            if (v.ValueTypeCase == ScalarPropertyValue.ValueTypeOneofCase.Pulse) return new ScalarGeneratorPulse(v.Pulse.TSrc.ToGenerator(), v.Pulse.Length.ToGenerator(), v.Pulse.Min.ToGenerator(), v.Pulse.Max.ToGenerator());

			if (v.ValueTypeCase == ScalarPropertyValue.ValueTypeOneofCase.PlaybackBasic) return new ScalarGeneratorPlaybackBasic(v.PlaybackBasic.Playing, v.PlaybackBasic.StartTime, v.PlaybackBasic.SpeedWhilePlaying);

			// With no T source given, the interpolator reads the property whose id is "t".
			if (v.ValueTypeCase == ScalarPropertyValue.ValueTypeOneofCase.Interp) return new ScalarGeneratorInterpolator(v.Interp.T?.ToGenerator() ?? new ScalarGeneratorRef(new PropertyId("t")), v.Interp.From.ToGenerator(), v.Interp.To.ToGenerator(), v.Interp.By);

			// Approach falls back to the "t" property for T and to a constant 0.1 for TimeToHalf,
			// while Start stays null when unset.
			if (v.ValueTypeCase == ScalarPropertyValue.ValueTypeOneofCase.Approach) return new ScalarGeneratorApproach(v.Approach.T?.ToGenerator() ?? new ScalarGeneratorRef(new PropertyId("t")),
																														v.Approach.To.ToGenerator(),
																														v.Approach.TimeToHalf?.ToGenerator() ?? new ScalarGeneratorConst(.1),
																														v.Approach.Start?.ToGenerator()
																														);

			if (v.ValueTypeCase == ScalarPropertyValue.ValueTypeOneofCase.Custom) return new CustomCompositeGenerator<double, ScalarGeneratorMetadata>(v.Custom.CustomId, v.Custom.SubGens.Select(sg => sg.ToSubGenEntry()));

			// Each provided ref pairs an identifier with a value generator; Select is lazy, so
			// each value converts only when the sequence is enumerated.
			if (v.ValueTypeCase == ScalarPropertyValue.ValueTypeOneofCase.RefProvider) return new Prop.Gen.RefValuesProviderGenerator(v.RefProvider.Wrapped.ToGenerator(), v.RefProvider.Refs.Select(r => new Prop.Gen.RefValuesProviderGenerator.RefValueProvided() { refId = r.Ref.FromPb(), value = r.Value.ToGenerator() }));


			throw new NotImplementedException($"ScalarPropertyGenerator: missing case '{v.ValueTypeCase}'");
        }

        /// <summary>
        /// mappingFn lets a caller swap a generator before it is serialized, and it runs again on
        /// each nested generator as ToPb recurses. A null mappingFn or a null result keeps the
        /// original generator. A generator type not handled below yields null.
        /// </summary>
        public static ScalarPropertyValue ToPb(this Prop.Gen.IGenerator<double> insg, Func<Prop.Gen.IGenerator, Prop.Gen.IGenerator> mappingFn = null)
        {
            var remapped = mappingFn?.Invoke(insg) ?? insg;

            var sg = remapped;

            // Constants are narrowed to float, so 0.1 reads back as a double of about
            // 0.10000000149.
            if (sg is ScalarGeneratorConst c) return new ScalarPropertyValue() { Constant = (float)c.Value };
            // A generator with no ref still produces the Ref case, holding an empty identifier, so
            // the oneof case is kept.
            if (sg is ScalarGeneratorRef r) return new ScalarPropertyValue() { Ref = r.Ref?.ToPb() ?? new PropertyIdentifier() };
            // The helper receives mappingFn so that the T source and each keyframe value are
            // mapped too.
            if (sg is ScalarGeneratorKeyframes sk) return new ScalarPropertyValue() { Keyframes = GeneratorToKeyframes(sk, mappingFn) };
            if (sg is ScalarGeneratorExpression se) return new ScalarPropertyValue() { Expr = se.JsFunction };
            if (sg is ScalarGeneratorPulse sp) return new ScalarPropertyValue() { Pulse = new ScalarPropertyPulse() { TSrc = sp.TSource?.ToPb(mappingFn), Length = sp.PulseLength.ToPb(mappingFn), Min = sp.PulseMin.ToPb(mappingFn), Max = sp.PulseMax.ToPb(mappingFn) } };
			if (sg is ScalarGeneratorPlaybackBasic sb) return new ScalarPropertyValue(){ PlaybackBasic = new ScalarPropertyPlaybackBasic() { Playing = sb.Playing, StartTime = (float)sb.BasePlaybackTime, SpeedWhilePlaying = (float)sb.SpeedWhilePlaying} };
			if (sg is ScalarGeneratorInterpolator si) return new ScalarPropertyValue() { Interp = new ScalarPropertyInterpolator() { By = si.By, From = si.From?.ToPb(mappingFn), To = si.To?.ToPb(mappingFn), T = si.TSource?.ToPb(mappingFn) } };
			if (sg is ScalarGeneratorApproach he) return new ScalarPropertyValue() { Approach = new ScalarPropertyApproach() { T = he.TSource?.ToPb(mappingFn),  To = he.To?.ToPb(mappingFn), TimeToHalf = he.TimeToHalf?.ToPb(mappingFn), Start = he.Start?.ToPb(mappingFn) } };
			if (sg is CustomCompositeGenerator<double, ScalarGeneratorMetadata> csg) return new ScalarPropertyValue() { Custom = csg.CustomToPb(mappingFn) };
			// The wrapped generator is serialized only when it is a double generator, otherwise
			// the field stays null.
			if (sg is Prop.Gen.RefValuesProviderGenerator rp) return new ScalarPropertyValue() { RefProvider = new ScalarPropertyRefValueProvider() { Wrapped = (rp.InternalGenerator as Prop.Gen.IGenerator<double>)?.ToPb(mappingFn), Refs = { rp.RefsProvided.Select(rv => new PropertyRefProviderValue() { Ref = rv.refId.ToPb(), Value = rv.value.AsAnyTypePb() }) } } };

			return null;
		}

        #region Keyframes
        /// <summary>
        /// Writes looping, tangent method, T source and the keyframes; a null keyframe list becomes
        /// an empty Keys list rather than an error.
        /// </summary>
        static ScalarPropertyKeyframed GeneratorToKeyframes(ScalarGeneratorKeyframes sk, Func<Prop.Gen.IGenerator, Prop.Gen.IGenerator> mappingFn)
        {
            var pb = new ScalarPropertyKeyframed() { Looping = sk.Looping.ToPb() };
            pb.TSrc = sk.TSource?.ToPb(mappingFn);
            pb.TangentGen = sk.TangentGenMethod.ToPb();
            pb.Keys.Add(sk.Keyframes?.Select(kf => kf.ToPb(mappingFn)) ?? Enumerable.Empty<ScalarPropertyKeyframed.Types.ScalarKeyframe>());
			return pb;
        }

        /// <summary>
        /// Inverse of GeneratorToKeyframes: an unset TSrc gives a null T source because ToGenerator
        /// accepts null, and keys are copied into an array in message order.
        /// </summary>
        static ScalarGeneratorKeyframes KeyframesToGenerator(ScalarPropertyKeyframed pb)
        {
            return new ScalarGeneratorKeyframes(
                pb.TSrc.ToGenerator(),
                pb.Keys.Select(pbk => pbk.FromPb()).ToArray(),
                pb.Looping.FromPb(),
                pb.TangentGen.FromPb()
            );
        }

        static ScalarPropertyKeyframed.Types.ScalarKeyframe ToPb(this ScalarGeneratorKeyframes.ScalarGeneratorKeyframe k, Func<Prop.Gen.IGenerator, Prop.Gen.IGenerator> mappingFn)
        {
            // Time and tangents are narrowed to float, and tangents are written only when present,
            // so the message's presence flags record which ones were set.
            var ret = new ScalarPropertyKeyframed.Types.ScalarKeyframe() { T = (float)k.t, Val = k.val.ToPb(mappingFn) };
            if (k.tangentIn.HasValue) ret.TangentIn = (float)k.tangentIn.Value;
            if (k.tangentOut.HasValue) ret.TangentOut = (float)k.tangentOut.Value;
            return ret;
        }

        static ScalarGeneratorKeyframes.ScalarGeneratorKeyframe FromPb(this ScalarPropertyKeyframed.Types.ScalarKeyframe pb)
        {
            return new ScalarGeneratorKeyframes.ScalarGeneratorKeyframe()
            {
                t = pb.T,
                val = pb.Val.ToGenerator(),
                tangentIn = pb.HasTangentIn ? pb.TangentIn : null,
                tangentOut = pb.HasTangentOut ? pb.TangentOut : null
            };
        }

        /// <summary>
        /// Clamp is the fallback: any looping value other than Loop, LoopOffset or Mirror maps to
        /// Clamp, here and in the reverse mapping.
        /// </summary>
        static KeyframeLoopingEnum ToPb(this ScalarGeneratorKeyframes.KeyframeLoopingEnum l) => l switch
        {
            ScalarGeneratorKeyframes.KeyframeLoopingEnum.Loop => KeyframeLoopingEnum.Loop,
            ScalarGeneratorKeyframes.KeyframeLoopingEnum.LoopOffset => KeyframeLoopingEnum.LoopOffset,
            ScalarGeneratorKeyframes.KeyframeLoopingEnum.Mirror => KeyframeLoopingEnum.Mirror,
            _ => KeyframeLoopingEnum.Clamp,
        };

        static ScalarGeneratorKeyframes.KeyframeLoopingEnum FromPb(this KeyframeLoopingEnum l) => l switch
        {
            KeyframeLoopingEnum.Loop => ScalarGeneratorKeyframes.KeyframeLoopingEnum.Loop,
            KeyframeLoopingEnum.LoopOffset => ScalarGeneratorKeyframes.KeyframeLoopingEnum.LoopOffset,
            KeyframeLoopingEnum.Mirror => ScalarGeneratorKeyframes.KeyframeLoopingEnum.Mirror,
            _ => ScalarGeneratorKeyframes.KeyframeLoopingEnum.Clamp,
        };

        /// <summary>
        /// Cubic is the fallback for any method other than Zero or Linear, in both directions.
        /// </summary>
        static TangentsAutocomputeMethodEnum ToPb(this ScalarGeneratorKeyframes.TangentsAutocomputeMethodEnum t) => t switch
        {
            ScalarGeneratorKeyframes.TangentsAutocomputeMethodEnum.Zero => TangentsAutocomputeMethodEnum.Zero,
            ScalarGeneratorKeyframes.TangentsAutocomputeMethodEnum.Linear => TangentsAutocomputeMethodEnum.Linear,
            _ => TangentsAutocomputeMethodEnum.Cubic
        };

        static ScalarGeneratorKeyframes.TangentsAutocomputeMethodEnum FromPb(this TangentsAutocomputeMethodEnum t) => t switch
        {
            TangentsAutocomputeMethodEnum.Zero => ScalarGeneratorKeyframes.TangentsAutocomputeMethodEnum.Zero,
            TangentsAutocomputeMethodEnum.Linear => ScalarGeneratorKeyframes.TangentsAutocomputeMethodEnum.Linear,
            _ => ScalarGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic
        };
		#endregion
	}
}

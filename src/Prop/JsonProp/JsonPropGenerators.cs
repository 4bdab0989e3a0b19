/*
 * Defines generators that yield JsonObject values for properties: a constant, one backed by
 * delegates, one that reads another property by id, and a keyframe generator that picks a value by
 * time. Reference and delegated generators report the property ids they read through
 * FetchDependencies, and the keyframe generator exposes its children through FetchSubGenerators.
 * PropertyValueToJsonOrThrow turns the value of a referenced property into JSON when it is JSON, a
 * string, a Float4 or a Color4F. The keyframe factory builds a default animation, clones one, and
 * exposes only its time source as an editable constituent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.JsonProp
{
    /// <summary>
    /// Holds either the string or the object form of a constant. The other form is built on first
    /// access and cached in its field.
    /// </summary>
    public class JsonGeneratorConst : IGenerator<JsonObject>
    {
        private string jsonString;
        private JsonObject jsonValue;

        /// <summary>
        /// When neither form is set, "{}" is returned and cached.
        /// </summary>
        public string JsonString => jsonString ??= jsonValue?.ToJsonString() ?? "{}";
        /// <summary>
        /// The string is parsed once through JsonToJint.ToJson. Every Generate call then returns
        /// this same cached instance.
        /// </summary>
        public JsonObject JsonValue => jsonValue ??= JsonToJint.ToJson(jsonString);

        public JsonGeneratorConst(string str)
        {
            jsonString = str;
            jsonValue = null;
        }

        public JsonGeneratorConst(JsonObject jsonValue)
        {
            this.jsonString = null;
            this.jsonValue = jsonValue;
        }

        public JsonObject Generate(IGeneratorContext context)
        {
            return JsonValue;
        }

        public override string ToString()
        {
            return "const(\"" + JsonString + "\")";
        }
    }

    /// <summary>
    /// Generate returns null when no generator delegate is set. FetchDependencies returns an empty
    /// array when no dependency delegate is set.
    /// </summary>
    public class JsonGeneratorDelegated : IGenerator<JsonObject>, IDependentGenerator
    {
        public Func<IGeneratorContext, JsonObject> Generator { get; }
        public Func<IEnumerable<PropertyId>> DependencyGenerator { get; }

        public JsonGeneratorDelegated(Func<IGeneratorContext, JsonObject> generator, Func<IEnumerable<PropertyId>> dependencyGenerator)
        {
            Generator = generator;
            DependencyGenerator = dependencyGenerator;
        }

        public JsonObject Generate(IGeneratorContext context)
        {
            return Generator?.Invoke(context) ?? null;
        }

        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
        {
            return DependencyGenerator?.Invoke() ?? new PropertyId[0];
        }

        public override string ToString()
        {
            return "delegated";
        }
    }

    public class JsonGeneratorRef : IGenerator<JsonObject>, IDependentGenerator
    {
        public PropertyId Ref { get; }

        public JsonGeneratorRef(PropertyId reference)
        {
            Ref = reference;
        }

        /// <summary>
        /// A property that cannot be found becomes a DependencyErrorException. Any other exception
        /// from the lookup or the conversion is wrapped in one that carries the id. An existing
        /// DependencyErrorException is rethrown as is, so it is not wrapped twice. Unsupported
        /// value types come back as null.
        /// </summary>
        public JsonObject Generate(IGeneratorContext context)
        {
            try
            {
                var obj = context.FindGeneric(Ref);

                if(obj == null)
                    throw new DependencyErrorException(Ref, $"Json from Ref '{Ref}' does not yet exist.");
                
                return obj.PropertyValueToJsonOrThrow();
            }
            catch (DependencyErrorException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new DependencyErrorException(Ref, $"Json Ref '{Ref}' is in error state: {e.Message}", e);
            }
        }

        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
        {
            return new[] { Ref };
        }

        public override string ToString()
        {
            return $"ref({Ref})";
        }
    }

    public static class GenerateGenericToJson
    {
        /// <summary>
        /// Types are tested in order: a JSON value is returned directly, a string is parsed with
        /// JsonToJint.ToJson, Float4 maps to x/y/z/w, and Color4F maps to r/g/b/a. A null input or
        /// any other type yields null.
        /// </summary>
        public static JsonObject PropertyValueToJsonOrThrow(this IPropertyValue pv)
        {
            if (pv == null) return null;

            if (pv is IPropertyValue<JsonObject> jop) return jop.ValueOrThrow();

            if (pv is IPropertyValue<string> jsp) return JsonToJint.ToJson(jsp.ValueOrThrow()); //let's take whatever we get and get it into JSON syntax...

            if (pv is IPropertyValue<Float4> f4p)
            {
                var f4 = f4p.ValueOrThrow();
                return new JsonObject
                {
                    ["x"] = f4.x,
                    ["y"] = f4.y,
                    ["z"] = f4.z,
                    ["w"] = f4.w
                };
            }

            if (pv is IPropertyValue<Color4F> f4c)
            {
                var f4 = f4c.ValueOrThrow();
                return new JsonObject
                {
                    ["r"] = f4.r,
                    ["g"] = f4.g,
                    ["b"] = f4.b,
                    ["a"] = f4.a
                };
            }

            return null;
        }
    }

    /// <summary>
    /// Stepped, not interpolated: the result is the value of the keyframe whose time span contains
    /// t, after t has been folded into the keyframe range by Looping.
    /// </summary>
    public class JsonGeneratorKeyframes : IGenerator<JsonObject>, ICompositeGenerator
    {
        public IGenerator<double> TSource{ get; }
        public JsonGeneratorKeyframe[] Keyframes { get; }
        public KeyframeLoopingEnum Looping { get; }

        /// <summary>
        /// Index that FindSpanForT probes first. It is set only in the constructor.
        /// </summary>
        private int spanSearchStart;

        public JsonGeneratorKeyframes(IGenerator<double> tSource, JsonGeneratorKeyframe[] inputKeys, KeyframeLoopingEnum looping)
        {
            TSource = tSource;
            Looping = looping;

            // With no input keys, Keyframes stays null, and Generate then returns an empty object.
            if (inputKeys == null || inputKeys.Length == 0) return;

            // Sorting by t is what lets FindSpanForT treat adjacent keyframes as spans.
            Keyframes = inputKeys.OrderBy(k => k.t).ToArray();

            // A valid index must be in place before FindSpanForT reads it. The search result for
            // the midpoint time then replaces it. For times 0, 1, 4: the first step gives 1, and
            // FindSpanForT(2) also returns 1.
            spanSearchStart = (Keyframes.Length - 1) / 2;
            spanSearchStart = FindSpanForT((Keyframes[0].t + Keyframes[Keyframes.Length - 1].t) * 0.5f);
        }

        public JsonObject Generate(IGeneratorContext context)
        {
            if (Keyframes == null || Keyframes.Length == 0)
                return new JsonObject(); //empty
            if (Keyframes.Length == 1)
                return Keyframes[0].val.Generate(context); //constant

            double t = TSource?.Generate(context) ?? 0.0;

            float tStart = Keyframes[0].t;
            float tEnd = Keyframes[Keyframes.Length - 1].t;

            // When tStart.Matches(tEnd) holds, there is no span to search. Returning early here
            // also keeps the range length out of the divisions and modulos used for looping.
            if (tStart.Matches(tEnd))
                return t < tStart ? Keyframes[0].val.Generate(context) : Keyframes[Keyframes.Length - 1].val.Generate(context);

            // Folding t into the keyframe range gives FindSpanForT the t >= first key time that
            // its search requires.
            t = RectifyTValueForLooping(context, t);

            int span = FindSpanForT(t);

            return Keyframes[span].val.Generate(context);
        }

        private double RectifyTValueForLooping(IGeneratorContext context, double t)
        {
            // An infinite or NaN t is treated as 0 before folding.
            if (double.IsInfinity(t) || double.IsNaN(t)) //that seems like a not-nice thing to pass along!
                t = 0;

            double tStart = Keyframes[0].t;
            double tEnd = Keyframes[Keyframes.Length - 1].t;

            if (t < tStart)
            {
                switch (Looping)
                {
                    case KeyframeLoopingEnum.Clamp:
                        t = tStart;
                        break;

                    case KeyframeLoopingEnum.Loop:
                        // C# % keeps the sign of the dividend, so the remainder lies in (-len, 0],
                        // and t lands in (tStart, tEnd]. With keys 0..10, t = -3 gives -3 % 10 =
                        // -3, then 10 - 3 = 7.
                        t = (tEnd) + ((t - (tStart)) % (tEnd - tStart));
                        break;

                    case KeyframeLoopingEnum.Mirror:
                        // The count of whole ranges crossed decides the direction. An odd count
                        // reflects the looped value: t = -3 gives iterations 1 and looped 7, then
                        // 10 - 7 = 3.
                        int iterations = (int)Math.Floor((tStart - t) / (tEnd - tStart)) + 1;
                        t = (tEnd) + ((t - (tStart)) % (tEnd - tStart));
                        if (iterations % 2 == 1) t = tEnd - (t - tStart);
                        break;
                }
            }
            else if (t > tEnd)
            {
                switch (Looping)
                {
                    case KeyframeLoopingEnum.Clamp:
                        t = tEnd;
                        break;

                    case KeyframeLoopingEnum.Loop:
                        // With keys 0..10, t = 13 gives 0 + (3 % 10) = 3.
                        t = (tStart) + ((t - (tEnd)) % (tEnd - tStart));
                        break;

                    case KeyframeLoopingEnum.Mirror:
                        // With keys 0..10, t = 13 gives iterations 1, so 3 is reflected to 7. t =
                        // 23 gives iterations 2, so 3 is kept.
                        int iterations = (int)Math.Floor((t - (tEnd)) / (tEnd - tStart)) + 1;
                        t = (tStart) + ((t - (tEnd)) % (tEnd - tStart));
                        if (iterations % 2 == 1) t = tEnd - (t - tStart);
                        break;
                }
            }

            return t;
        }

        /// <summary>
        /// Returns i with Keyframes[i].t &lt;= t &lt; Keyframes[i+1].t, or the last index once t
        /// reaches the last key time. For keys 0, 1, 4 starting at center 1: t = 0.5 returns 0, and
        /// t = 4 moves lower to 2 and returns 2.
        /// </summary>
        private int FindSpanForT(double t)
        {
            //bin search? go!
            int lower = 0;
            int upper = Keyframes.Length - 1;

            int center = spanSearchStart;
            while (true)
            {
                //span [L, L+1]
                if (lower == upper)
                    return lower; //last item tested; it's our span. (for sure? is it the case that lists can only have one outcome? they must..)

                if (t < Keyframes[center].t)
                {
                    // The span must now start below center, so the upper bound moves under it.
                    upper = center - 1; //upper becomes below the current seat
                    center = (upper + lower) / 2; //recenter upper-on-lower. we tested until we equaled lower, and our answer was the upper.
                    continue;
                }

                // center + 1 stays in range because lower < upper at this point and center is
                // below upper.
                if (t < Keyframes[center + 1].t)
                    return center;

                // The span starts above center, so the search continues in the upper half.
                lower = center + 1; //lower becomes above current seat
                center = (upper + lower) / 2; //center continues upper-lower interval
            }
        }

        /// <summary>
        /// Returns every keyframe value generator and then TSource, joined by And. TSource is
        /// included even when it is null.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            if (Keyframes == null) return new[] { TSource };
            return Keyframes.Select<JsonGeneratorKeyframe, IGenerator>(k => k.val).And<IGenerator>(TSource);
        }

        public override string ToString()
        {
            if (Keyframes == null || Keyframes.Length == 0) return "keyframes([none])";
            return $"keyframes([{string.Join(",", Keyframes.Select(k => k.ToString()))}], {TSource?.ToString()}, {Looping})";
        }

        public class JsonGeneratorKeyframe
        {
            public float t;
            public IGenerator<JsonObject> val;

            public override string ToString()
            {
                return $"{{{t},{val}}}";
            }
        }

        /// <summary>
        /// Mirror is pinned to 3, so 2 has no name. Any Looping value the switches do not handle
        /// leaves t unchanged.
        /// </summary>
        public enum KeyframeLoopingEnum
        {
            Clamp,
            Loop,
            Mirror = 3,
        }
    }

    public class JsonGeneratorKeyframeFactory : ICompositionGeneratorFactory<JsonObject, JsonGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata
        {
            Description = "Keyframe-Animated",
            Name = "Keyframe-Animated",
        };

        /// <summary>
        /// This factory never reports itself assignable for any metadata.
        /// </summary>
        public bool IsAssignableTo(JsonGeneratorMetadata usageMeta)
        {
            return false;
        }

        /// <summary>
        /// A single keyframe at t = 0 holding the current value makes Generate return that value
        /// whatever the time. The time source is still wired to the well-known time variable.
        /// </summary>
        public IGenerator<JsonObject> ConstructDefault(JsonObject currentval)
        {
            return new JsonGeneratorKeyframes(new ScalarGeneratorRef(WellKnownGeneratorVariables.TimeId), new[]
            {
                new JsonGeneratorKeyframes.JsonGeneratorKeyframe()
                {
                    t = 0,
                    val = new JsonGeneratorConst(currentval)
                }
            }, JsonGeneratorKeyframes.KeyframeLoopingEnum.Clamp);
        }

        /// <summary>
        /// Non-keyframe generators give null. The keyframe objects are new, but each one shares the
        /// original's value generator, and TSource is shared too.
        /// </summary>
        public IGenerator<JsonObject> Clone(IGenerator<JsonObject> gen)
        {
            if (gen is not JsonGeneratorKeyframes preattP)
                return null;
            return new JsonGeneratorKeyframes(preattP.TSource, preattP.Keyframes?.Select(kf => new JsonGeneratorKeyframes.JsonGeneratorKeyframe() { t = kf.t, val = kf.val }).ToArray(), preattP.Looping);
        }

        /// <summary>
        /// The time source comes from the constituent named "Animation-Time", matching what
        /// Decompose yields. If that constituent is missing or has another type, TSource is null
        /// and Generate uses t = 0. The keyframe objects are taken over from orig, and Looping
        /// falls back to Clamp.
        /// </summary>
        public IGenerator<JsonObject> Recompose(IGenerator<JsonObject> orig, JsonGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            JsonGeneratorKeyframes origFrames = orig as JsonGeneratorKeyframes;
            return new JsonGeneratorKeyframes((constituents.FirstOrDefault(c => c.BaseMeta.Value.Name == "Animation-Time") as GeneratorEditingModel<double, ScalarGeneratorMetadata>)?.Construct(), origFrames?.Keyframes, origFrames?.Looping ?? JsonGeneratorKeyframes.KeyframeLoopingEnum.Clamp);
        }

        /// <summary>
        /// Only the time source is exposed for editing, as a non-primary constituent. Because this
        /// is an iterator, the ArgumentException is thrown on the first enumeration, not at the
        /// call.
        /// </summary>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<JsonObject> gen, JsonGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet factories)
        {
            JsonGeneratorKeyframes keyframes = gen as JsonGeneratorKeyframes;
            if (keyframes == null) throw new ArgumentException("Decompose(gen) assumes the generator provided matches the registered type.");

            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(keyframes.TSource, new ScalarGeneratorMetadata()
            {
                Description = "Animation-Time",
                Name = "Animation-Time",
                Edit = new ScalarEditingMetadata(),
            }, ctx, factories)
            {
                Primary = false //! this one's not primary
            };
        }
    }
}

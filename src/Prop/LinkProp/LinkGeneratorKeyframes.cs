/*
 * Picks a PropertyId by time: t from TSource is brought into the sorted keyframe range by the
 * looping mode, and the keyframe whose span holds t produces the result with its own generator.
 * Values are not blended, so the output steps to the next keyframe's value as t passes each
 * keyframe time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Velletra.Base.Collections;
using Velletra.Base.Math;

namespace Velletra.Comm.Prop.LinkProp
{
    public class LinkGeneratorKeyframes : Gen.IGenerator<PropertyId>,
            Gen.ICompositeGenerator
    {
        /// <summary>
        /// First index that FindSpanForT probes. It is set only in the constructor, to the span
        /// holding the midpoint of the first and last keyframe times.
        /// </summary>
        private int spanSearchStart;

        public Gen.IGenerator<double> TSource { get; }
        public LinkGeneratorKeyframe[] Keyframes { get; }
        public KeyframeLoopingEnum Looping { get; }

        public LinkGeneratorKeyframes(Gen.IGenerator<double> tSource, LinkGeneratorKeyframe[] inputKeys, KeyframeLoopingEnum looping)
        {
            TSource = tSource;
            Looping = looping;
            // Null or empty keys leave Keyframes null, so Generate returns PropertyId.Empty.
            if (inputKeys == null || inputKeys.Length == 0)
            {
                return;
            }

            // Sorted copy, so the caller's array keeps its order; OrderBy is stable, so equal
            // times keep their input order.
            Keyframes = inputKeys.OrderBy(k => k.t).ToArray();

            // FindSpanForT reads spanSearchStart, so it needs a valid index first. Example: keys
            // at 0, 4 and 10 give midpoint 5, which is in span 1.
            spanSearchStart = Keyframes.Length / 2;
            var st = (Keyframes[0].t + Keyframes[Keyframes.Length - 1].t) * 0.5f;
            spanSearchStart = FindSpanForT(st);
        }

        public PropertyId Generate(Gen.IGeneratorContext context)
        {
            if (Keyframes == null || Keyframes.Length == 0)
            {
                return PropertyId.Empty;
            }
            else if (Keyframes.Length == 1)
            {
                return Keyframes[0].val.Generate(context);
            }

            var t = TSource?.Generate(context) ?? 0;

            var startT = Keyframes[0].t;
            var endT = Keyframes[Keyframes.Length - 1].t;
            // Equal first and last times leave a zero-width range for the looping arithmetic, so
            // the answer is chosen directly here.
            if (startT.Matches(endT))
            {
                if (t < startT)
                {
                    return Keyframes[0].val.Generate(context);
                }
                else
                {
                    return Keyframes[Keyframes.Length - 1].val.Generate(context);
                }
            }

            t = RectifyTValueForLooping(context, t);

            int segmentIndex = FindSpanForT(t);

            // Example: keys at 0, 5 and 10 with t = 7 give segment 1, so the key at 5 supplies the
            // value.
            return Keyframes[segmentIndex].val.Generate(context);
        }

        private double RectifyTValueForLooping(Gen.IGeneratorContext context, double t)
        {
            if (double.IsInfinity(t) || double.IsNaN(t))
            {
                t = 0;
            }

            double t0 = Keyframes[0].t;
            double t1 = Keyframes[Keyframes.Length - 1].t;

            if (t < t0)
            {
                if (Looping == KeyframeLoopingEnum.Clamp)
                {
                    t = t0;
                }
                else if (Looping == KeyframeLoopingEnum.Loop)
                {
                    // C# % keeps the dividend's sign, so t lands in (t0, t1]. Example: t0 = 0, t1
                    // = 10 and t = -3 give 7.
                    t = t1 + (t - t0) % (t1 - t0);
                }
                else if (Looping == KeyframeLoopingEnum.Mirror)
                {
                    // Odd cycle counts are reflected. Example: t0 = 0, t1 = 10 and t = -3 give
                    // cycles 1; t becomes 7, then 3.
                    var cycles = (int)Math.Floor((t0 - t) / (t1 - t0)) + 1;
                    t = t1 + (t - t0) % (t1 - t0);
                    if (cycles % 2 == 1)
                    {
                        t = t1 - (t - t0);
                    }
                }
            }

            if (t > t1)
            {
                if (Looping == KeyframeLoopingEnum.Clamp)
                {
                    t = t1;
                }
                else if (Looping == KeyframeLoopingEnum.Loop)
                {
                    t = t0 + (t - t1) % (t1 - t0);
                }
                else if (Looping == KeyframeLoopingEnum.Mirror)
                {
                    // Example with t0 = 0 and t1 = 10: t = 13 gives cycles 1, and 3 is reflected
                    // to 7; t = 23 gives cycles 2, so 3 stays.
                    var cycles = (int)Math.Floor((t - t1) / (t1 - t0)) + 1;
                    t = t0 + (t - t1) % (t1 - t0);
                    if (cycles % 2 == 1)
                    {
                        t = t1 - (t - t0);
                    }
                }
            }

            return t;
        }

        /// <summary>
        /// Returns i with Keyframes[i].t &lt;= t &lt; Keyframes[i + 1].t, or the last index once t
        /// reaches the last time. Both callers pass t inside the keyframe range.
        /// </summary>
        private int FindSpanForT(double t)
        {
            int startspanI = 0;
            int endspanI = Keyframes.Length - 1;

            // Capped at the second-to-last index because each probe also reads Keyframes[spanI +
            // 1].
            var spanI = Math.Min(spanSearchStart, endspanI - 1);

            while (true)
            {
                if (startspanI == endspanI)
                {
                    return startspanI;
                }

                if (t < Keyframes[spanI].t)
                {
                    endspanI = spanI - 1;
                    spanI = (startspanI + endspanI) / 2;
                }
                else if (t < Keyframes[spanI + 1].t)
                {
                    return spanI;
                }
                else
                {
                    startspanI = spanI + 1;
                    spanI = (startspanI + endspanI) / 2;
                }
            }
        }

        public IEnumerable<Gen.IGenerator> FetchSubGenerators(Gen.IGeneratorContext context)
        {
            if (Keyframes == null) return new[] { TSource };
            return Keyframes.Select(k => (Gen.IGenerator)k.val).And(TSource);
        }

        public class LinkGeneratorKeyframe
        {
            public float t;
            public Gen.IGenerator<PropertyId> val;

            public override string ToString() => $"{{{t},{val}}}";
        }

        public override string ToString()
        {
            if (Keyframes == null || Keyframes.Length == 0)
                return "keyframes([none])";

            return $"keyframes([{string.Join(",", Keyframes.Select(k => k.ToString()))}], {TSource?.ToString()}, {Looping})";
        }

        public enum KeyframeLoopingEnum
        {
            Clamp = 0b00,
            Loop = 0b01,
            Mirror = 0b11,
        }
    }
}

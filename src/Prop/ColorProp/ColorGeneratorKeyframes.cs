/*
 * Evaluates a color curve from time-stamped keys. The constructor sorts the keys by time and,
 * where key values are constant, fills in missing tangents according to the tangent method and
 * looping mode. Generate reads the time from TSource, maps it into the key range with
 * RectifyTValueForLooping, picks the surrounding pair of keys with FindSpanForT, and blends that
 * pair with a cubic Hermite spline. A tangent still null after construction, such as one beside a
 * non-constant value, is worked out on every call by ComputeTangentIn or ComputeTangentOut from
 * freshly generated values. The only field changed after construction is spanSearchStart, and the
 * constructor is the only place that sets it.
 */
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.Prop.ColorProp
{
    public class ColorGeneratorKeyframes : IGenerator<Color4F>, ICompositeGenerator
    {
        public IGenerator<double> TSource { get; }
        /// <summary>
        /// Sorted by t. It is null when the constructor received null or no keys, and Generate
        /// answers that case with Color4F.Black.
        /// </summary>
        public ColorGeneratorKeyframe[] Keyframes { get; }

        public KeyframeLoopingEnum Looping { get; }
        public TangentsAutocomputeMethodEnum TangentGenMethod { get; }

        //============================================================

        public class ColorGeneratorKeyframe
        {
            /// <summary>
            /// Key time, compared against the value read from TSource.
            /// </summary>
            public double t;
            /// <summary>
            /// Generated anew on each evaluation. Tangents are precomputed only where this value
            /// and the neighbouring values are constant.
            /// </summary>
            public IGenerator<Color4F> val;
            /// <summary>
            /// Slopes in value per unit of t. Null means not given, to be filled by the constructor
            /// or computed during evaluation.
            /// </summary>
            public Color4F? tangentIn;
            public Color4F? tangentOut;

            /// <summary>
            /// Writes {t,val}, with each tangent appended only when present.
            /// </summary>
            public override string ToString()
            {
                string i = tangentIn.HasValue ? $",{tangentIn.Value}" : "";
                string o = tangentOut.HasValue ? $",{tangentOut.Value}" : "";
                return $"{{{t},{val}{i}{o}}}";
            }
        }

        /// <summary>
        /// Sets how times outside the first-to-last key range are mapped back into it; see
        /// RectifyTValueForLooping.
        /// </summary>
        public enum KeyframeLoopingEnum
        {
            Clamp,
            Loop,
            LoopOffset,
            Mirror
        }

        /// <summary>
        /// Sets how missing tangents are filled. Zero uses Color4F.Clear, Linear gives each side
        /// the slope of its own span, and Cubic uses the slope across both neighbours. Cubic with
        /// two or fewer keys falls back to Linear.
        /// </summary>
        public enum TangentsAutocomputeMethodEnum
        {
            Zero,
            Linear,
            Cubic
        }

        //============================================================

        private int spanSearchStart;

        /// <summary>
        /// Keys are reused, not copied, so the tangents filled in below are written onto the
        /// caller's ColorGeneratorKeyframe objects.
        /// </summary>
        public ColorGeneratorKeyframes(IGenerator<double> tSource, ColorGeneratorKeyframe[] inputKeys, KeyframeLoopingEnum looping, TangentsAutocomputeMethodEnum tangentGenMethod)
        {
            TSource = tSource;
            Looping = looping;
            TangentGenMethod = tangentGenMethod;

            // Leaves Keyframes null; Generate, FetchSubGenerators and ToString check for that.
            if (inputKeys == null || inputKeys.Length == 0)
                return;

            // Sort keyframes by t
            Keyframes = inputKeys.OrderBy(k => k.t).ToArray();

            // OrderBy is a stable sort, so keys with equal t keep their input order. That order
            // decides which of them counts as earlier below.
            for (int i = 0; i < Keyframes.Length; ++i)
            {
                var key = Keyframes[i];

                // A key with only an out tangent is left untouched, except under Zero. Its in
                // tangent is then worked out at evaluation time instead.
                if (key.tangentIn == null && key.tangentOut != null && tangentGenMethod != TangentsAutocomputeMethodEnum.Zero)
                    continue;

                // Under Zero every missing tangent is filled, so evaluation never calls
                // ComputeTangentIn or ComputeTangentOut, which throw for Zero.
                if (tangentGenMethod == TangentsAutocomputeMethodEnum.Zero)
                {
                    key.tangentIn = key.tangentIn ?? Color4F.Clear;
                    key.tangentOut = key.tangentOut ?? Color4F.Clear;
                }
                else if (tangentGenMethod == TangentsAutocomputeMethodEnum.Linear ||
                    (tangentGenMethod == TangentsAutocomputeMethodEnum.Cubic && Keyframes.Length <= 2))
                {
                    // Only constant values are precomputed; a key whose value varies keeps null
                    // tangents, and they are handled at evaluation time. The cubic branch further
                    // down reads Keyframes[1] and Keyframes[Length - 2], which is why two-key
                    // Cubic is routed here.
                    if (key.val.IsConst(out var v))
                    {
                        if (key.tangentIn == null)
                        {
                            if(i == 0)
                            {
                                key.tangentIn = Color4F.Clear;
                            }
                            else if (Helpers.Matches(key.t, Keyframes[i-1].t))
                            {
                                //there are two keyframes at the same time
                                key.tangentIn = Color4F.Clear;
                            }
                            else
                            {
                                var prev = Keyframes[i - 1];
                                if (prev.val.IsConst(out var p))
                                {
                                    // This is the slope of the span ending here. For example, a
                                    // previous value of 0 at t 0 and this value 4 at t 2 give 2
                                    // per channel. If the previous value is not constant, the in
                                    // tangent stays null.
                                    key.tangentIn = (v - p) / (key.t - prev.t);
                                }
                            }                            
                        }

                        if (key.tangentOut == null)
                        {
                            if(i == Keyframes.Length - 1)
                            {
                                key.tangentOut = Color4F.Clear;
                            }
                            else if (Helpers.Matches(key.t, Keyframes[i + 1].t))
                            {
                                //there are two keyframes at the same time
                                key.tangentOut = Color4F.Clear;
                            }
                            else
                            {
                                var next = Keyframes[i + 1];
                                if (next.val.IsConst(out var n))
                                {
                                    // Slope of the span starting here; left null if the next value
                                    // is not constant.
                                    key.tangentOut = (n - v) / (next.t - key.t);
                                }
                            }
                        }
                    }
                }
                else if (tangentGenMethod == TangentsAutocomputeMethodEnum.Cubic && key.val.IsConst(out var v))
                {
                    // With Cubic and three or more keys, the tangent is the slope from the
                    // previous key to the next. For example, values 0, 2 and 6 at t 0, 1 and 3
                    // give (2 + 4) / (1 + 2) = 2 at the middle key.
                    Color4F prevDelta;
                    double prevTdelta;

                    if (i > 0)
                    {
                        var prevKey = Keyframes[i - 1];
                        // Any non-constant neighbour skips the key, leaving both tangents null for
                        // evaluation time.
                        if (prevKey.val.IsConst(out var prevVal))
                        {
                            prevDelta = (v - prevVal);
                            prevTdelta = key.t - prevKey.t;
                        }
                        else
                            continue;
                    }
                    else
                    {
                        // The first key has no previous neighbour. Under Clamp that side
                        // contributes nothing, so the tangent is the one-sided slope to the next
                        // key.
                        if (looping == KeyframeLoopingEnum.Clamp)
                        {
                            prevDelta = Color4F.Clear;
                            prevTdelta = 0;
                        }
                        else if (looping == KeyframeLoopingEnum.Loop || looping == KeyframeLoopingEnum.LoopOffset)
                        {
                            // Loop and LoopOffset borrow the last span as if it preceded the first
                            // key.
                            var lastKey = Keyframes[Keyframes.Length - 1];
                            var secondToLastKey = Keyframes[Keyframes.Length - 2];

                            if (!lastKey.val.IsConst(out var lastVal) || !secondToLastKey.val.IsConst(out var secondToLastVal))
                                continue;

                            prevDelta = (lastVal - secondToLastVal);
                            prevTdelta = lastKey.t - secondToLastKey.t;
                        }
                        else
                        {
                            //double the first
                            var next = Keyframes[1];
                            if (!next.val.IsConst(out var nextVal))
                                continue;

                            // Mirror uses the first span reversed, which cancels nextDelta, so the
                            // first key gets a flat tangent.
                            prevDelta = (v - nextVal);
                            prevTdelta = (next.t - key.t);
                        }
                    }

                    Color4F nextDelta;
                    double nextTdelta;

                    if (i < Keyframes.Length - 1)
                    {
                        var nextKey = Keyframes[i + 1];
                        if (!nextKey.val.IsConst(out var nextVal))
                            continue;

                        nextDelta = (nextVal - v);
                        nextTdelta = nextKey.t - key.t;
                    }
                    else
                    {
                        // The last key follows the same rules: Clamp gives the one-sided slope,
                        // the Loop modes borrow the first span, and Mirror cancels to a flat
                        // tangent.
                        if (looping == KeyframeLoopingEnum.Clamp)
                        {
                            nextDelta = Color4F.Clear;
                            nextTdelta = 0;
                        }
                        else if (looping == KeyframeLoopingEnum.Loop || looping == KeyframeLoopingEnum.LoopOffset)
                        {
                            var firstKey = Keyframes[0];
                            var secondKey = Keyframes[1];

                            if (!firstKey.val.IsConst(out var firstVal) || !secondKey.val.IsConst(out var secondVal))
                                continue;

                            nextDelta = (secondVal - firstVal);
                            nextTdelta = secondKey.t - firstKey.t;
                        }
                        else
                        {
                            //double the last
                            var prev = Keyframes[Keyframes.Length - 2];
                            if (!prev.val.IsConst(out var prevVal))
                                continue;

                            nextDelta = (prevVal - v);
                            nextTdelta = key.t - prev.t;
                        }
                    }

                    Color4F catmullRomTan;
                    // Both time gaps are zero, for example under Clamp at an end key whose only
                    // neighbour shares its time, so the division is skipped.
                    if (Helpers.Matches(prevTdelta + nextTdelta, 0))
                    {
                        catmullRomTan = Color4F.Clear;
                    }
                    else
                        catmullRomTan = (nextDelta + prevDelta) / (nextTdelta + prevTdelta);

                    // Given tangents are kept; only a missing side takes the computed value.
                    if (key.tangentIn == null)
                        key.tangentIn = catmullRomTan;

                    if (key.tangentOut == null)
                        key.tangentOut = catmullRomTan;
                }
            }

            // FindSpanForT reads spanSearchStart as its first probe, so it needs a valid index
            // before the call below. The result, the span holding the midpoint time, becomes the
            // starting probe for every later search.
            spanSearchStart = (Keyframes.Length - 1) / 2;

            spanSearchStart = FindSpanForT((Keyframes[0].t + Keyframes[Keyframes.Length - 1].t) * 0.5);
        }

        /// <summary>
        /// Key values and any missing tangents are recomputed on each call in the given context.
        /// </summary>
        public Color4F Generate(IGeneratorContext context)
        {
            // No keyframes, bail
            if (Keyframes == null || Keyframes.Length == 0)
                return Color4F.Black;

            // Single keyframe - no interpolation needed
            if (Keyframes.Length == 1)
                return Keyframes[0].val.Generate(context);

            // A null TSource reads as time 0.
            var t = TSource?.Generate(context) ?? 0;
            var startT = Keyframes[0].t;
            var endT = Keyframes[Keyframes.Length - 1].t;

            // All keys share one time: earlier times give the first key, and that time or later
            // gives the last. Returning here also keeps max - min nonzero for the looping
            // arithmetic.
            if (Helpers.Matches(startT, endT))
            {
                //all keyframes share one time
                if (t < startT)
                    return Keyframes[0].val.Generate(context);
                else
                    return Keyframes[Keyframes.Length - 1].val.Generate(context);
            }

            // Rectify t for looping
            t = RectifyTValueForLooping(context, t, out var valueOffset);

            // Find the two keyframes we're between

            var span = FindSpanForT(t);

            // FindSpanForT returns the last index only when t is at or past the last key time, for
            // example after Clamp.
            if(span == Keyframes.Length - 1)
            {
                //the last keyframe - return it
                return Keyframes[span].val.Generate(context) + valueOffset;
            }

            var keyframe0 = Keyframes[span];

            // An exact hit on the span's start key skips the spline.
            if(Helpers.Matches(keyframe0.t,t))
            {
                //t coincides with a keyframe
                return keyframe0.val.Generate(context) + valueOffset;
            }

            // FindSpanForT ensures keyframe0.t <= t < keyframe1.t, so the span length used here
            // and in the tangent helpers is positive.
            var keyframe1 = Keyframes[span + 1];

            var fromV = keyframe0.val.Generate(context);
            var toV = keyframe1.val.Generate(context);

            Color4F outTan, inTan;
       
            // Tangents still null after construction are computed from the values just generated.
            if (keyframe0.tangentOut.HasValue)
                outTan = keyframe0.tangentOut.Value;
            else
                outTan = ComputeTangentOut(context, span, fromV, keyframe0.t, toV, keyframe1.t);

            if (keyframe1.tangentIn.HasValue)
                inTan = keyframe1.tangentIn.Value;
            else
                inTan = ComputeTangentIn(context, span + 1, toV, keyframe1.t, fromV, keyframe0.t);

            // Then we fit a spline over the values.
            double u = Interp.InvLerp(t, keyframe0.t, keyframe1.t);
            // At u 0 the sum below is fromV, and at u 1 it is toV.
            double uu = u * u;
            // For example, take values 0 and 1 at t 0 and 2 with linear tangents of 0.5. At u 0.5
            // the four terms are 0, 0.125, 0.5 and -0.125, giving 0.5, which lies on a straight
            // line.
            double uuu = uu * u;

            // Cubic Hermite basis, the tangents scaled by the span length. The value offset from
            // LoopOffset is added to the result.
            return (fromV * (2f * uuu - 3f * uu + 1f) +
                    outTan * (keyframe1.t - keyframe0.t) * (uuu - 2 * uu + u) +
                    toV * (-2f * uuu + 3f * uu) +
                    inTan * (keyframe1.t - keyframe0.t) * (uuu - uu) + valueOffset);
        }

        /// <summary>
        /// Returns the in tangent of key span, using prevV and prevT from the key before it. It is
        /// called only when that tangent is still null.
        /// </summary>
        private Color4F ComputeTangentIn(IGeneratorContext context, int span, Color4F v, double t, Color4F prevV, double prevT)
        {
            if (TangentGenMethod == TangentsAutocomputeMethodEnum.Linear ||
                (TangentGenMethod == TangentsAutocomputeMethodEnum.Cubic && Keyframes.Length <= 2))
            {
                // Slope of the span ending at this key.
                return (v - prevV) / (t - prevT);
            }
            else if (TangentGenMethod == TangentsAutocomputeMethodEnum.Cubic)
            {
                // Here span is the key's own index, so its next neighbour is span + 1.
                var nextSpan = span;

                var prevDelta = (v - prevV);
                var prevTdelta = t - prevT;
                    
                Color4F nextDelta;
                double nextTdelta;

                if (nextSpan < Keyframes.Length - 1)
                {
                    var nextKey = Keyframes[nextSpan + 1];

                    // Neighbours are generated in the current context, so non-constant values work
                    // here.
                    nextDelta = (nextKey.val.Generate(context) - v);
                    nextTdelta = nextKey.t - t;
                }
                else
                {
                    // The last key has no next neighbour and follows the same end rules as the
                    // constructor's Cubic branch.
                    if(Looping == KeyframeLoopingEnum.Clamp)
                    {
                        nextDelta = Color4F.Clear;
                        nextTdelta = 0;
                    }
                    else if (Looping == KeyframeLoopingEnum.Loop || Looping == KeyframeLoopingEnum.LoopOffset)
                    {
                        var firstKey = Keyframes[0];
                        var secondKey = Keyframes[1];

                        nextDelta = (secondKey.val.Generate(context) - firstKey.val.Generate(context));
                        nextTdelta = (secondKey.t - firstKey.t);
                    }
                    else
                    {
                        //double the last
                        var prev = Keyframes[Keyframes.Length - 2];

                        // prev is the same key that supplied prevV. When it generates the same
                        // value both times, the two deltas cancel and the tangent is flat.
                        nextDelta = (prev.val.Generate(context) - v);
                        nextTdelta = (t - prev.t);
                    }
                }

                // Guards against dividing by two zero gaps.
                if (Helpers.Matches(prevTdelta + nextTdelta, 0))
                    return Color4F.Clear;

                return (nextDelta + prevDelta) / (nextTdelta + prevTdelta);
            }
            else if (TangentGenMethod == TangentsAutocomputeMethodEnum.Zero)
            {
                // Zero tangents are precomputed in the constructor, including the in tangent of a
                // key that had only an out tangent, so this branch is not reached.
                throw new ApplicationException("This should not happen, because this tangency should have been precomputed and not queried at eval-time.");
            }

            // Reached only for a TangentGenMethod outside the three named values.
            return Color4F.Clear;
        }

        /// <summary>
        /// Returns the out tangent of key span toward nextV at nextT, working like ComputeTangentIn
        /// in the other direction.
        /// </summary>
        private Color4F ComputeTangentOut(IGeneratorContext context, int span, Color4F v, double t, Color4F nextV, double nextT)
        {
            if (TangentGenMethod == TangentsAutocomputeMethodEnum.Linear ||
                (TangentGenMethod == TangentsAutocomputeMethodEnum.Cubic && Keyframes.Length <= 2))
            {
                return (nextV - v) / (nextT - t);
            }
            else if (TangentGenMethod == TangentsAutocomputeMethodEnum.Cubic)
            {
                // Here span is the key's own index, so its previous neighbour is span - 1.
                var prevSpan = span;

                var nextDelta = (nextV - v);
                var nextTdelta = nextT - t;

                Color4F prevDelta;
                double prevTdelta;

                if (prevSpan > 0)
                {
                    var prevKey = Keyframes[prevSpan - 1];

                    prevDelta = (v - prevKey.val.Generate(context));
                    prevTdelta = (t - prevKey.t);
                }
                else
                {
                    // For the first key, Clamp gives the one-sided slope, the Loop modes borrow
                    // the last span, and Mirror reverses the first span so that the deltas cancel.
                    if (Looping == KeyframeLoopingEnum.Clamp)
                    {
                        prevDelta = Color4F.Clear;
                        prevTdelta = 0;
                    }
                    else if (Looping == KeyframeLoopingEnum.Loop || Looping == KeyframeLoopingEnum.LoopOffset)
                    {
                        var lastKey = Keyframes[Keyframes.Length - 1];
                        var secondToLastKey = Keyframes[Keyframes.Length - 2];

                        prevDelta = (lastKey.val.Generate(context) - secondToLastKey.val.Generate(context));
                        prevTdelta = (lastKey.t - secondToLastKey.t);
                    }
                    else
                    {
                        //double the first
                        var next = Keyframes[1];

                        prevDelta = (v - next.val.Generate(context));
                        prevTdelta = (next.t - t);
                    }
                }

                if (Helpers.Matches(prevTdelta + nextTdelta, 0))
                    return Color4F.Clear;

                return (nextDelta + prevDelta) / (nextTdelta + prevTdelta);
            }
            else if (TangentGenMethod == TangentsAutocomputeMethodEnum.Zero)
            {
                // Not reached, because the constructor fills every Zero tangent.
                throw new ApplicationException("This should not happen, because this tangency should have been precomputed and not queried at eval-time.");
            }

            return Color4F.Clear;
        }

        /// <summary>
        /// Maps t into the range from the first key time to the last, according to Looping.
        /// valueOffset stays Color4F.Clear except under LoopOffset. Requires max &gt; min, which
        /// Generate checks first.
        /// </summary>
        private double RectifyTValueForLooping(IGeneratorContext context, double t, out Color4F valueOffset)
        {
            // NaN or infinite times become 0 before mapping.
            if (double.IsInfinity(t) || double.IsNaN(t))
                t = default;

            var min = Keyframes[0].t;
            var max = Keyframes[Keyframes.Length - 1].t;

            valueOffset = Color4F.Clear;

            // C# % keeps the sign of the dividend, so (t - min) % (max - min) is zero or negative
            // here. Adding it to max wraps backward: with keys at 0 and 10, t of -3 becomes 7.
            if (t < min)
            {
                if (Looping == KeyframeLoopingEnum.Clamp)
                {
                    t = min;
                }
                else if (Looping == KeyframeLoopingEnum.Loop)
                {
                    t = max + ((t - min) % (max - min));
                }
                else if (Looping == KeyframeLoopingEnum.LoopOffset)
                {
                    // Counts the whole cycles stepped back. For example, t of -3 with keys 0 to 10
                    // gives 1, so the result is shifted by -(last - first) once.
                    var offsetCount = (int)Math.Floor((min - t) / (max - min)) + 1;

                    var firstVal = Keyframes[0].val.Generate(context);
                    var lastVal = Keyframes[Keyframes.Length - 1].val.Generate(context);

                    valueOffset = (lastVal - firstVal) * -offsetCount;

                    t = max + ((t - min) % (max - min));
                }
                else if (Looping == KeyframeLoopingEnum.Mirror)
                {
                    // Odd counts run the range backwards: t of -3 wraps to 7, then reflects to 3.
                    var mirrorCount = (int)Math.Floor((min - t) / (max - min)) + 1;

                    t = max + ((t - min) % (max - min));

                    if ((mirrorCount & 0x1) == 1)
                        t = max - (t - min);
                }
            }

            // A t mapped by the branch above already lies within range, so at most one of the two
            // branches changes t.
            if (t > max)
            {
                if (Looping == KeyframeLoopingEnum.Clamp)
                {
                    t = max;
                }
                else if (Looping == KeyframeLoopingEnum.Loop)
                {
                    t = min + ((t - max) % (max - min));
                }
                else if (Looping == KeyframeLoopingEnum.LoopOffset)
                {
                    // For example, t of 23 with keys 0 to 10 gives 2 and a t of 3, so the value is
                    // raised by twice (last - first).
                    var offsetCount = (int)Math.Floor((t - max) / (max - min)) + 1;

                    var firstVal = Keyframes[0].val.Generate(context);
                    var lastVal = Keyframes[Keyframes.Length - 1].val.Generate(context);

                    valueOffset = (lastVal - firstVal) * offsetCount;

                    t = min + ((t - max) % (max - min));
                }
                else if (Looping == KeyframeLoopingEnum.Mirror)
                {
                    // With keys 0 to 10, t of 13 gives a count of 1 and a t of 3, which is
                    // reflected to 7; t of 23 gives a count of 2 and stays at 3.
                    var mirrorCount = (int)Math.Floor((t - max) / (max - min)) + 1;

                    t = min + ((t - max) % (max - min));

                    if ((mirrorCount & 0x1) == 1)
                        t = max - (t - min);
                }
            }

            return t;
        }

        /// <summary>
        /// Returns i with Keyframes[i].t &lt;= t &lt; Keyframes[i + 1].t, or the last index when t
        /// is at or past the last key time. Callers must pass a t at or above the first key time.
        /// When two keys share a time, that time falls in the span starting at the later key.
        /// </summary>
        int FindSpanForT(double t)
        {
            //do a binary search

            var minIndex = 0;
            var maxIndex = Keyframes.Length - 1;
            //we can sacrifice correctness for speed - go near where we were last, depending on the locality of reference
            var searchAt = spanSearchStart;

            while (true)
            {
                // The keys from minIndex to maxIndex are the remaining candidates, and each miss
                // shrinks that range.
                if(minIndex == maxIndex)
                {
                    return minIndex;
                }

                // If t is before the probe, the probe and everything after it are discarded.
                if(t < Keyframes[searchAt].t)
                {
                    maxIndex = searchAt - 1;
                    searchAt = (minIndex + maxIndex) / 2;
                }
                else if(t < Keyframes[searchAt + 1].t)
                {
                    return searchAt;
                }
                else
                {
                    // If t is at or past the next key, everything up to the probe is discarded.
                    minIndex = searchAt + 1;
                    searchAt = (minIndex + maxIndex) / 2;
                }
            }
        }

        /// <summary>
        /// Returns the key value generators together with TSource. When there are no keys, only
        /// TSource is returned, even if it is null.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            if(Keyframes == null)
                return new IGenerator[] { TSource };

            return Keyframes.Select(k => k.val).And<IGenerator>(TSource);
        }

        /// <summary>
        /// Lists the keys in sorted order with any tangents, then TSource, Looping and
        /// TangentGenMethod.
        /// </summary>
        public override string ToString()
        {
            if (Keyframes == null || Keyframes.Length == 0)
                return "keyframes([none])";

            return $"keyframes([{string.Join(",", Keyframes.Select(k => k.ToString()))}], {TSource}, {Looping}, {TangentGenMethod})";
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.ScalarProp
{
    /// <summary>
    /// Keyframed scalar curve: it evaluates keyframe values with Hermite cubic segments, maps
    /// out-of-range time by the looping mode, and fills in missing tangents.
    /// </summary>
    public class ScalarGeneratorKeyframes : IGenerator<double>, ICompositeGenerator
    {
        public enum TangentsAutocomputeMethodEnum
        {
            Zero,
            Linear,
            Cubic
        }
        
        public IGenerator<double> TSource { get; }

        public class ScalarGeneratorKeyframe
        {
            public double t;
            public IGenerator<double> val;
            public double? tangentIn;
            public double? tangentOut;

            public override string ToString()
            {
                var s1 = this.tangentIn.HasValue ? $",{this.tangentIn.Value}" : "";
                var s2 = this.tangentOut.HasValue ? $",{this.tangentOut.Value}" : "";
                return $"{{{this.t},{this.val}{s1}{s2}}}";
            }
        }
        /// <summary>
        /// Sorted by t. Null when the constructor received no keys.
        /// </summary>
        public ScalarGeneratorKeyframe[] Keyframes { get; }

        public enum KeyframeLoopingEnum
        {
            Clamp,
            Loop,
            LoopOffset,
            Mirror
        }
        public KeyframeLoopingEnum Looping { get; }

        public TangentsAutocomputeMethodEnum TangentGenMethod { get; }

        /// <summary>
        /// Mutates the passed keyframe objects by filling in their tangents. Keys are sorted by t,
        /// and duplicate times are kept.
        /// </summary>
        public ScalarGeneratorKeyframes(IGenerator<double> tSource, ScalarGeneratorKeyframe[] inputKeys, KeyframeLoopingEnum looping, TangentsAutocomputeMethodEnum tangentGenMethod)
        {
            this.TSource = tSource;
            this.Looping = looping;
            this.TangentGenMethod = tangentGenMethod;
            // With no keys, Keyframes stays null and the span search is never set up; Generate
            // then returns 0.
            if (inputKeys == null || inputKeys.Length == 0) return;
            
            this.Keyframes = inputKeys.OrderBy(k => k.t).ToArray();
            
            // Initial manipulation.  Precalculate the implied tangentIn and tangentOut values for this mode
            for (var i = 0; i < this.Keyframes.Length; ++i)
            {
                var k = this.Keyframes[i];
                // A key with only tangentOut given is left untouched, except under Zero, so its
                // missing tangentIn is computed at evaluation time instead.
                if (!k.tangentIn.HasValue && k.tangentOut.HasValue && tangentGenMethod != TangentsAutocomputeMethodEnum.Zero) continue; // Only tangent out specified: nothing to correct here
                
                if (tangentGenMethod == TangentsAutocomputeMethodEnum.Zero)
                {
                    k.tangentIn  = k.tangentIn  ?? 0;
                    k.tangentOut = k.tangentOut ?? 0;
                }
                else if (tangentGenMethod == TangentsAutocomputeMethodEnum.Linear || 
                         (tangentGenMethod == TangentsAutocomputeMethodEnum.Cubic && this.Keyframes.Length <= 2))
                {
                    // We have both t and val defined, so we can compute the tangents precisely
                    if (k.val.IsConst(out var  value))
                    {
                        if (!k.tangentIn.HasValue)
                        {
                            if (i == 0)
                                k.tangentIn = 0;
                            else
                            {
                                var prevKey = this.Keyframes[i - 1];
                                if (prevKey.t.Matches(k.t)) // Degenerate case (cheap single-equality test)
                                {
                                    k.tangentIn = 0;
                                }
                                else
                                {
                                    if (prevKey.val.IsConst(out var prevVal))
                                        k.tangentIn = (value - prevVal) / (k.t - prevKey.t);
                                }
                            }
                        }

                        if (!k.tangentOut.HasValue)
                        {
                            if (i == this.Keyframes.Length-1)
                                k.tangentOut = 0;
                            else
                            {
                                var nextKey = this.Keyframes[i + 1];
                                if (k.t.Matches(nextKey.t)) // Degenerate case (cheap single-equality test)
                                {
                                    k.tangentOut = 0;
                                }
                                else
                                {
                                    if (nextKey.val.IsConst(out var nextVal))
                                        k.tangentOut = (nextVal - value) / (nextKey.t - k.t);
                                }
                            }
                        }
                    }
                }
                else if (tangentGenMethod == TangentsAutocomputeMethodEnum.Cubic)
                {
                    // We have both t and val defined with cubic interp, so we can compute the tangents precisely using
                    //    the standard Cubic-Hermite approach
                    if (k.val.IsConst(out var value))
                    {
                        double beforeV, beforeT;
                        if (i > 0)
                        {
                            var b = this.Keyframes[i - 1];
                            // With a non-constant neighbour, this key is skipped entirely and both
                            // its tangents are computed at evaluation time.
                            if (!b.val.IsConst(out var bV)) continue;
                            
                            beforeV = value - bV;
                            beforeT = k.t - b.t;
                        }
                        else if (this.Looping == KeyframeLoopingEnum.Clamp)
                        {
                            beforeV = 0;
                            beforeT = 0;
                        }
                        else if (this.Looping == KeyframeLoopingEnum.Loop || this.Looping == KeyframeLoopingEnum.LoopOffset)
                        {
                            // With wraparound looping, the incoming slope before the first key is
                            // borrowed from the last segment.
                            var b1 = this.Keyframes[this.Keyframes.Length-1];
                            var b0 = this.Keyframes[this.Keyframes.Length-2];

                            if (!b1.val.IsConst(out var bV)) continue;
                            if (!b0.val.IsConst(out var bV0)) continue;

                            beforeV = (bV - bV0);
                            beforeT = b1.t - b0.t;
                        }
                        else // Mirror
                        {
                            // With mirroring, the reflected neighbour is key 1. The differences
                            // are taken reversed so the curve turns back smoothly.
                            var b = this.Keyframes[1];
                            if (!b.val.IsConst(out var bV)) continue;
                            
                            beforeV = value - bV;
                            beforeT = b.t - k.t;
                        }

                        double afterV, afterT;
                        if (i < this.Keyframes.Length - 1)
                        {
                            var a = this.Keyframes[i + 1];
                            if (!a.val.IsConst(out var aV)) continue;
                            
                            afterV = aV - value;
                            afterT = a.t - k.t;
                        }
                        else if (this.Looping == KeyframeLoopingEnum.Clamp)
                        {
                            afterV = 0;
                            afterT = 0;
                        }
                        else if (this.Looping == KeyframeLoopingEnum.Loop || this.Looping == KeyframeLoopingEnum.LoopOffset)
                        {
                            var a0 = this.Keyframes[0];
                            var a1 = this.Keyframes[1];
                            
                            if (!a0.val.IsConst(out var aV0)) continue;
                            if (!a1.val.IsConst(out var aV1)) continue;

                            afterV = (aV1 - aV0);
                            afterT = a1.t - a0.t;
                        }
                        else // Mirror
                        {
                            var a = this.Keyframes[this.Keyframes.Length - 2];

                            if (!a.val.IsConst(out var aV)) continue;
                            
                            afterV = aV - value;
                            afterT = k.t - a.t;
                        }
                        
                        //https://math.stackexchange.com/questions/3015844/calculate-the-tangents-to-create-a-curve-over-a-series-of-points
                        double m;
                        if ((afterT + beforeT).Matches(0))
                        {
                            m = 0;
                        }
                        else
                        {
                            // Average slope over both neighbour segments. Example: before (dv 2,
                            // dt 1), after (dv 4, dt 3) gives m = 6/4 = 1.5. Clamp ends use a zero
                            // neighbour, so m becomes the slope of the single adjacent segment.
                            m = (afterV + beforeV) / (afterT + beforeT);
                        }

                        // By this approach we will compute the tangents as simple 1D slopes, and bake them into the control point
                        if (!k.tangentIn.HasValue)  k.tangentIn  = m;
                        if (!k.tangentOut.HasValue) k.tangentOut = m;
                    }
                }
            }
            
            // FindSpanForT reads spanSearchStart as its first probe, so it needs a valid index
            // before the midpoint search below runs.
            this.spanSearchStart = ((this.Keyframes.Length - 1) / 2);
            // AVG of the range
            this.spanSearchStart = this.FindSpanForT((this.Keyframes[0].t + this.Keyframes[this.Keyframes.Length-1].t) * 0.5);
        }

        /// <summary>
        /// The first probe index for the span search. It is set once, at the key nearest the middle
        /// of the time range.
        /// </summary>
        private int spanSearchStart = 0;
    
        public double Generate(IGeneratorContext context)
        {
            // An empty curve evaluates to 0. A single key yields its value, whatever the time.
            if (this.Keyframes == null || this.Keyframes.Length == 0) return 0;
            if (this.Keyframes.Length == 1) return this.Keyframes[0].val.Generate(context);
            
            // Get domain value - default to 0 (base/start of the generator)
            var t = this.TSource?.Generate(context) ?? 0;

            var startT = this.Keyframes[0].t;
            var endT = this.Keyframes[this.Keyframes.Length-1].t;
            
            // When all keys share one time there is no span to interpolate. Times before it give
            // the first key; otherwise the last key wins.
            if (startT.Matches(endT))
            {
                // no span that exists between these frames, just return the later one
                if (t < startT)  return this.Keyframes[0].val.Generate(context);
                return this.Keyframes[this.Keyframes.Length - 1].val.Generate(context);
            }

            double ofsV;
            // The time is folded into [startT, endT]. ofsV is the value shift added under
            // LoopOffset.
            t = this.RectifyTValueForLooping(context, t, out ofsV);
            var spanIdx = FindSpanForT(t);
            
            // Edge case: We're at the final keyframe exactly, auto-yield our final value
            if (spanIdx == this.Keyframes.Length - 1) return this.Keyframes[spanIdx].val.Generate(context) + ofsV;

            var ik0 = this.Keyframes[spanIdx];
            
            // Exact key hits return the key value directly, without interpolation.
            if (ik0.t.Matches(t)) return ik0.val.Generate(context) + ofsV;

            var tPrev = ik0.val;
            var tNext = this.Keyframes[spanIdx+1].val;

            var start = tPrev.Generate(context);
            var spanStartT = ik0.t;
            var end = tNext.Generate(context);
            var spanEndT = this.Keyframes[spanIdx+1].t;

            double tangentOutvalue;
            // Precomputed or user tangents take precedence. Otherwise they are derived per call
            // from the current neighbour values.
            if (ik0.tangentOut.HasValue) tangentOutvalue = ik0.tangentOut.Value;
            else tangentOutvalue = this.ComputeTangentOut(context, spanIdx, start, ik0.t, end, this.Keyframes[spanIdx + 1].t);

            double tangentInValue;
            if (this.Keyframes[spanIdx+1].tangentIn.HasValue) tangentInValue = this.Keyframes[spanIdx+1].tangentIn.Value;
            else tangentInValue = this.ComputeTangentIn(context, spanIdx + 1, end, this.Keyframes[spanIdx + 1].t, start, ik0.t);

            //https://math.stackexchange.com/questions/3015844/calculate-the-tangents-to-create-a-curve-over-a-series-of-points
            var i = Interp.InvLerp(t, spanStartT, spanEndT);


            //calc hermite spline, which is used to compute tangent curves for interpolated pts
            //https://en.wikipedia.org/wiki/Cubic_Hermite_spline look here for an implementation of hermite splines

            var i2 = i * i;
            // Here i is the fraction of the way through the span, from 0 to 1.
            var i3 = i2 * i;

            // Hermite cubic polynomial: P0.(2t^3-3t^2+1) + m0.(t^3-2t^2+t) + P1.(-2t^3+3t^2) + m1.(t^3-t^2)
            //   n.b. m* = tangents!  
            return start * (2 * i3 - 3 * i2 + 1) + 
                   tangentOutvalue * (spanEndT - spanStartT) * (i3 - 2 * i2 + i) +
                   end * (-2 * i3 + 3 * i2) + 
                   tangentInValue * (spanEndT - spanStartT) * (i3 - i2) +
                   ofsV;
        }

        /// <summary>
        /// Tangent for the key at index span, the later key of the evaluated segment. v and t are
        /// that key; prevV and prevT are the key before it.
        /// </summary>
        private double ComputeTangentIn(IGeneratorContext context, int span, double v, double t, double prevV, double prevT)
        {
            // If we are linearly interpolating, ignore all the other stuff and just return this tangent as the quick chordlength between points
            if (this.TangentGenMethod == TangentsAutocomputeMethodEnum.Linear || 
                (this.TangentGenMethod == TangentsAutocomputeMethodEnum.Cubic && this.Keyframes.Length <= 2))
            {
                // Equal key times make this division yield infinity or NaN.
                return (v - prevV) / (t - prevT);
            }
            
            if (this.TangentGenMethod == TangentsAutocomputeMethodEnum.Cubic)
            {
                //^ The tangent at the point = the average secant slope for the adjacent segments
                // https://courses.cs.washington.edu/courses/cse457/07sp/lectures/Catmull-Rom_splines.pdf
                // https://en.wikipedia.org/wiki/Cubic_Hermite_spline look here for an implementation of hermite splines

                // Tangent for Hermite Cubic Spline segment

                //  Well, the simplest approach that you can try is to use the following equation
                //    if (We_have_a_point_and_a_neighbor_point)
                //        tangent = (neighbor_point - cur_point) / (neighbor_time - current_time)
                //    else
                //        tangent = 0.0


                // Catmull-Rom might be a reasonable approach to interpolating these keyframe values, which basically uses the tangent definition as we go,
                // even without manual definitions.
                int i = span;
                
                var leftT = t - prevT;
                var leftV = v - prevV;
                
                // Find next, compute deltas
                double rightV;
                double rightT;

                if (i < this.Keyframes.Length - 1) // In interior
                {
                    var nextK = this.Keyframes[i + 1];
                    rightT = nextK.t - t;
                    rightV = nextK.val.Generate(context) - v;
                }
                else if (this.Looping == KeyframeLoopingEnum.Clamp)
                {
                    rightT = 0;
                    rightV = 0;
                }
                else if (this.Looping == KeyframeLoopingEnum.Loop || this.Looping == KeyframeLoopingEnum.LoopOffset)
                {
                    var k0 = this.Keyframes[0];
                    var k1 = this.Keyframes[1];
                    // At the last key with wraparound looping, the slope of the first segment
                    // stands in for the missing next segment.
                    rightV = k1.val.Generate(context) - k0.val.Generate(context); // This rightV corresponds to the loop distance, not the from-to value
                    rightT = k1.t - k0.t;
                }
                else // Mirror
                {
                    var nextK = this.Keyframes[this.Keyframes.Length - 2];
                    rightT = t - nextK.t;
                    rightV = nextK.val.Generate(context) - v;
                }
                
                // Returns 0 when both adjacent gaps sum to zero, for example a clamped end over a
                // zero-length span.
                if ((leftT + rightT).Matches(0)) return 0;

                return (rightV + leftV) / (rightT + leftT);
            }
            else if (this.TangentGenMethod == TangentsAutocomputeMethodEnum.Zero)
            {
                // Zero mode fills every tangent in the constructor, including a missing tangentIn
                // on a key that was given only tangentOut.
                throw new System.ApplicationException("This should not happen, because this tangency should have been precomputed and not queried at eval-time.");
            }

            return 0;
        }

        /// <summary>
        /// Tangent for the key at index span, the earlier key of the segment. nextV and nextT are
        /// the key after it.
        /// </summary>
        private double ComputeTangentOut(IGeneratorContext context, int span, double v, double t, double nextV, double nextT)
        {
            // If we are linearly interpolating, ignore all the other stuff and just return this tangent as the quick chordlength between points
            if (this.TangentGenMethod == TangentsAutocomputeMethodEnum.Linear || 
                (this.TangentGenMethod == TangentsAutocomputeMethodEnum.Cubic && this.Keyframes.Length <= 2))
            {
                var chordLength = (nextV - v) / (nextT - t);
                return chordLength;
            }
            
            if (this.TangentGenMethod == TangentsAutocomputeMethodEnum.Cubic)
            {
                //^ The tangent at the point = the average secant slope for the adjacent segments
                // https://courses.cs.washington.edu/courses/cse457/07sp/lectures/Catmull-Rom_splines.pdf
                // https://en.wikipedia.org/wiki/Cubic_Hermite_spline look here for an implementation of hermite splines

                // Tangent for Hermite Cubic Spline segment

                //  Well, the simplest approach that you can try is to use the following equation
                //    if (We_have_a_point_and_a_neighbor_point)
                //        tangent = (neighbor_point - cur_point) / (neighbor_time - current_time)
                //    else
                //        tangent = 0.0


                // Catmull-Rom might be a reasonable approach to interpolating these keyframe values, which basically uses the tangent definition as we go,
                // even without manual definitions.
                int i = span;
                
                var rightT = nextT - t;
                var rightV = nextV - v;
                
                // Find next, compute deltas
                double leftV;
                double leftT;

                if (i > 0) // In interior
                {
                    var nextK = this.Keyframes[i - 1];
                    leftV = v - nextK.val.Generate(context);
                    leftT = t - nextK.t;
                }
                else if (this.Looping == KeyframeLoopingEnum.Clamp)
                {
                    leftT = 0;
                    leftV = 0;
                }
                else if (this.Looping == KeyframeLoopingEnum.Loop || this.Looping == KeyframeLoopingEnum.LoopOffset)
                {
                    var k0 = this.Keyframes[this.Keyframes.Length - 1];
                    var k1 = this.Keyframes[this.Keyframes.Length - 2];
                    // At the first key with wraparound looping, the slope of the last segment
                    // stands in for the missing previous one.
                    leftV = k0.val.Generate(context) - k1.val.Generate(context); // This leftV corresponds to the loop distance, not the from-to value
                    leftT = k0.t - k1.t;
                }
                else // Mirror
                {
                    var nextK = this.Keyframes[1];
                    leftT = nextK.t - t;
                    leftV = v - nextK.val.Generate(context);
                }
                
                if ((rightT + leftT).Matches(0)) return 0;

                return (rightV + leftV) / (rightT + leftT);
            }
            else if (this.TangentGenMethod == TangentsAutocomputeMethodEnum.Zero)
            {
                throw new System.ApplicationException("This should not happen, because this tangency should have been precomputed and not queried at eval-time.");
            }

            return 0;
        }

        private double RectifyTValueForLooping(IGeneratorContext context, double t, out double valueOffset)
        {
            // A non-finite time is treated as 0 before folding.
            if (double.IsInfinity(t) || double.IsNaN(t)) t = 0;

            var startT = this.Keyframes[0].t;
            var endT = this.Keyframes[this.Keyframes.Length-1].t;
            valueOffset = 0;
            
            if (t < startT)
            {
                if (this.Looping == KeyframeLoopingEnum.Clamp)
                {
                    t = startT;
                }
                else if (this.Looping == KeyframeLoopingEnum.Loop)
                {
                    // The C# remainder keeps the sign of the dividend, so a negative remainder
                    // counts back from endT. Example: start 0, end 4, t -1 gives 4 + (-1) = 3.
                    t = endT + ((t - startT) % (endT - startT));
                }
                else if (this.Looping == KeyframeLoopingEnum.LoopOffset)
                {
                    // Here is the edge case where 'looping' means something different because we're also offsetting value.  n.b. not so in "fed into generate loops"
                    var loopingFrequency = (int)(System.Math.Floor((startT - t) / (endT - startT)) + 1);
                    var first = this.Keyframes[0].val.Generate(context);
                    var last = this.Keyframes[this.Keyframes.Length-1].val.Generate(context);

                    // Each earlier cycle subtracts one net rise from last to first, so the curve
                    // continues downward without a jump.
                    valueOffset = (last - first) * -loopingFrequency;
                    
                    t = endT + ((t - startT) % (endT - startT));
                }
                else if (this.Looping == KeyframeLoopingEnum.Mirror)
                {
                    var loopingFrequency = (int)(System.Math.Floor((startT - t) / (endT - startT)) + 1);
                    t = endT + ((t - startT) % (endT - startT));
                    // Odd cycles are played reversed.
                    if (loopingFrequency % 2 == 1) t = endT - (t - startT);
                }
            }
            
            // This is not an else branch. Time folded up from below can equal endT, and then it is
            // left alone because the check is strict.
            if (t > endT)
            {
                if (this.Looping == KeyframeLoopingEnum.Clamp)
                {
                    t = endT;
                }
                else if (this.Looping == KeyframeLoopingEnum.Loop)
                {
                    // Example: start 0, end 4, t 5 gives 0 + 1 = 1. t exactly 8 wraps to 0, the
                    // start.
                    t = startT + ((t - endT) % (endT - startT));
                }
                else if (this.Looping == KeyframeLoopingEnum.LoopOffset)
                {
                    // Here is the edge case where 'looping' means something different because we're also offsetting value.  n.b. not so in "fed into generate loops"
                    var loopingFrequency = (int)(System.Math.Floor((t - endT) / (endT - startT)) + 1);
                    var first = this.Keyframes[0].val.Generate(context);
                    var last = this.Keyframes[this.Keyframes.Length-1].val.Generate(context);

                    // Example: the curve goes from 1 to 3, t is in the second cycle: offset
                    // (3-1)*1 = 2.
                    valueOffset = (last - first) * loopingFrequency;
                    
                    t = startT + ((t - endT) % (endT - startT));
                }
                else if (this.Looping == KeyframeLoopingEnum.Mirror)
                {
                    var loopingFrequency = (int)(System.Math.Floor((t - endT) / (endT - startT)) + 1);
                    t = startT + ((t - endT) % (endT - startT));
                    if (loopingFrequency % 2 == 1) t = endT - (t - startT);
                }
            }

            return t;
        }

        /// <summary>
        /// Returns the index of the key that starts the span containing t, or the last index when t
        /// is at or beyond the final key. Expects t already folded into range.
        /// </summary>
        private int FindSpanForT(double t)
        {
            // Binary search
            var first = 0;
            var last = this.Keyframes.Length - 1;
            
            // spanSearchStart is initialized as the frame at the 'midpoint' of the overall bracketed time frame defined by this generator's keyframes.
            var s = this.spanSearchStart;
            // Each probe either narrows first or last, or returns. Duplicate key times still end
            // with first == last.
            while (true)
            {
                // In single-selection mode
                if (first == last) return first; // Found exactly - default to lower-end of span
                
                // If we're going the wrong way, change bounds accordingly
                if (t < this.Keyframes[s].t)       last = s - 1;
                else                                   
                {
                    // Safe at s + 1, since s is below last here. A t equal to the next key's time
                    // moves on to the later span.
                    if (t >= this.Keyframes[s + 1].t) first = s + 1;
                    else                              return s; // No net loss, since this loop is basically over.
                }

                s = (first + last) / 2;
            }
        }
      

        /// <summary>
        /// With no keyframes, only the time source is reported, and it may be null.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            if (this.Keyframes == null) return new IGenerator<double>[] { this.TSource };
            // The key value generators come first, then the time source.
            return this.Keyframes.Select(k => (IGenerator)k.val).And(this.TSource);
        }

        public override string ToString()
        {
            if (this.Keyframes == null || this.Keyframes.Length == 0) return "keyframes([none])";
            
            // keyframes(<keyframes>, <source>, [<looping>], [<tangent-generation>])
            return $"keyframes([{string.Join(",", this.Keyframes.Select(k => k.ToString()))}], {this.TSource?.ToString()}, {this.Looping}, {this.TangentGenMethod})";

        }
    }
}

/*
 * Picks a string from a sorted list of keyframes according to a time read from a scalar generator,
 * without blending: the chosen keyframe is the last one whose t is at or below the time. Generate
 * reads the time and folds it into the keyframe range according to the looping mode. It then
 * binary-searches for the span and evaluates that keyframe's own string generator. The constructor
 * sorts the keys and primes the search start that every later lookup begins from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.StringProp
{
    public class StringGeneratorKeyframes : IGenerator<string>, ICompositeGenerator
    {
        public IGenerator<double> TSource { get; }

        /// <summary>
        /// Clamp holds the ends, Loop wraps around the range, and Mirror wraps and reverses on
        /// alternate passes.
        /// </summary>
        public enum KeyframeLoopingEnum
        {
            Clamp = 0,
            Loop = 1,
            Mirror = 3
        };

        public StringGeneratorKeyframe[] Keyframes { get; }
        public KeyframeLoopingEnum Looping { get; }

        // Stages for keyframing in string values
        public class StringGeneratorKeyframe
        {
            public float t;
            public IGenerator<string> val;

            public override string ToString()
            {
                return $"{{{t},{val}}}";
            }
        }

        public StringGeneratorKeyframes(IGenerator<double> tSource, StringGeneratorKeyframe[] inputKeys, KeyframeLoopingEnum looping)
        {
            TSource = tSource;
            Looping = looping;

            if (inputKeys == null || inputKeys.Length == 0)
                return;
            // Sorting makes the binary search and the first/last min/max lookups valid. With no
            // keys, Keyframes stays null and the search start stays zero.
            Keyframes = inputKeys.OrderBy(k => k.t).ToArray();

            // Select a guessed initial t search start near the center of the spans
            spanSearchStart = (Keyframes.Length - 1) / 2;
            // Example: keys at t 0, 1, 2, 3 give a first guess of 1, and searching for the
            // midpoint 1.5 keeps 1 as the start.
            spanSearchStart = FindSpanForT((Keyframes[0].t + Keyframes[Keyframes.Length - 1].t) * 0.5f);
        }

        public string Generate(IGeneratorContext context)
        {
            if (Keyframes == null || Keyframes.Length == 0)
                return "";
            // A single keyframe is returned without reading TSource.
            if (Keyframes.Length == 1)
                return Keyframes[0].val.Generate(context);

            // A null TSource is treated as time zero.
            double t = TSource?.Generate(context) ?? 0.0;

            float minT = Keyframes[0].t;
            float maxT = Keyframes[Keyframes.Length - 1].t;

            // Can't interpolate between t's that are the same
            if (minT.Matches(maxT)) {
                if (t < minT)
                    return Keyframes[0].val.Generate(context);
                else // between or at
                    return Keyframes[Keyframes.Length - 1].val.Generate(context);
            }

            // After this step t lies between the first and last keyframe t.
            t = RectifyTValueForLooping(context, t);

            // Find the span between key t's that we're in
            int spanIndex = FindSpanForT(t);

            return Keyframes[spanIndex].val.Generate(context);
        }

        /// <summary>
        /// Infinite or NaN times are first replaced by 0. Example with keys from 0 to 3: t = 4
        /// becomes 3 under Clamp, 1 under Loop and 2 under Mirror. Under Loop, t = -1 becomes 2,
        /// because C# % keeps the dividend's sign and the remainder is added to maxT.
        /// </summary>
        private double RectifyTValueForLooping(IGeneratorContext context, double t)
        {
            if (double.IsInfinity(t) || double.IsNaN(t))
                t = 0;

            double minT = Keyframes[0].t;
            double maxT = Keyframes[Keyframes.Length - 1].t;

            // Rectify t into the range of min and max output values
            if (t < minT) {
                if (Looping == KeyframeLoopingEnum.Clamp)
                    t = minT;
                else if (Looping == KeyframeLoopingEnum.Loop)
                    t = maxT + ((t - minT) % (maxT - minT));
                else if (Looping == KeyframeLoopingEnum.Mirror) {
                    int numFull = (int)Math.Floor((minT - t) / (maxT - minT)) + 1; // count the number of times the loop has restarted, +1 to start at 1

                    t = maxT + ((t - minT) % (maxT - minT));
                    if (numFull % 2 == 1) // if odd, flip the time.
                        t = maxT - (t - minT);
                }
            }

            if (t > maxT) {
                if (Looping == KeyframeLoopingEnum.Clamp)
                    t = maxT;
                else if (Looping == KeyframeLoopingEnum.Loop)
                    t = minT + ((t - maxT) % (maxT - minT));
                else if (Looping == KeyframeLoopingEnum.Mirror) {
                    int numFull = (int)Math.Floor((t - maxT) / (maxT - minT)) + 1; // count the number of times the loop has restarted, +1 to start at 1

                    t = minT + ((t - maxT) % (maxT - minT));
                    if (numFull % 2 == 1) // if odd, flip the time.
                        t = maxT - (t - minT);
                }
            }

            return t;
        }

        // Binary search to find the span we're in
        private int spanSearchStart;
        /// <summary>
        /// The search starts at the cached spanSearchStart and narrows min and max until t falls
        /// between a key and the next one. Example with keys 0, 1, 2, 3 and start 1: t = 2.5 moves
        /// to index 2 and returns it. t = 3 moves on to index 3, where min equals max, so the last
        /// keyframe is chosen.
        /// </summary>
        private int FindSpanForT(double t)
        {
            int min = 0;
            int max = Keyframes.Length - 1;
            int spanIndex = spanSearchStart;
            while(true) {
                if (min == max) {
                    return min;
                }

                if (t < Keyframes[spanIndex].t) {
                    max = spanIndex - 1;
                    spanIndex = (min + max) / 2;
                }
                else if (t >= Keyframes[spanIndex + 1].t) {
                    min = spanIndex + 1;
                    spanIndex = (min + max) / 2;
                }
                else {
                    return spanIndex;
                }
            }
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            if (Keyframes == null || Keyframes.Length == 0)
                return new IGenerator<double>[] { TSource };

            // Every keyframe's value generator is reported together with the time source; with no
            // keys, only the time source is reported.
            return Keyframes.Select<StringGeneratorKeyframe, IGenerator>(k => k.val).And<IGenerator>(TSource);
        }

        public override string ToString()
        {
            if (Keyframes == null || Keyframes.Length == 0)
                return "keyframes([none])";

            return $"keyframes([{string.Join(",", Keyframes.Select(k => k.ToString()))}], {TSource?.ToString()}, {Looping})";
        }
    }
}

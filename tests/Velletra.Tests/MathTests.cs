/*
 * Unit tests for the math library and for the transform, interpolation and script-conversion code
 * built on it. Each test composes values, sends them through a conversion or a round trip, and
 * compares the result with an expectation worked by hand. Most comparisons go through Near, which
 * allows 0.0001 per component. No state is shared between tests.
 */
using System;
using System.Text.Json;
using Jint;
using Velletra.Base.Math;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;
using Xunit;

namespace Velletra.Tests
{
    public class MathTests
    {
        /// <summary>
        /// Converts degrees to radians for the Matrix34 and Quaternion calls, which take radians.
        /// TransformDataSRT and TransformUpdateToEuler eulers are given in degrees directly.
        /// </summary>
        static float Rad(float deg) => Angle.DegreesToRadians(deg);

        /// <summary>
        /// The message shows both vectors when the check fails.
        /// </summary>
        static void Near(Float3 expected, Float3 actual) =>
            Assert.True(Float3.Matches(expected, actual, 0.0001f), $"expected {expected}, got {actual}");

        [Fact]
        public void ScaleRotateTranslateApplyLeftToRightAndInvertBack()
        {
            // As a transform's SRT start composes them: 90 degrees about Y turns +X to -Z.
            var m = Matrix34.Scale(2f) * Matrix34.Rotation(RotationOrderEnum.EulerZXY, 0, Rad(90), 0) * Matrix34.Translation(new Float3(1, 2, 3));

            // Trace: (1, 0, 0) scaled by 2 becomes (2, 0, 0), turns to (0, 0, -2), then moves by
            // (1, 2, 3) to (1, 2, 1).
            Near(new Float3(1, 2, 1), m.Transform(new Float3(1, 0, 0)));
            // The inverse takes the moved point back to where it started.
            Near(new Float3(1, 0, 0), m.Invert().Transform(new Float3(1, 2, 1)));
            // Scale 2 on each axis is recovered despite the rotation.
            Near(new Float3(2, 2, 2), Matrix34.FactorScale(m));
        }

        [Fact]
        public void EulerSurvivesTheTripThroughQuaternionAndMatrix()
        {
            var euler = new Float3(Rad(30), Rad(-50), Rad(20));
            // The non-uniform scale (1, 3, 2) is mixed in, and FactorXZY must still return the
            // same angles from m.
            var m = Matrix34.Scale(new Float3(1, 3, 2)) * Matrix34.Rotation(RotationOrderEnum.EulerZXY, euler.x, euler.y, euler.z);

            // The quaternion keeps only the rotation, so back carries no scale.
            var back = Matrix34.FromQuaternion(Quaternion.FromMatrix(m));

            // The angles survive the quaternion round trip.
            Near(euler, Matrix34.FactorXZY(back));
            // The angles also come straight out of the scaled matrix.
            Near(euler, Matrix34.FactorXZY(m));
        }

        [Fact]
        public void PolarAnglesOfADirectionTurnTheForwardAxisOntoIt()
        {
            // The euler a look-at resolves to (psi, -theta, 0) must face along -C like Matrix34.LookAt.
            var eye = new Float3(1, 1, 1);
            var target = new Float3(-2, 3, 5);
            // The direction from eye to target is (-3, 2, 4).
            var dir = Float3.FromTo(eye, target);
            var r = Matrix34.Rotation(RotationOrderEnum.EulerZXY, Float3.CalculatePsi(dir), -Float3.CalculateTheta(dir), 0);

            // The forward axis is -C, so -C must equal the unit direction.
            Near(dir.Normalize(), -r.C);
            // Matches the look-at matrix built with Y up.
            Near(r.C, Matrix34.LookAt(eye, target, Float3.YAxis).C);
            // Theta, psi and the magnitude rebuild the original, unnormalized direction.
            Near(dir, Float3.FromPolar(Float3.CalculateTheta(dir), Float3.CalculatePsi(dir), dir.Magnitude()));
        }

        [Fact]
        public void InterpolationEasesAndTakesTheShortWayRound()
        {
            var a = new Float4(0, 0, 0, 0);
            var b = new Float4(4, 8, 0, 0);

            // With tangent 1 at both ends, a quarter of the time lands at a quarter of the way:
            // (1, 2).
            Assert.True(Float4.Matches(new Float4(1, 2, 0, 0), Interp.HermiteLerp(a, b, 1, 1, 0.25f)));
            // With end tangent 0 the curve eases in, so at 0.9 the value is past straight lerp's
            // 3.6 but still short of 4.
            Assert.True(Interp.HermiteLerp(a, b, 1, 0, 0.9f).x < 4 && Interp.HermiteLerp(a, b, 1, 0, 0.9f).x > Interp.Lerp(a, b, 0.9f).x);
            // The scalar overload at the midpoint gives half of 4.
            Assert.Equal(2.0, Interp.HermiteLerp(0.0, 4.0, 4, 4, 0.5f), 5);
            // From 350 to 10 the short way goes through 360 (20 degrees), not back through 180.
            // The z values, 0 and -20, blend straight to -10.
            Near(new Float3(360, 0, -10), Interp.LerpEulerClosest(new Float3(350, 0, 0), new Float3(10, 0, -20), 0.5f));
            // (2 - 1) / (5 - 1) = 0.25.
            Assert.Equal(0.25, Interp.InvLerp(2, 1, 5));
        }

        [Fact]
        public void VectorsAndColoursCrossIntoScriptsAndBack()
        {
            var engine = new Engine();
            engine.SetValue("v", new Float3(1, 2, 3).ToJs(engine));
            engine.SetValue("c", new Color4F(1, 0.5f, 0, 1).ToJs(engine));

            // x = 1 + 1 = 2, y = 2 * 0.5 = 1, z = 3, w = the colour's alpha 1.
            var r = engine.Evaluate("({ x: v.x + 1, y: v.y * c.g, z: v.z, w: c.a })");

            Assert.True(Float4.Matches(new Float4(2, 1, 3, 1), Float4_AutoJsConversions.FromJs(r, engine)));
            // An object without z is not taken as a Float3.
            Assert.False(Float3_AutoJsConversions.JsIs(engine.Evaluate("({ x: 1, y: 2 })")));
            // A colour object without an alpha field throws instead of converting.
            Assert.Throws<FormatException>(() => Color4F_AutoJsConversions.FromJs(engine.Evaluate("({ r: 1, g: 1, b: 1 })"), engine));
        }

        [Fact]
        public void BoundsSerializeThroughTheirLowercaseFields()
        {
            // The options the REST JSON context uses: fields included, names case-insensitive.
            var o = new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true, IgnoreReadOnlyProperties = true };

            // Min (1, 2, 3) and max (4, 5, 6).
            var json = JsonSerializer.Serialize(new AxisAlignedBoundingBox(new Float3(1, 2, 3), new Float3(4, 5, 6)), o);

            // Only the lowercase min and max fields appear, each with lowercase x, y and z.
            Assert.Equal("{\"min\":{\"x\":1,\"y\":2,\"z\":3},\"max\":{\"x\":4,\"y\":5,\"z\":6}}", json);
            // Reading the JSON back gives the same max.
            Near(new Float3(4, 5, 6), JsonSerializer.Deserialize<AxisAlignedBoundingBox>(json, o).max);
        }

        [Fact]
        public void ConvertersKeepTheOrientationOfEveryStartForm()
        {
            // The three start forms describe orientations built from similar numbers. The SRT
            // euler is in degrees, and the quaternion comes from the same angles in radians.
            var srt = new TransformDataSRT { euler = new Float3(30, -50, 20), translation = new Float3(1, 2, 3) };
            var look = new TransformDataLookAt { eye = new Float3(1, 1, 1), lookAt = new Float3(-2, 3, 5), nominalUp = Float3.YAxis };
            var sqt = new TransformDataSQT { quat = Quaternion.FromMatrix(Matrix34.Rotation(RotationOrderEnum.EulerZXY, Rad(30), Rad(-50), Rad(20))) };

            foreach (ITransformData start in new ITransformData[] { srt, look, sqt })
            {
                var tc = new TransformComplete { startData = start };
                var m = tc.ResolveIntoBaseMatrix();
                // Each start form is converted to both SQT and SRT.
                foreach (var converted in new ITransformData[] { TransformCompleteConverters.CompleteToSqt(tc), TransformCompleteConverters.CompleteToSrt(tc) })
                {
                    var back = new TransformComplete { startData = converted }.ResolveIntoBaseMatrix();
                    // Only the B and C axes are compared, so the check covers orientation alone.
                    Near(m.B, back.B);
                    Near(m.C, back.C);
                }
            }
        }

        [Fact]
        public void AxisConversionsMoveEveryPartOfATransformWithTheAxes()
        {
            // An SRT start followed by a non-uniform scale update and a shift update, so the axis
            // conversion must carry the start data and every update.
            var tc = new TransformComplete
            {
                startData = new TransformDataSRT { euler = new Float3(30, -50, 20), scale = new Float3(1, 2, 3), translation = new Float3(1, 2, 3) },
                updates = new() { new TransformUpdateScaleNonuniform { scale = new Float3(1, 4, 2) }, new TransformUpdateShift { moveBy = new Float3(0, 1, 0) } }
            };
            var m = tc.ResolveIntoBaseMatrix();
            var p = new Float3(0.5f, -1, 2);

            // Transforming the point and then converting it must give the same result as
            // converting the transform and applying it to the converted point. The next line
            // checks the other direction.
            Near(TransformRotator.YUpToZUp_Point(m.Transform(p)), TransformRotator.YUpToZUp(tc).ResolveIntoBaseMatrix().Transform(TransformRotator.YUpToZUp_Point(p)));
            Near(TransformRotator.ZUpToYUp_Point(m.Transform(p)), TransformRotator.ZUpToYUp(tc).ResolveIntoBaseMatrix().Transform(TransformRotator.ZUpToYUp_Point(p)));
        }

        [Fact]
        public void RotateToUpdatesTurnForwardAndUpOntoTheTarget()
        {
            var start = new TransformDataSRT { euler = new Float3(10, 20, 30) };
            // Target in radians; the euler update below gives the same angles in degrees.
            var target = Matrix34.Rotation(RotationOrderEnum.EulerZXY, Rad(-40), Rad(70), Rad(15));

            // percentageToMove 1 makes each update turn all the way onto the target.
            foreach (ITransformUpdate update in new ITransformUpdate[] {
                new TransformUpdateToQuat { percentageToMove = 1, rotateToQuat = Quaternion.FromMatrix(target) },
                new TransformUpdateToEuler { percentageToMove = 1, rotateToEuler = new Float3(-40, 70, 15) } })
            {
                var m = new TransformComplete { startData = start, updates = new() { update } }.ResolveIntoBaseMatrix();
                // Forward C and up B must match the target, so the start orientation is fully
                // replaced.
                Near(target.C, m.C);
                Near(target.B, m.B);
            }
        }

        [Fact]
        public void ScalingFactorOfUpdatesWithoutStartData()
        {
            // There is no start data, only a uniform scale update of 8.
            var tc = new TransformComplete { updates = new() { new TransformUpdateScaleUniform { scale = 8 } } };

            // Compared to five decimal places.
            Assert.Equal(8, tc.ResolveScalingFactor(), 5);
        }

        [Fact]
        public void InterpolatorsWithoutEasesBlendInAStraightLine()
        {
            // As the scalar interpolator does: unset eases count as 0, so a quarter of the time is a quarter of the way.
            var by = new Velletra.Comm.Comm.LiveTypes.Interpolation { Duration = 1 };
            // A quarter of the way along the one-unit duration.
            var t = new ScalarGeneratorConst(0.25);
            // Builds a vector with v on x, y and z and 1 on w.
            VectorGeneratorConst V(float v) => new VectorGeneratorConst(v, v, v, 1);

            // Blending 0 to 4 at a quarter gives 1. The const inputs need no context, so Generate
            // gets null.
            Assert.Equal(1, new ScalarGeneratorInterpolator(t, new ScalarGeneratorConst(0), new ScalarGeneratorConst(4), by).Generate(null), 4);
            Assert.Equal(1, new VectorGeneratorInterpolator(t, V(0), V(4), by).Generate(null).x, 4);
            Assert.Equal(1, new ColorGeneratorInterpolator(t, new ColorGeneratorConst(new Color4F(0, 0, 0, 1)), new ColorGeneratorConst(new Color4F(4, 4, 4, 1)), by).Generate(null).r, 4);
            // Only the first generator argument differs between the two ends, and it moves as the
            // translation: 0 to 4 at a quarter gives 1 on each axis.
            Near(new Float3(1, 1, 1), ((TransformDataSRT)new TransformSetGeneratorSrtInterpolator(t,
                new TransformSetGeneratorSrt(V(0), V(0), V(1)), new TransformSetGeneratorSrt(V(4), V(0), V(1)), by).Generate(null).startData).translation);
            Near(new Float3(1, 1, 1), ((TransformDataSQT)new TransformSetGeneratorSqtInterpolator(t,
                new TransformSetGeneratorSqt(V(0), V(0), V(1)), new TransformSetGeneratorSqt(V(4), V(0), V(1)), by).Generate(null).startData).translation);
            // Here the first argument is the look-at eye, which blends the same way.
            Near(new Float3(1, 1, 1), ((TransformDataLookAt)new TransformSetGeneratorLookatInterpolator(t,
                new TransformSetGeneratorLookat(V(0), V(1), V(1)), new TransformSetGeneratorLookat(V(4), V(1), V(1)), by).Generate(null).startData).eye);
        }
    }
}

/*
 * Drives the property tree end to end. Scalar, transform and JSON properties are defined on a root
 * built with the system generator factories and a DateTimeProperties clock. Generators feed them
 * through prioritised assignments, and the results are read back through Current. Keyframe,
 * interpolator and custom-function generators are checked for their values, for surviving a
 * protobuf round trip and for cloning, and GeneratorEditingModel is checked for rebuilding edited
 * generator trees. The last tests cover the stream logger and its reader on a temporary file, and
 * the resolution of transforms.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Google.Protobuf;
using Velletra.Base.Math;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.CustomGen;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.Logger;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.SystemProperties;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;
using Xunit;
using Keyframes = Velletra.Comm.Prop.ScalarProp.ScalarGeneratorKeyframes;

namespace Velletra.Tests
{
    public class PropertyTests
    {
        /// <summary>
        /// The tree as the SDK builds it for a room: system factories and the /time property.
        /// </summary>
        static PropertySetManager NewTree(out DateTimeProperties clock)
        {
            var factories = new GeneratorFactorySet();
            // System factories are installed before CreateRoot takes the set, and clock.Setup
            // attaches the clock to the new root, so references to the time variable resolve in
            // these trees.
            factories.InitializeSystemGeneratorFactories();
            var root = PropertySetManager.CreateRoot(factories);
            clock = new DateTimeProperties();
            clock.Setup(root);
            return root;
        }

        static IScalarProperty Scalar(PropertySetManager root, string id, double def = 0)
        {
            // The definition comes first so that GetScalarProperty returns the declared property,
            // which starts at def until something is assigned.
            root.DefineScalarProperty(id, def, new ScalarPropertyMetadata { Name = id });
            return root.GetScalarProperty(id);
        }

        /// <summary>
        /// 0 at t=0 to 100 at t=10, driven by /time.
        /// </summary>
        static Keyframes Ramp() => new Keyframes(new ScalarGeneratorRef(WellKnownGeneratorVariables.TimeId),
            new[] { new Keyframes.ScalarGeneratorKeyframe { t = 0, val = new ScalarGeneratorConst(0) }, new Keyframes.ScalarGeneratorKeyframe { t = 10, val = new ScalarGeneratorConst(100) } },
            Keyframes.KeyframeLoopingEnum.Clamp, Keyframes.TangentsAutocomputeMethodEnum.Linear);

        [Fact]
        public void KeyframedScalarFollowsTime()
        {
            var root = NewTree(out var clock);
            var a = Scalar(root, "a");
            a.UpdateValue(WellKnownAssignmentIds.User, WellKnownAssignmentIds.UserPriority, Ramp());

            // Under the user assignment the ramp is linear, so t=2.5 gives 2.5/10*100 = 25; t=20
            // lies past the last key, and Clamp holds it at 100.
            clock.Update(2.5);
            Assert.Equal(25, a.Current.Value.Value, 3);
            clock.Update(20);
            Assert.Equal(100, a.Current.Value.Value, 3);
        }

        [Fact]
        public void CubicKeyframesOverReferencesMatchConstantKeys()
        {
            var root = NewTree(out var clock);
            var a = Scalar(root, "a");
            // There are three keys at t = 0, 1 and 3, whose values are references to /k0, /k1 and
            // /k2 rather than constants.
            var keys = new[] { 0.0, 1, 3 }.Select((t, i) => new Keyframes.ScalarGeneratorKeyframe
                { t = t, val = new ScalarGeneratorRef(new PropertyId("/k" + i)) }).ToArray();
            // Each /ki gets the default 2*i, so the keys read 0, 2 and 4. The properties are
            // declared after the key array is built but before the assignment.
            for (var i = 0; i < 3; i++) Scalar(root, "k" + i, 2 * i);
            a.UpdateValue("-", 0, new Keyframes(new ScalarGeneratorRef(WellKnownGeneratorVariables.TimeId), keys,
                Keyframes.KeyframeLoopingEnum.Clamp, Keyframes.TangentsAutocomputeMethodEnum.Cubic));

            // Linear interpolation would give 1 at t=0.5 (halfway from 0 to 2) and 3 at t=2
            // (halfway from 2 to 4). The expected 1.0833 and 3.0833 show cubic tangents taken from
            // the referenced values shaping both segments.
            clock.Update(0.5);
            Assert.Equal(1.0833, a.Current.Value.Value, 4);
            clock.Update(2);
            Assert.Equal(3.0833, a.Current.Value.Value, 4);
        }

        [Fact]
        public void CircularReferenceBecomesCircularDependencyError()
        {
            var root = NewTree(out _);
            var a = (ScalarProperty)Scalar(root, "a");
            var b = Scalar(root, "b");
            // a reads /b plus an additive 1 under id one, so a already depends on b before b is
            // pointed back at a.
            a.UpdateValue("-", 0, new ScalarGeneratorRef(new PropertyId("/b")));
            a.UpdateValueAdd("one", new ScalarGeneratorConst(1));

            b.UpdateValue("-", 0, new ScalarGeneratorRef(new PropertyId("/a")));

            // The cycle must show up as an error value on b's Current; UpdateValue itself must not
            // throw.
            Assert.IsType<CircularDependencyException>(b.Current.Value.Error);
        }

        [Fact]
        public void DependencyQueryEndsOnCircularReference()
        {
            var root = NewTree(out _);
            var a = Scalar(root, "a");
            var b = Scalar(root, "b");
            a.UpdateValue("-", 0, new ScalarGeneratorRef(new PropertyId("/b")));
            b.UpdateValue("-", 0, new ScalarGeneratorRef(new PropertyId("/a")));

            // With a and b referring to each other, the query still returns: true for /b, and
            // false for /c, which neither refers to.
            Assert.True(a.IsCurrentlyHierarchicallyDependentUpon(new PropertyId("/b")));
            Assert.False(a.IsCurrentlyHierarchicallyDependentUpon(new PropertyId("/c")));
        }

        [Fact]
        public void HigherPriorityAssignmentWinsUntilCleared()
        {
            var p = Scalar(NewTree(out _), "p");
            // high is set first at priority 5, and the later, lower-priority low does not displace
            // it, so 2 shows.
            p.UpdateValue("high", 5, new ScalarGeneratorConst(2));
            p.UpdateValue("low", 1, new ScalarGeneratorConst(1));
            Assert.Equal(2, p.Current.Value.Value);

            // Clearing high falls back to low's value of 1.
            p.ClearValue("high");
            Assert.Equal(1, p.Current.Value.Value);
        }

        [Fact]
        public void RaisedLiveAssignmentKeepsItsNewValueWhenAnotherIsCleared()
        {
            var p = Scalar(NewTree(out _), "p");
            p.UpdateValue("a", 1, new ScalarGeneratorConst(1));
            p.UpdateValue("b", 0, new ScalarGeneratorConst(5));
            // Re-updating a raises it from priority 1 to 2 and from value 1 to 2. After b
            // (priority 0, value 5) is cleared, the test expects a's new value 2, not its earlier
            // 1.
            p.UpdateValue("a", 2, new ScalarGeneratorConst(2));

            p.ClearValue("b");
            Assert.Equal(2, p.Current.Value.Value);
        }

        [Fact]
        public void RelativePathResolvesUpSteps()
        {
            // Resolving ../b against a steps up past a and lands on b. Resolving .. against ../..
            // has nothing to cancel and adds a third up-step.
            Assert.Equal("b", PropertyId.Resolve(new PropertyId("a"), new PropertyId("../b")).ToString());
            Assert.Equal("../../..", PropertyId.Resolve(new PropertyId("../.."), new PropertyId("..")).ToString());
        }

        [Fact]
        public void CustomFunctionEvaluatesItsSubGenerators()
        {
            var root = NewTree(out _);
            // twice evaluates its first sub-generator with the caller's context and doubles the
            // result; it is registered with an empty default sub-generator list.
            root.FactorySet.Scalar.DefineCustomFunction("twice", new DelegatedCustomGeneratorFunctionFactory<double, ScalarGeneratorMetadata>(
                (subs, ctx) => 2 * ((IGenerator<double>)subs[0].generator).Generate(ctx), m => true,
                new List<CustomGeneratorSubGenEntry>(), new GeneratorTypeMetadata { Name = "twice" }));
            var p = Scalar(root, "p");

            // The composite names the function by its registered key and supplies the one
            // sub-generator, so 21 doubles to 42.
            p.UpdateValue("-", 0, new CustomCompositeGenerator<double, ScalarGeneratorMetadata>("twice",
                new[] { new CustomGeneratorSubGenEntry { generator = new ScalarGeneratorConst(21) } }));

            Assert.Equal(42, p.Current.Value.Value);
        }

        [Fact]
        public void EditingModelRebuildsFromEditedConstituent()
        {
            var root = NewTree(out _);
            var ctx = new GeneratorContext(root);
            var model = new GeneratorEditingModel<double, ScalarGeneratorMetadata>(Ramp(), new ScalarGeneratorMetadata(), ctx, root.FactorySet);

            // Single() shows the model exposes exactly one child for Ramp. Replacing that child
            // with a constant 5 fixes the time, and Construct rebuilds keyframes that read
            // 5/10*100 = 50.
            var time = (GeneratorEditingModel<double, ScalarGeneratorMetadata>)model.ChildGenerators.Single();
            time.UpdateGenerator(new ScalarGeneratorConst(5));

            Assert.Equal(50, model.Construct().Generate(ctx), 3);
        }

        [Fact]
        public void ChangingGeneratorGivesMatchingChildTheNewDefault()
        {
            var root = NewTree(out _);
            var model = new GeneratorEditingModel<double, ScalarGeneratorMetadata>(new ScalarGeneratorInterpolator(new ScalarGeneratorConst(0.5),
                new ScalarGeneratorConst(0), new ScalarGeneratorConst(10), new Velletra.Comm.Comm.LiveTypes.Interpolation { Duration = 1 }),
                new ScalarGeneratorMetadata(), new GeneratorContext(root), root.FactorySet);

            // Switching the interpolator to an approach generator gives the first child the
            // approach type's default, which is expected to print as ref(t) rather than keep the
            // old constant 0.5.
            model.ChangeGenerator<ScalarGeneratorApproach>();

            Assert.Equal("ref(t)", model.ChildGenerators[0].ConstructGeneric().ToString());
        }

        [Fact]
        public void RecomposedSubGeneratorOfAnotherTypeThanTheDefaultKeepsItsOwnMetadata()
        {
            var root = NewTree(out _);
            // Function a's default sub-generator is a scalar constant with scalar metadata named
            // x; function b's is a colour constant with colour metadata, also named x.
            root.FactorySet.Scalar.DefineCustomFunction("a", new DelegatedCustomGeneratorFunctionFactory<double, ScalarGeneratorMetadata>((subs, ctx) => 0, m => true,
                new List<CustomGeneratorSubGenEntry> { new CustomGeneratorSubGenEntry { generator = new ScalarGeneratorConst(1), meta = new ScalarGeneratorMetadata { Name = "x" } } }, new GeneratorTypeMetadata { Name = "a" }));
            root.FactorySet.Scalar.DefineCustomFunction("b", new DelegatedCustomGeneratorFunctionFactory<double, ScalarGeneratorMetadata>((subs, ctx) => 0, m => true,
                new List<CustomGeneratorSubGenEntry> { new CustomGeneratorSubGenEntry { generator = new ColorGeneratorConst(Color4F.White), meta = new ColorGeneratorMetadata { Name = "x" } } }, new GeneratorTypeMetadata { Name = "b" }));
            var ctx = new GeneratorContext(root);
            var model = new GeneratorEditingModel<double, ScalarGeneratorMetadata>(root.FactorySet.Scalar.FindFactory("a").ConstructDefault(0), new ScalarGeneratorMetadata(), ctx, root.FactorySet);

            // Changing from a to b swaps in b's colour sub-generator. A fresh model built from the
            // constructed generator must still find metadata named x on that child, so the child's
            // own metadata survives Construct.
            model.ChangeGenerator("b");

            var reopened = new GeneratorEditingModel<double, ScalarGeneratorMetadata>(model.Construct(), new ScalarGeneratorMetadata(), ctx, root.FactorySet);
            Assert.Equal("x", reopened.ChildGenerators[0].BaseMeta.Value?.Name);
        }

        [Fact]
        public void KeyframesWithTwoKeysAtOneTimeGiveTheLaterKey()
        {
            var ctx = new GeneratorContext(NewTree(out _));

            // Each keyframe type gets two keys at t=0 and a null time source. The test expects the
            // second key's value every time: 2, (2,2,2,2), White, b, /b, true, and v=2.
            Assert.Equal(2, new Keyframes(null, new[] { new Keyframes.ScalarGeneratorKeyframe { t = 0, val = new ScalarGeneratorConst(1) }, new Keyframes.ScalarGeneratorKeyframe { t = 0, val = new ScalarGeneratorConst(2) } },
                Keyframes.KeyframeLoopingEnum.Clamp, Keyframes.TangentsAutocomputeMethodEnum.Linear).Generate(ctx));
            Assert.Equal(new Float4(2, 2, 2, 2), new VectorGeneratorKeyframes(null, new[] { new VectorGeneratorKeyframes.VectorGeneratorKeyframe { t = 0, val = new VectorGeneratorConst(1, 1, 1, 1) }, new VectorGeneratorKeyframes.VectorGeneratorKeyframe { t = 0, val = new VectorGeneratorConst(2, 2, 2, 2) } },
                VectorGeneratorKeyframes.KeyframeLoopingEnum.Clamp, VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Linear, VectorGeneratorKeyframes.VectorInterpolationMethod.Cartesian).Generate(ctx));
            Assert.Equal(Color4F.White, new ColorGeneratorKeyframes(null, new[] { new ColorGeneratorKeyframes.ColorGeneratorKeyframe { t = 0, val = new ColorGeneratorConst(Color4F.Black) }, new ColorGeneratorKeyframes.ColorGeneratorKeyframe { t = 0, val = new ColorGeneratorConst(Color4F.White) } },
                ColorGeneratorKeyframes.KeyframeLoopingEnum.Clamp, ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Linear).Generate(ctx));
            Assert.Equal("b", new StringGeneratorKeyframes(null, new[] { new StringGeneratorKeyframes.StringGeneratorKeyframe { t = 0, val = new StringGeneratorConst("a") }, new StringGeneratorKeyframes.StringGeneratorKeyframe { t = 0, val = new StringGeneratorConst("b") } },
                StringGeneratorKeyframes.KeyframeLoopingEnum.Clamp).Generate(ctx));
            Assert.Equal(new PropertyId("/b"), new LinkGeneratorKeyframes(null, new[] { new LinkGeneratorKeyframes.LinkGeneratorKeyframe { t = 0, val = new LinkGeneratorConst(new PropertyId("/a")) }, new LinkGeneratorKeyframes.LinkGeneratorKeyframe { t = 0, val = new LinkGeneratorConst(new PropertyId("/b")) } },
                LinkGeneratorKeyframes.KeyframeLoopingEnum.Clamp).Generate(ctx));
            Assert.True(new BooleanGeneratorKeyframes(null, new[] { new BooleanGeneratorKeyframes.BooleanGeneratorKeyframe { t = 0, val = new BooleanGeneratorConst(false) }, new BooleanGeneratorKeyframes.BooleanGeneratorKeyframe { t = 0, val = new BooleanGeneratorConst(true) } },
                BooleanGeneratorKeyframes.KeyframeLoopingEnum.Clamp).Generate(ctx));
            Assert.Equal(2, (int)new JsonGeneratorKeyframes(null, new[] { new JsonGeneratorKeyframes.JsonGeneratorKeyframe { t = 0, val = new JsonGeneratorConst("{\"v\":1}") }, new JsonGeneratorKeyframes.JsonGeneratorKeyframe { t = 0, val = new JsonGeneratorConst("{\"v\":2}") } },
                JsonGeneratorKeyframes.KeyframeLoopingEnum.Clamp).Generate(ctx)["v"]);
        }

        [Fact]
        public void ZeroTangentKeyframesWithOnlyAnOutTangentEvaluate()
        {
            var ctx = new GeneratorContext(NewTree(out _));

            // Time is fixed at 0.5 between keys at t=0 and t=1 with Zero tangent autocomputation,
            // and only the second key sets tangentOut. The expected midpoint 0.5 (in r, x and the
            // scalar alike) shows such keys evaluate.
            Assert.Equal(0.5f, new ColorGeneratorKeyframes(new ScalarGeneratorConst(0.5), new[] { new ColorGeneratorKeyframes.ColorGeneratorKeyframe { t = 0, val = new ColorGeneratorConst(Color4F.Clear) }, new ColorGeneratorKeyframes.ColorGeneratorKeyframe { t = 1, val = new ColorGeneratorConst(Color4F.White), tangentOut = Color4F.Clear } },
                ColorGeneratorKeyframes.KeyframeLoopingEnum.Clamp, ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Zero).Generate(ctx).r);
            Assert.Equal(new Float4(0.5f, 0, 0, 0), new VectorGeneratorKeyframes(new ScalarGeneratorConst(0.5), new[] { new VectorGeneratorKeyframes.VectorGeneratorKeyframe { t = 0, val = new VectorGeneratorConst(0, 0, 0, 0) }, new VectorGeneratorKeyframes.VectorGeneratorKeyframe { t = 1, val = new VectorGeneratorConst(1, 0, 0, 0), tangentOut = Float4.Origin } },
                VectorGeneratorKeyframes.KeyframeLoopingEnum.Clamp, VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Zero, VectorGeneratorKeyframes.VectorInterpolationMethod.Cartesian).Generate(ctx));
            Assert.Equal(0.5, new Keyframes(new ScalarGeneratorConst(0.5), new[] { new Keyframes.ScalarGeneratorKeyframe { t = 0, val = new ScalarGeneratorConst(0) }, new Keyframes.ScalarGeneratorKeyframe { t = 1, val = new ScalarGeneratorConst(1), tangentOut = 0 } },
                Keyframes.KeyframeLoopingEnum.Clamp, Keyframes.TangentsAutocomputeMethodEnum.Zero).Generate(ctx));
        }

        [Fact]
        public void KeyframesWithoutKeysCanBeCloned()
        {
            // Each factory must clone keyframes built with null key arrays and return a non-null
            // generator.
            Assert.NotNull(new BooleanGeneratorKeyframeFactory().Clone(new BooleanGeneratorKeyframes(null, null, BooleanGeneratorKeyframes.KeyframeLoopingEnum.Clamp)));
            Assert.NotNull(new StringGeneratorKeyframeFactory().Clone(new StringGeneratorKeyframes(null, null, StringGeneratorKeyframes.KeyframeLoopingEnum.Clamp)));
            Assert.NotNull(new LinkGeneratorKeyframeFactory().Clone(new LinkGeneratorKeyframes(null, null, LinkGeneratorKeyframes.KeyframeLoopingEnum.Clamp)));
            Assert.NotNull(new JsonGeneratorKeyframeFactory().Clone(new JsonGeneratorKeyframes(null, null, JsonGeneratorKeyframes.KeyframeLoopingEnum.Clamp)));
            Assert.NotNull(new ColorGeneratorKeyframeFactory().Clone(new ColorGeneratorKeyframes(null, null, ColorGeneratorKeyframes.KeyframeLoopingEnum.Clamp, ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic)));
            Assert.NotNull(new VectorGeneratorKeyframeFactory().Clone(new VectorGeneratorKeyframes(null, null, VectorGeneratorKeyframes.KeyframeLoopingEnum.Clamp,
                VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic, VectorGeneratorKeyframes.VectorInterpolationMethod.Cartesian)));
        }

        [Fact]
        public void JsonSubValueOutsideTheDataIsNoneOfTheTypes()
        {
            var root = NewTree(out _);
            root.DefineJsonProperty("j", JsonNode.Parse("{\"arr\":[{\"x\":1}],\"n\":1}").AsObject(), new JsonPropertyMetadata());
            var json = (JsonProperty)root.GetJsonProperty("j");

            // arr holds one element, so arr[5] and arr[5].x lie past the data and are expected not
            // to be scalar. n is a number and is expected not to be boolean.
            Assert.False(((IQueryableTypePropertyValue)json.GetSubPropertySimple("arr[5]")).IsScalar());
            Assert.False(((IQueryableTypePropertyValue)json.GetSubPropertySimple("arr[5].x")).IsScalar());
            Assert.False(((IQueryableTypePropertyValue)json.GetSubPropertySimple("n")).IsBoolean());
        }

        [Fact]
        public void ScalarGeneratorSurvivesProtobufRoundTrip()
        {
            var bytes = Ramp().ToPb().ToByteArray();

            var back = Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue.Parser.ParseFrom(bytes).ToGenerator();

            // The printed generator trees are compared, so the key times, values, looping and
            // tangent settings all have to come back through the message.
            Assert.Equal(Ramp().ToString(), back.ToString());
        }

        [Fact]
        public void VectorKeyframesKeepTheirInterpolationThroughProtobuf()
        {
            var keys = new VectorGeneratorKeyframes(null, new[] { new VectorGeneratorKeyframes.VectorGeneratorKeyframe { t = 0, val = new VectorGeneratorConst(1, 0, 0, 0) } },
                VectorGeneratorKeyframes.KeyframeLoopingEnum.Clamp, VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic, VectorGeneratorKeyframes.VectorInterpolationMethod.Spherical);

            var back = Velletra.Comm.Comm.LiveTypes.VectorPropertyValue.Parser.ParseFrom(keys.ToPb().ToByteArray()).ToGenerator();

            // The Spherical choice must survive serialisation, and the cast also shows the parsed
            // generator is again a VectorGeneratorKeyframes.
            Assert.Equal(VectorGeneratorKeyframes.VectorInterpolationMethod.Spherical, ((VectorGeneratorKeyframes)back).InterpolationMethod);
        }

        [Fact]
        public void InterpolatorsSurviveProtobufRoundTrip()
        {
            var by = new Velletra.Comm.Comm.LiveTypes.Interpolation { Duration = 2 };
            var color = new ColorGeneratorInterpolator(new ScalarGeneratorConst(1), new ColorGeneratorConst(Color4F.Clear), new ColorGeneratorConst(Color4F.White), by);

            var back = Velletra.Comm.Comm.LiveTypes.ColorPropertyValue.Parser.ParseFrom(color.ToPb().ToByteArray()).ToGenerator();

            // Both generators are evaluated with a null context and their outputs compared. IsType
            // also checks that the parsed generator is again an interpolator of the same kind.
            Assert.Equal(color.Generate(null), Assert.IsType<ColorGeneratorInterpolator>(back).Generate(null));

            var vector = new VectorGeneratorInterpolator(new ScalarGeneratorConst(1), new VectorGeneratorConst(0, 0, 0, 0), new VectorGeneratorConst(1, 1, 1, 1), by);
            var backVector = Velletra.Comm.Comm.LiveTypes.VectorPropertyValue.Parser.ParseFrom(vector.ToPb().ToByteArray()).ToGenerator();
            Assert.Equal(vector.Generate(null), Assert.IsType<VectorGeneratorInterpolator>(backVector).Generate(null));
        }

        [Fact]
        public void StreamLoggerWritesValuesThatTheReaderLoadsBack()
        {
            var path = Path.GetTempFileName();
            var root = NewTree(out _);
            var logger = new PropertyStreamLogger(path);
            // HookAllProperties runs before a is defined, so properties defined later must be
            // logged too.
            logger.HookAllProperties(root);
            Scalar(root, "a").UpdateValue("-", 0, new ScalarGeneratorConst(7));
            // Shutdown is called before the reader opens the file, and the file is deleted once it
            // has been loaded.
            logger.Shutdown();

            var reader = new PropertyStreamLogReader();
            reader.LoadCompleteFile(path);
            File.Delete(path);

            var a = reader.root.properties.Single(p => p.propId.ToString() == "/a");
            // The reader keeps a's declaration, named a, and its value updates, the last of which
            // is serialised as 7.
            Assert.Equal("a", a.decls.Single().decl.name);
            Assert.Equal("7", a.valueUpdates.Last().serializedValue);
        }

        [Fact]
        public void LiveReaderWaitsForTheRestOfAHalfWrittenLine()
        {
            var path = Path.GetTempFileName();
            var root = NewTree(out _);
            var logger = new PropertyStreamLogger(path);
            logger.HookAllProperties(root);
            Scalar(root, "a").UpdateValue("-", 0, new ScalarGeneratorConst(7));
            logger.Shutdown();
            var text = File.ReadAllText(path);
            // cut drops the last three characters of the text once trailing whitespace is ignored,
            // so the file ends partway through its final line, with no line break.
            var cut = text.TrimEnd().Length - 3;
            File.WriteAllText(path, text.Substring(0, cut));

            var reader = new PropertyStreamLogReader();
            // LoadLiveFile keeps following the file. The rest is appended half a second later,
            // after the reader has met the truncated tail.
            reader.LoadLiveFile(path);
            Thread.Sleep(500);
            File.AppendAllText(path, text.Substring(cut));

            PropertyStreamPropertyInfo a = null;
            // Polls up to 50 times at 100 ms, about five seconds, until /a's last update reads 7;
            // a stays null until the reader has added /a.
            for (var i = 0; i < 50 && a?.valueUpdates.LastOrDefault()?.serializedValue != "7"; i++)
            {
                Thread.Sleep(100);
                // By index: the reader's task may still be adding properties, which would break an enumeration.
                var properties = reader.root.properties;
                for (var k = 0; k < properties.Count && a == null; k++)
                    if (properties[k].propId.ToString() == "/a")
                        a = properties[k];
            }
            File.Delete(path);
            Assert.Equal("7", a?.valueUpdates.LastOrDefault()?.serializedValue);
        }

        /// <summary>
        /// Compares Float3 values with a tolerance of 0.0001 and names both vectors in the failure
        /// message.
        /// </summary>
        static void Near(Float3 expected, Float3 actual) =>
            Assert.True(Float3.Matches(expected, actual, 0.0001f), $"expected {expected}, got {actual}");

        /// <summary>
        /// Builds a transform with an SRT start at the given Euler angles and the given updates as
        /// a list.
        /// </summary>
        static TransformComplete Srt(Float3 euler, params ITransformUpdate[] updates) =>
            new TransformComplete { startData = new TransformDataSRT { euler = euler }, updates = updates.ToList() };

        /// <summary>
        /// A constant transform update that moves by (x, y, 0).
        /// </summary>
        static TransformUpdateGeneratorConst Shift(float x, float y) =>
            new TransformUpdateGeneratorConst(new TransformUpdateShift { moveBy = new Float3(x, y, 0) });

        [Fact]
        public void SrtStartAndLookAtStraightUpResolveToProperRotations()
        {
            var euler = new Float3(30, -50, 20);
            // The same Euler angles, given once as the SRT start and once as a rotate update on an
            // origin start, must produce matching basis vectors A, B and C.
            var start = Srt(euler).ResolveIntoBaseMatrix();
            var updated = Srt(Float3.Origin, new TransformUpdateRotateEuler { euler = euler }).ResolveIntoBaseMatrix();
            Near(updated.A, start.A);
            Near(updated.B, start.B);
            Near(updated.C, start.C);

            // A look-at target straight up, (0,5,0), is expected to resolve with C at (0,-1,0).
            // The triple product (A × B) · C must equal 1, as it does for a proper rotation.
            var up = new TransformComplete { startData = new TransformDataLookAt { lookAt = new Float3(0, 5, 0) } }.ResolveIntoBaseMatrix();
            Near(new Float3(0, -1, 0), up.C);
            Assert.Equal(1, Float3.Dot(Float3.Cross(up.A, up.B), up.C), 4);
        }

        [Fact]
        public void TransformUpdatesApplyOnceOverTheDefaultOrNone()
        {
            var root = NewTree(out _);
            var def = new TransformComplete { startData = new TransformDataSRT() };
            root.DefineTransformProperty("t", def, new TransformPropertyMetadata { Name = "t" });
            var t = (TransformProperty)root.GetTransformProperty("t");
            // a at priority 0 shifts x by 1 and b at priority 1 shifts y by 2. Both apply, each
            // once, over the default start, giving the translation (1, 2, 0).
            t.UpdateValueUpdate("a", 0, Shift(1, 0));
            t.UpdateValueUpdate("b", 1, Shift(0, 2));

            Near(new Float3(1, 2, 0), t.Current.Value.Value.ResolveTranslation());
            // The default TransformComplete's updates stay null, so the assigned updates are not
            // written into the default object.
            Assert.Null(def.updates);

            // bare was never defined, yet the test expects it to exist and to take the single
            // shift over no start, giving (1, 0, 0).
            var bare = (TransformProperty)root.GetTransformProperty("bare");
            bare.UpdateValueUpdate("a", 0, Shift(1, 0));
            Near(new Float3(1, 0, 0), bare.Current.Value.Value.ResolveTranslation());
        }

        [Fact]
        public void ApproachCarriesTheTargetsUpdatesOnceEachFrame()
        {
            var ctx = new GeneratorContext(NewTree(out _));
            var target = Srt(Float3.Origin, new TransformUpdateShift { moveBy = new Float3(1, 0, 0) });
            // The target carries one shift update; the approach is begun once and then generated
            // over several frames.
            var approach = new TransformSetGeneratorApproach(new ScalarGeneratorConst(0), new TransformSetGeneratorDelegated(_ => target, null), new ScalarGeneratorConst(1), null);
            approach.Begin(ctx);

            for (var frame = 0; frame < 3; frame++)
                approach.Generate(ctx);
            // After three frames and a fourth call, the output must still hold exactly one update,
            // so the target's updates do not pile up from frame to frame.
            Assert.Single(approach.Generate(ctx).updates);
        }
    }
}

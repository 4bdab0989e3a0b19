/*
 * Tests that drive the scripting layer through executors from ScriptSystem.BuildScriptExecutor,
 * each on its own engine. Every test installs the bindings or host objects it needs on
 * loadedEngine, runs JavaScript, and checks what crosses back to C#. Together they cover the math
 * bindings, calling script functions from the host, type errors raised by host functions, lookups
 * of missing members, console output, and the limits placed on runaway scripts.
 */
using System;
using Jint;
using Jint.Runtime;
using Velletra.Comm.ScriptCore;
using Xunit;

namespace Velletra.Tests
{
    public class ScriptTests
    {
        [Fact]
        public void ScriptsUseTheMathBindingsAndReturnTheirValues()
        {
            var ex = new ScriptSystem().BuildScriptExecutor();
            MathBinding.SetupGlobal(ex.loadedEngine);
            // With n = 2, a is (3,2,3) and q.w is 4 - 1 = 3. Scaling the parsed colour by 0.5
            // halves alpha as well as red. The box's nearest point to the sphere centre (3,2,7) is
            // (3,2,3), which is 4 away, so the distance less the radius 1 is 3.
            ex.loadedEngine.Execute(@"function f(n) {
                var a = Float3.add(Float3.new(1, 2, 3), Float3.new(n, 0, 0));
                var q = Float4.subtract(Float4.new(1, 2, 3, 4), Float4.new(1, 1, 1, 1));
                var c = Color.scale(Color.parse('#ff8000'), 0.5);
                var b = AABB.new(Float3.new(0, 0, 0), a);
                var l = Transform.lookat(a, Float3.new(3, 2, 9));
                var s = Transform.transformToSrt({ data: l });
                return JSON.stringify([a, q.w, c.r, c.a, Geometry.distance(b, Sphere.new(Float3.new(3, 2, 7), 1)), Rand.randomi(5, 5),
                    l.nominalUp.y, Transform.isLookAt(l), Transform.isSrt(l), s.translation.z, s.scale.x]);
            }");

            // The numeric argument is passed to f as n, and the converter turns the returned
            // script value into a C# string.
            var json = ex.InvokeFunction("f", 2.0, v => v.AsString());

            Assert.Equal("[{\"x\":3,\"y\":2,\"z\":3},3,0.5,0.5,3,5,1,true,false,3,1]", json);
        }

        [Fact]
        public void InvokeJsProcedureCallsAScriptObjectHandedToTheHostWithItAsThis()
        {
            var ex = new ScriptSystem().BuildScriptExecutor();
            IScriptNativeObject got = null;
            var host = ScriptObjectGenerationHelpers.New(ex.loadedEngine);
            host.Set("register", (IScriptNativeObject o) => got = o);
            ex.loadedEngine.SetValue("host", host);
            ex.loadedEngine.Execute("var seen; host.register({ name: 'box', hit: function (v, j, w) { seen = this.name + v + j.n + w.Major; } });");

            // The call is made with got as this, which yields the name "box". The JSON text
            // arrives as an object with n = 7, and the Version arrives with Major = 8, giving
            // "box" + 5 + 7 + 8.
            ex.InvokeJsProcedure(got, "hit", 5, new JsonScriptObject { json = "{\"n\": 7}" }, new Version(8, 0));

            Assert.Equal("box578", ex.loadedEngine.GetValue("seen").AsString());
            Assert.Equal("box", got.GetAsString("name"));
            // name holds a string rather than a function, so calling it must fail.
            Assert.Throws<ArgumentException>(() => ex.InvokeJsProcedure(got, "name"));
        }

        [Fact]
        public void HostFunctionGivenAStringRaisesTheSdksScriptError()
        {
            var ex = new ScriptSystem().BuildScriptExecutor();
            var host = ScriptObjectGenerationHelpers.New(ex.loadedEngine);
            host.SetFunc("vol", (double x, double y, double z) => x * y * z);
            ex.loadedEngine.SetValue("host", host);

            // The first argument is a string, so the call is rejected before the multiplication
            // runs.
            var error = Assert.Throws<ScriptException>(() => ex.loadedEngine.Evaluate("host.vol('two', 3, 4)"));
            Assert.Equal("Values provided to fn 'vol' must be numbers.", error.Message);
        }

        [Fact]
        public void ScriptsSeeUnknownMembersOfBoundObjectsAsMissingAndNullHostResultsAsNull()
        {
            var ex = new ScriptSystem().BuildScriptExecutor();
            MathBinding.SetupGlobal(ex.loadedEngine);
            SystemMetadataBinding.InitStatic(ex.loadedEngine);
            DebugBindingT.InitStatic(ex.loadedEngine);
            var host = ScriptObjectGenerationHelpers.New(ex.loadedEngine);
            host.SetFunc("nothing", () => null);
            ex.loadedEngine.SetValue("host", host);

            // Each bound object must report the unknown key 'nope' as absent rather than as a
            // property whose value is undefined.
            var json = ex.loadedEngine.Evaluate(@"JSON.stringify([
                [systemInfo, Float3, Float4, Color, AABB, Sphere, Geometry, Transform, Rand, out].map(o => Object.prototype.hasOwnProperty.call(o, 'nope')),
                'nope' in systemInfo, Object.getOwnPropertyDescriptor(Color, 'nope') === undefined, host.nothing()])").AsString();

            Assert.Equal("[[false,false,false,false,false,false,false,false,false,false],false,true,null]", json);
        }

        [Fact]
        public void OutInstalledByInitStaticWritesTheScriptsMessages()
        {
            var ex = new ScriptSystem().BuildScriptExecutor();
            DebugBindingT.InitStatic(ex.loadedEngine);
            var was = Console.Error;
            var err = new System.IO.StringWriter();
            // Console.Error is process-wide, so the original writer is restored in finally even if
            // the script throws.
            Console.SetError(err);
            try { ex.loadedEngine.Execute("out.log('hello'); out.warn(7);"); }
            finally { Console.SetError(was); }

            Assert.Contains("[log] hello", err.ToString());
            Assert.Contains("[warning] 7", err.ToString());
        }

        [Fact]
        public void RunawayScriptsAreStoppedAndTheNextCallRunsAgain()
        {
            var ex = new ScriptSystem().BuildScriptExecutor();
            ex.loadedEngine.Execute("function spin() { for (var i = 0; i < 100000; i++) {} } function deep(n) { return n > 100 ? n : deep(n + 1); } function ok() { return 1; }");

            // spin exceeds the engine's statement limit, and deep exceeds its recursion depth
            // limit before n reaches 101.
            Assert.Throws<StatementsCountOverflowException>(() => ex.InvokeProcedure("spin"));
            Assert.Throws<RecursionDepthOverflowException>(() => ex.InvokeProcedure("deep"));
            // ok still returns 1 after both failures, so the executor recovers and runs the next
            // call normally.
            Assert.Equal(1.0, ex.InvokeFunction("ok", v => v.AsNumber()));
        }
    }
}

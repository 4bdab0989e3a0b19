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
        public void InvokeJsProcedureCallsAScriptObjectHandedToTheHostWithItAsThis()
        {
            var ex = new ScriptSystem().BuildScriptExecutor();
            IScriptNativeObject got = null;
            var host = ScriptObjectGenerationHelpers.New(ex.loadedEngine);
            host.Set("register", (IScriptNativeObject o) => got = o);
            ex.loadedEngine.SetValue("host", host);
            ex.loadedEngine.Execute("var seen; host.register({ name: 'box', hit: function (v, j, w) { seen = this.name + v + j.n + w.Major; } });");

            ex.InvokeJsProcedure(got, "hit", 5, new JsonScriptObject { json = "{\"n\": 7}" }, new Version(8, 0));

            Assert.Equal("box578", ex.loadedEngine.GetValue("seen").AsString());
            Assert.Equal("box", got.GetAsString("name"));
            Assert.Throws<ArgumentException>(() => ex.InvokeJsProcedure(got, "name"));
        }

        [Fact]
        public void RunawayScriptsAreStoppedAndTheNextCallRunsAgain()
        {
            var ex = new ScriptSystem().BuildScriptExecutor();
            ex.loadedEngine.Execute("function spin() { for (var i = 0; i < 100000; i++) {} } function deep(n) { return n > 100 ? n : deep(n + 1); } function ok() { return 1; }");

            Assert.Throws<StatementsCountOverflowException>(() => ex.InvokeProcedure("spin"));
            Assert.Throws<RecursionDepthOverflowException>(() => ex.InvokeProcedure("deep"));
            Assert.Equal(1.0, ex.InvokeFunction("ok", v => v.AsNumber()));
        }
    }
}

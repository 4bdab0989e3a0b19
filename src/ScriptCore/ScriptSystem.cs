/*
 * Builds a script executor around a fresh Jint engine with fixed settings.
 */
using Jint;
using System;
using System.Globalization;

namespace Velletra.Comm.ScriptCore
{
    public class ScriptSystem
    {
        public ScriptExecutor BuildScriptExecutor()
        {
            var newEngine = new Engine(ops =>
            {
                // The invariant culture keeps number and date formatting the same on every
                // machine.
                ops.Culture(CultureInfo.InvariantCulture);
                ops.DebugMode(true);
                // Call depth is capped at 16, and each invocation may run at most 4096 statements
                // before the engine stops it.
                ops.LimitRecursion(16);
                ops.LocalTimeZone(TimeZoneInfo.Local);
                ops.MaxStatements(1024 * 4);
            });
            return new ScriptExecutor(newEngine);
        }
    }
}

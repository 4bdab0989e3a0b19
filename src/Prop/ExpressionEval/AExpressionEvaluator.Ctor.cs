/*
 * Prepares a strict script at construction and sorts the property names its ref() calls read into
 * static dependencies, dynamic sources and sub-scripts.
 */
using Acornima.Ast;
using Jint;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.Prop.ExpressionEval
{
    public abstract partial class AExpressionEvaluator
    {
        /// <summary>
        /// Prepares the script once. ref() calls with a string literal name become dependencies
        /// (dynamic sources when inside a computed ref); a computed name becomes a sub-script. A
        /// failure is kept and rethrown by each evaluation.
        /// </summary>
        protected AExpressionEvaluator(string jsFunction)
        {
            JsFunction = jsFunction;
            EvalSys = ExpressionEvaluatorSystem.Instance;
            dependencies = new();
            dynamicSourceDependencies = new();

            try
            {
                compiledScriptExpr = Engine.PrepareScript(jsFunction, strict: true);

                var refCalls = new List<CallExpression>();
                CollectRefCalls(compiledScriptExpr.Program, refCalls);
                // Example: in ref(ref("a")) the outer call's name is computed, so it becomes a
                // sub-script, and "a", inside it, becomes a dynamic source; a lone ref("b") is a
                // plain dependency.
                var dynamicRefCalls = refCalls.Where(c => c.Arguments[0] is not StringLiteral).ToList();

                foreach (var call in refCalls)
                {
                    if (call.Arguments[0] is StringLiteral name)
                    {
                        var deps = dynamicRefCalls.Any(d => d.Location.LocationContains(call.Location)) ? dynamicSourceDependencies : dependencies;
                        deps.Add(new PropertyId(name.Value));
                    }
                    else
                    {
                        dynamicRefGeneratingSubScripts ??= new();
                        // The sub-script is the argument's own source text, cut out by its
                        // location.
                        dynamicRefGeneratingSubScripts.Add(Engine.PrepareScript(ParserExtensions.Slice(jsFunction, call.Arguments[0].Location), strict: true));
                    }
                }
            }
            catch (Exception e)
            {
                // Sets filled before the failure keep their entries.
                compiledScriptFailureError = e;
            }
        }

        private static void CollectRefCalls(Node node, List<CallExpression> found)
        {
            // The walk also descends into matched calls, so nested ref calls are found.
            if (node is CallExpression call && call.Callee is Identifier { Name: "ref" } && call.Arguments.Count > 0)
                found.Add(call);

            foreach (var child in node.ChildNodes)
                CollectRefCalls(child, found);
        }
    }
}

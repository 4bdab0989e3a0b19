/*
 * Evaluates JavaScript expressions with Jint to produce property values and their dependencies.
 * AExpressionEvaluator holds a prepared script and its dependency lists, and hands each run to one
 * shared ExpressionEvaluatorSystem. That system owns a single Engine and registers the host
 * functions ref() and defaultValue(). Evaluate pushes the caller's generator context onto a stack
 * for the length of the run, and ref() and defaultValue() read the top of that stack, so a nested
 * evaluation sees its own context. ParserExtensions compares and slices parsed source locations.
 */
using Velletra.Comm.Prop.Gen;
using Acornima;
using Acornima.Ast;
using Jint;
using Jint.Native;
using Jint.Runtime.Interop;
using System;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.ExpressionEval
{
    public abstract partial class AExpressionEvaluator : IDependentGenerator, IGenerator, IDynamicDependentGenerator
    {
        /// <summary>
        /// The expression source text, shown by ToString as expr(...).
        /// </summary>
        public string JsFunction { get; private set; }

        protected ExpressionEvaluatorSystem EvalSys { get; private set; }


        /// <summary>
        /// Prepared script that Evaluate runs on the shared engine.
        /// </summary>
        private readonly Prepared<Script> compiledScriptExpr;
        /// <summary>
        /// When non-null, every call to Evaluate rethrows this exception instead of running the
        /// script.
        /// </summary>
        protected readonly Exception compiledScriptFailureError;
        /// <summary>
        /// Returned as-is by FetchDependencies: the stored list itself, not a copy, and the context
        /// argument is ignored.
        /// </summary>
        private List<PropertyId> dependencies;
        private List<PropertyId> dynamicSourceDependencies;
        /// <summary>
        /// Sub-scripts whose string results name properties to depend on. When null,
        /// GenerateResolvedDependencies returns null rather than an empty list.
        /// </summary>
        private List<Prepared<Script>> dynamicRefGeneratingSubScripts;


        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
        {
            return dependencies;
        }

        public IEnumerable<PropertyId> FetchDynamicSourceDependencies(IGeneratorContext context)
        {
            return dynamicSourceDependencies;
        }

        /// <summary>
        /// Subclasses call this and then convert the returned JsValue to their own value type.
        /// </summary>
        protected JsValue Evaluate(IGeneratorContext ctx)
        {
            if (compiledScriptFailureError != null)
                throw compiledScriptFailureError;

            return EvalSys.Evaluate(compiledScriptExpr, ctx);
        }

        /// <summary>
        /// Runs each sub-script against the given context and keeps only string results. For
        /// example, results "a.b" and 3 yield one PropertyId("a.b"). When sub-scripts exist but
        /// none yields a string, the result is an empty list, which differs from the null returned
        /// above.
        /// </summary>
        public IEnumerable<PropertyId> GenerateResolvedDependencies(IGeneratorContext context)
        {
            if (dynamicRefGeneratingSubScripts == null)
                return null;

            List<PropertyId> ret = new();
            foreach (Prepared<Script> dynRefGenScript in dynamicRefGeneratingSubScripts)
            {
                JsValue refGenV = EvalSys.Evaluate(dynRefGenScript, context);
                if (refGenV.IsString())
                    ret.Add(new(refGenV.AsString()));
            }

            return ret;
        }

        public override string ToString()
        {
            return $"expr({JsFunction})";
        }

    }


    public static class ParserExtensions
    {
        /// <summary>
        /// Both ends are compared strictly, so a location sharing its start or end with the
        /// container is not contained, and neither is the container itself.
        /// </summary>
        public static bool LocationContains(this SourceLocation container, SourceLocation other)
        {
            return container.Start.PositionOrdinal() < other.Start.PositionOrdinal() &&
                container.End.PositionOrdinal() > other.End.PositionOrdinal();
        }

        public static int PositionOrdinal(this Position p)
        {
            return p.Line * 10000 + p.Column;
        }

        public static string Slice(string script, SourceLocation loc)
        {
            if (loc.Start.Line != 1 || loc.End.Line != 1)
            {
                throw new NotImplementedException("Slicing scripts with multiple lines nyi.");
            }
            return script.Substring(loc.Start.Column, loc.End.Column - loc.Start.Column);
        }
    }

    public class ExpressionEvaluatorSystem
    {
        private static ExpressionEvaluatorSystem instance;
        /// <summary>
        /// Created on first access and then shared, so every evaluator uses the same Engine and
        /// context stack.
        /// </summary>
        public static ExpressionEvaluatorSystem Instance => instance ??= new ExpressionEvaluatorSystem();

        public Engine EvalEngine { get; private set; }

        /// <summary>
        /// Top entry is the context of the evaluation currently running; ref() and defaultValue()
        /// read it with Peek.
        /// </summary>
        private Stack<IGeneratorContext> liveEvaluateCallContext = new Stack<IGeneratorContext>();

        private ExpressionEvaluatorSystem()
        {
            // Invariant culture keeps number and string conversions independent of the machine
            // locale. Strict mode applies JavaScript strict semantics to every expression.
            EvalEngine = new Engine(new Options() 
            { 
                Culture = System.Globalization.CultureInfo.InvariantCulture,
                Strict = true
            });

            ScriptCore.MathBinding.SetupGlobal(EvalEngine);
            // Expressions call ref("id") to read another property and defaultValue() to read the
            // evaluated property's own default.
            EvalEngine.SetValue("ref", new ClrFunction(EvalEngine, "ref", PropRef));
            EvalEngine.SetValue("defaultValue", new ClrFunction(EvalEngine, "defaultValue", PropDefaultValue));
            
        }

        /// <summary>
        /// The null check covers only a null context pushed by Evaluate. Called outside Evaluate,
        /// the stack is empty and Stack.Peek throws InvalidOperationException.
        /// </summary>
        JsValue PropRef(JsValue that, JsValue[] args)
        {
            if (liveEvaluateCallContext.Peek() == null)
                return JsValue.Undefined;


            if (args.Length < 1)
                throw new ArgumentException("Expression call to ref() must have 1 string argument.");

            if (!args[0].IsString())
                throw new ArgumentException($"Expression call to ref() parameter 1 must be a string (is {args[0].Type})");

            try
            {
                var xypId = new PropertyId(args[0].AsString());
                // A missing property raises PropertyTypeMismatchException, so the catch below can
                // turn it into undefined.
                var xyp = liveEvaluateCallContext.Peek().FindGeneric(xypId);
                if (xyp == null)
                    throw new PropertyTypeMismatchException($"ref() call searching for property '{xypId}' which does not yet exist.");

                // First matches on the queried type, so the value is converted by what the
                // property reports itself to be, not only by its generic type.
                if (xyp is IQueryableTypePropertyValue xyq)
                {
                    if (xyq.IsScalar() && xyp is IPropertyValue<double> xyd)
                        return xyd.ValueOrThrow();

                    if (xyq.IsString() && xyp is IPropertyValue<string> xys)
                        return xys.ValueOrThrow();

                    if (xyq.IsBoolean() && xyp is IPropertyValue<bool> xyb)
                        return xyb.ValueOrThrow();

                    if (xyq.IsVector() && xyp is IPropertyValue<Velletra.Base.Math.Float4> xyv)
                        return Velletra.Base.Math.Float4_AutoJsConversions.ToJs(xyv.ValueOrThrow(), EvalEngine);

                    if (xyq.IsColor() && xyp is IPropertyValue<Velletra.Base.Math.Color4F> xyc)
                        return Velletra.Base.Math.Color4F_AutoJsConversions.ToJs(xyc.ValueOrThrow(), EvalEngine);

                    if (xyq.IsJson() && xyp is IPropertyValue<System.Text.Json.Nodes.JsonObject> xyj)
                        return JsonProp.JsonToJint.ToJint(xyj.ValueOrThrow(), EvalEngine);

                    if (xyq.IsLink() && xyp is IPropertyValue<PropertyId> xyl)
                        return PropertyIdConverters.ToJs(xyl.ValueOrThrow(), EvalEngine);

                    if (xyq.IsTransform() && xyp is IPropertyValue<TransformProp.TransformComplete> xya)
                        return TransformProp.TransformCompleteConverters.ToJs(xya.ValueOrThrow(), EvalEngine);

                }

                // Backup this one, just in case!
                if (xyp is IPropertyValue<double> zsd)
                    return zsd.ValueOrThrow();

                if (xyp is IPropertyValue<string> zss)
                    return zss.ValueOrThrow();

                if (xyp is IPropertyValue<PropertyId> zsl)
                    return PropertyIdConverters.ToJs(zsl.ValueOrThrow(), EvalEngine);

                if (xyp is IPropertyValue<bool> zsb)
                    return zsb.ValueOrThrow();

                // Unlike the queried path, which returns a Float4, this path passes only XYZ and
                // yields a Float3 JavaScript value.
                if (xyp is IPropertyValue<Velletra.Base.Math.Float4> zsv)
                    return Velletra.Base.Math.Float3_AutoJsConversions.ToJs(zsv.ValueOrThrow().XYZ, EvalEngine);

                if (xyp is IPropertyValue<Velletra.Base.Math.Color4F> zsc)
                    return Velletra.Base.Math.Color4F_AutoJsConversions.ToJs(zsc.ValueOrThrow(), EvalEngine);

                if (xyp is IPropertyValue<System.Text.Json.Nodes.JsonObject> zsj)
                    return JsonProp.JsonToJint.ToJint(zsj.ValueOrThrow(), EvalEngine);

                if (xyp is IPropertyValue<TransformProp.TransformComplete> zsa)
                    return TransformProp.TransformCompleteConverters.ToJs(zsa.ValueOrThrow(), EvalEngine);
            }
            catch (PropertyTypeMismatchException)
            {
                // A true second argument, as in ref("id", true), makes any
                // PropertyTypeMismatchException raised in the try yield undefined, including the
                // missing-property one above. Without it the exception reaches the script's
                // caller.
                if (args.Length > 1 && args[1].IsBoolean() && args[1].AsBoolean())
                {
                    return JsValue.Undefined;
                }
                else
                {
                    throw;
                }

            }

            // Reached when the property's value type matches none of the checks above.
            return JsValue.Undefined;

        }

        /// <summary>
        /// Pop in finally keeps the stack balanced even when the script throws. Each nested call
        /// then restores the outer context.
        /// </summary>
        public JsValue Evaluate(Prepared<Script> compiledScript, IGeneratorContext ctx)
        {
            try
            {
                liveEvaluateCallContext.Push(ctx);
                return EvalEngine.Evaluate(compiledScript);
            }
            finally
            {
                liveEvaluateCallContext.Pop();
            }
        }

        /// <summary>
        /// Types are tried in a fixed order and the first found default wins. A double default is
        /// therefore returned even if a string default also exists.
        /// </summary>
        JsValue PropDefaultValue(JsValue that, JsValue[] args)
        {
            if (liveEvaluateCallContext.Peek() == null)
                return JsValue.Undefined;

            var c = liveEvaluateCallContext.Peek();
            if (c.FindSelfDefaultValue<double>(out double d))
                return d;

            if (c.FindSelfDefaultValue<string>(out string s))
                return s;

            if (c.FindSelfDefaultValue<PropertyId>(out PropertyId l))
                return PropertyIdConverters.ToJs(l, EvalEngine);

            if (c.FindSelfDefaultValue<Velletra.Base.Math.Float4>(out Velletra.Base.Math.Float4 v))
                return Velletra.Base.Math.Float4_AutoJsConversions.ToJs(v, EvalEngine);

            if (c.FindSelfDefaultValue<Velletra.Base.Math.Color4F>(out Velletra.Base.Math.Color4F co))
                return Velletra.Base.Math.Color4F_AutoJsConversions.ToJs(co, EvalEngine);

            if (c.FindSelfDefaultValue<bool>(out bool b))
                return b;

            if (c.FindSelfDefaultValue<System.Text.Json.Nodes.JsonObject>(out System.Text.Json.Nodes.JsonObject j))
                return JsonProp.JsonToJint.ToJint(j, EvalEngine);

            if (c.FindSelfDefaultValue<TransformProp.TransformComplete>(out TransformProp.TransformComplete xa))
                return TransformProp.TransformCompleteConverters.ToJs(xa, EvalEngine);

            // No default of any listed type gives undefined.
            return JsValue.Undefined;
        }
    }

}

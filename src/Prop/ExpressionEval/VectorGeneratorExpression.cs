/*
 * Produces Float4 vectors from expressions on the shared engine, and writes vectors back as
 * Float4.new(...) text.
 */
using Velletra.Comm.Prop.Gen;
using Jint;
using Jint.Native;
using Velletra.Base.Math;
using System;

namespace Velletra.Comm.Prop.ExpressionEval
{
    public class VectorGeneratorExpression : AExpressionEvaluator, IGenerator<Float4>
    {
        public VectorGeneratorExpression(string jsFunction) : base(jsFunction) { }

        public Float4 Generate(IGeneratorContext context)
        {
            JsValue jsv = Evaluate(context);
            Engine eng = EvalSys.EvalEngine;
            return FromJs(jsv, eng);
        }

        /// <summary>
        /// Undefined yields new Float4(). A FormatException from the conversion is rethrown as
        /// PropertyTypeMismatchException with the value and message.
        /// </summary>
        public static Float4 FromJs(JsValue jsv, Jint.Engine e)
        {
            if (jsv.IsUndefined())
                return new Float4();

            try
            {
                return Float4_AutoJsConversions.FromJs(jsv, e);
            }
            catch (FormatException f)
            {
                throw new PropertyTypeMismatchException($"Vector expression generated '{jsv}', which is not a vector: {f.Message}.");
            }
        }

        /// <summary>
        /// Goes through XYZ0 and the Float4 overload, so a Float3 is also written as a Float4.new
        /// call with four components.
        /// </summary>
        public static string VectorToExpression(Velletra.Base.Math.Float3 v)
        {
            return VectorToExpression(v.XYZ0);
        }

        public static string VectorToExpression(Float4 v)
        {
            // Invariant formatting keeps '.' as the decimal separator, e.g. (1, 0.5, 0, 0) gives
            // "Float4.new(1,0.5,0,0)".
            return FormattableString.Invariant($"Float4.new({v.x},{v.y},{v.z},{v.w})");
        }
    }
}

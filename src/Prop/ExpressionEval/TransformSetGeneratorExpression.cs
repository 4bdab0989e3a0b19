/*
 * Produces TransformComplete values from expressions and writes transform data back as Transform.*
 * call text. The result is read first as plain transform data, which becomes the start data of a
 * new TransformComplete, and otherwise as a full TransformComplete. Any other value throws
 * PropertyTypeMismatchException with the value serialized as JSON.
 */
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.TransformProp;
using Jint;
using Jint.Native;
using System;

namespace Velletra.Comm.Prop.ExpressionEval
{
    public class TransformSetGeneratorExpression : AExpressionEvaluator, IGenerator<TransformComplete>
    {
        public TransformSetGeneratorExpression(string jsFunction) : base(jsFunction) { }

        public TransformComplete Generate(IGeneratorContext context)
        {
            JsValue jsv = Evaluate(context);
            // Unlike the scalar, string and vector generators, undefined has no default here and
            // is an error.
            if (jsv.IsUndefined())
                throw new PropertyTypeMismatchException($"TransformSetGeneratorExpression expression generated 'undefined'.");

            try
            {
                // A null result means the value is not plain transform data, so the
                // full-TransformComplete form is tried next.
                var tf = jsv.ToTransformData();
                if (tf == null)
                {
                    var cm = TransformCompleteConverters.FromJs(jsv);
                    if (cm == null)
                    {
                        throw new PropertyTypeMismatchException($"TransformSetGeneratorExpression expression generated '{new Jint.Native.Json.JsonSerializer(EvalSys.EvalEngine).Serialize(jsv, JsValue.Undefined, JsValue.Undefined)}', which is not a known transform set or transform complete type.");
                    }
                    return cm;
                }

                // Only startData is set on the wrapper; its other members keep their defaults.
                return new TransformComplete() { startData = tf };
            }
            catch (FormatException e)
            {
                // A FormatException from either conversion is reported the same way as an
                // unrecognized value, with the original message appended.
                throw new PropertyTypeMismatchException($"TransformSetGeneratorExpression expression generated '{new Jint.Native.Json.JsonSerializer(EvalSys.EvalEngine).Serialize(jsv, JsValue.Undefined, JsValue.Undefined)}', which is not a known transform set or transform complete type: {e.Message}.");
            }
        }
        /// <summary>
        /// Null gives "null". SRT, SQT and LookAt data are written with their vectors through
        /// VectorGeneratorExpression. Any other implementation falls back to an SRT with unit scale
        /// and zero euler and translation.
        /// </summary>
        public static string TransformDataToExpression(ITransformData d)
        {
            if (d == null)
                return "null";

            if (d is TransformDataSRT srt)
                return $"Transform.srt({VectorGeneratorExpression.VectorToExpression(srt.scale)},{VectorGeneratorExpression.VectorToExpression(srt.euler)},{VectorGeneratorExpression.VectorToExpression(srt.translation)})";

            if (d is TransformDataSQT sqt)
                return $"Transform.sqt({VectorGeneratorExpression.VectorToExpression(sqt.scale)},{VectorGeneratorExpression.VectorToExpression(sqt.quat)},{VectorGeneratorExpression.VectorToExpression(sqt.translation)})";

            if (d is TransformDataLookAt la)
                return $"Transform.lookat({VectorGeneratorExpression.VectorToExpression(la.eye)},{VectorGeneratorExpression.VectorToExpression(la.lookAt)},{VectorGeneratorExpression.VectorToExpression(la.nominalUp)})";

            return "Transform.srt(Float3.new(1,1,1),Float3.new(0,0,0),Float3.new(0,0,0))";

        }
    }
}

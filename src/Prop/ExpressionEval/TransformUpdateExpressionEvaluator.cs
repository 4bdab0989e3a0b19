/*
 * Produces ITransformUpdate values from expressions. Any value that ToTransformUpdate cannot
 * convert, or that makes it throw FormatException, becomes a PropertyTypeMismatchException.
 */
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.TransformProp;
using Jint;
using Jint.Native;
using System;

namespace Velletra.Comm.Prop.ExpressionEval
{
    public class TransformUpdateExpressionEvaluator : AExpressionEvaluator, IGenerator<ITransformUpdate>
    {
        public TransformUpdateExpressionEvaluator(string jsFunction) : base(jsFunction) { }

        public ITransformUpdate Generate(IGeneratorContext context)
        {
            // Undefined is not special-cased here; it goes through ToTransformUpdate like any
            // other value.
            JsValue jsv = Evaluate(context);
            try
            {
                var tf = jsv.ToTransformUpdate();
                if (tf == null)
                {
                    throw new PropertyTypeMismatchException($"TransformUpdateExpressionEvaluator expression generated '{jsv}', which is not a known transform update type.");
                }
                return tf;
            }
            catch (FormatException e)
            {
                throw new PropertyTypeMismatchException($"TransformUpdateExpressionEvaluator expression generated '{jsv}', which is not a known transform update type: {e.Message}.");
            }
        }
    }
}

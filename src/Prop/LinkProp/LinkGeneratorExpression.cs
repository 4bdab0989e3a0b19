/*
 * Produces a PropertyId by running a JavaScript expression through the inherited evaluator and
 * converting its result. An undefined result becomes the id ".", and a FormatException from the
 * conversion is rethrown as PropertyTypeMismatchException.
 */
using System;
using Velletra.Base.Collections;
using Velletra.Comm.Prop.ExpressionEval;

using Jint.Native;
using Jint;

namespace Velletra.Comm.Prop.LinkProp
{
    public class LinkGeneratorExpression : AExpressionEvaluator, Gen.IGenerator<PropertyId>
    {
        public LinkGeneratorExpression(string jsFunction) : base(jsFunction)
        {
        }

        public PropertyId Generate(Gen.IGeneratorContext context)
        {
            var s = Evaluate(context);

            if (s.IsUndefined())
                return new PropertyId(".");

            try
            {
                return PropertyIdConverters.FromJs(s);
            }
            catch (FormatException e)
            {
                throw new PropertyTypeMismatchException($"LinkExpressionEvaluator expression generated '{s}', which is not a PropertyId: {e.Message}.");
            }
        }

        /// <summary>
        /// Wraps the id's text in backticks, making it a JavaScript template literal.
        /// </summary>
        public static string PropertyIdToExpression(PropertyId v)
        {
            return "`" + v.ToString() + "`";
        }
    }
}

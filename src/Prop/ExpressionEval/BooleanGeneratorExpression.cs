/*
 * Turns an expression result into a bool for boolean properties, and writes a bool back as
 * expression text; Generate runs the shared evaluation and passes the result through AsBoolean.
 */
using Velletra.Comm.Prop.Gen;
using Jint;
using Jint.Native;
using System;

namespace Velletra.Comm.Prop.ExpressionEval
{
    public class BooleanGeneratorExpression : AExpressionEvaluator, IGenerator<bool>
    {
        public BooleanGeneratorExpression(string jsFunction) : base(jsFunction) { }

        public bool Generate(IGeneratorContext context)
        {
            var jsv = Evaluate(context);
            return AsBoolean(jsv);
        }

        /// <summary>
        /// Undefined maps to false. Any other non-boolean value, even 0 or the string "true",
        /// throws PropertyTypeMismatchException rather than being coerced.
        /// </summary>
        public static bool AsBoolean(JsValue jsv)
        {
            // Allow UNDEFINED to just be a false value always?
            if (jsv.IsUndefined())
                return false;

            if (!jsv.IsBoolean())
                throw new PropertyTypeMismatchException($"Boolean Expression generated a {jsv.Type}, not a boolean.");
            return jsv.AsBoolean();
        }

        /// <summary>
        /// Emits the JavaScript literals true and false, which AsBoolean accepts when evaluated.
        /// </summary>
        public static string BooleanToExpression(bool v)
        {
            return v ? "true" : "false";
        }
    }
}

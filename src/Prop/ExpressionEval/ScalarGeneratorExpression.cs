/*
 * Produces doubles from expressions for scalar properties, and writes doubles back as
 * invariant-culture number text.
 */
using Velletra.Comm.Prop.Gen;
using Jint;
using Jint.Native;
using System;
using System.Globalization;

namespace Velletra.Comm.Prop.ExpressionEval
{
    public class ScalarGeneratorExpression : AExpressionEvaluator, IGenerator<double>
    {
        public ScalarGeneratorExpression(string jsFunction) : base(jsFunction) { }

        public double Generate(IGeneratorContext context)
        {
            JsValue jsv = Evaluate(context);

            return AsNumber(jsv);
        }

        /// <summary>
        /// Undefined maps to 0. A numeric string such as "1" throws rather than being parsed. NaN
        /// counts as a number and passes through.
        /// </summary>
        public static double AsNumber(JsValue jsv)
        {
            if (jsv.IsUndefined())
                return 0;

            if (!jsv.IsNumber())
                throw new PropertyTypeMismatchException($"Scalar expression generated a {jsv.Type}, not a number.");
            return jsv.AsNumber();
        }
        /// <summary>
        /// Invariant culture gives "1.5" rather than "1,5" under locales that use a comma as the
        /// decimal separator.
        /// </summary>
        public static string ScalarToExpression(double v)
        {
            return v.ToString(CultureInfo.InvariantCulture);
        }
    }
}

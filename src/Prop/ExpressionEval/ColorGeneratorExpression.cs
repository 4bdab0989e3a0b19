/*
 * Produces Color4F values from expressions on the shared engine, and writes colors back as
 * Color.new(...) text.
 */
using Velletra.Comm.Prop.Gen;
using Jint;
using Jint.Native;
using Velletra.Base.Math;
using System;

namespace Velletra.Comm.Prop.ExpressionEval
{
    public class ColorGeneratorExpression : AExpressionEvaluator, IGenerator<Color4F>
    {
        public ColorGeneratorExpression(string jsFunction) : base(jsFunction) { }

        public Color4F Generate(IGeneratorContext context)
        {
            JsValue jsv = Evaluate(context);
            Engine eng = EvalSys.EvalEngine;
            return Color4F(jsv, eng);
        }

        /// <summary>
        /// Undefined yields new Color4F(). A FormatException from the conversion is rethrown as
        /// PropertyTypeMismatchException carrying the offending value and the original message.
        /// </summary>
        public static Color4F Color4F(JsValue jsv, Jint.Engine e)
        {
            if (jsv.IsUndefined())
                return new Color4F();

            try
            {
                return Color4F_AutoJsConversions.FromJs(jsv, e);
            }
            catch (FormatException f)
            {
                throw new PropertyTypeMismatchException($"Color expression generated '{jsv}', which is not a color: {f.Message}.");
            }
        }

        /// <summary>
        /// Invariant formatting keeps '.' as the decimal separator in every locale, e.g. r=0.5,
        /// g=1, b=0, a=1 gives "Color.new(0.5,1,0,1)".
        /// </summary>
        public static string ColorToExpression(Color4F v)
        {
            return FormattableString.Invariant($"Color.new({v.r},{v.g},{v.b},{v.a})");
        }
    }
}

/*
 * Produces strings from expressions, and writes strings back as quoted JavaScript string literals.
 */
using Velletra.Comm.Prop.Gen;
using Jint;
using Jint.Native;
using System;
using System.Linq;

namespace Velletra.Comm.Prop.ExpressionEval
{
    public class StringGeneratorExpression : AExpressionEvaluator, IGenerator<string>
    {
        public StringGeneratorExpression(string jsFunction) : base(jsFunction) { }

        public string Generate(IGeneratorContext context)
        {
            JsValue jsv = Evaluate(context);
            return AsString(jsv);
        }

        /// <summary>
        /// Undefined maps to null, not to an empty string. Non-string values such as numbers throw
        /// instead of being converted.
        /// </summary>
        public static string AsString(JsValue jsv)
        {
            if (jsv.IsUndefined())
                return null;

            if (!jsv.IsString())
                throw new PropertyTypeMismatchException($"String expression generated a {jsv.Type}, not a string.");
            return jsv.AsString();
        }

        /// <summary>
        /// Null becomes ''. Backslashes are doubled before \r and \n are added, so the added
        /// escapes are not doubled again. Quoting: a\b gives 'a\\b', it's gives "it's", and a"b'c
        /// gives "a\"b'c". A value with only double quotes goes inside single quotes unchanged.
        /// </summary>
        public static string StringToExpression(string v)
        {
            v = v ?? "";
            // Backslashes and line breaks are escaped before quoting.
            v = v.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
            bool hasSingleQuote = v.Contains('\'');
            bool hasDoubleQuote = v.Contains('\"');
            if (hasSingleQuote && hasDoubleQuote)
                return "\"" + v.Replace("\"", "\\\"") + "\"";
            else if (hasSingleQuote)
                return "\"" + v + "\"";
            else
                return "'" + v + "'";
        }

    }
}

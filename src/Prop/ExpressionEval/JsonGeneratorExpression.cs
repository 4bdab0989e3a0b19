/*
 * Produces JsonObject values from expressions by converting the JavaScript result with JsonToJint,
 * and writes objects back as JSON text.
 */
using Velletra.Comm.Prop.Gen;
using Jint;
using Jint.Native;
using System;
using System.Text.Json.Nodes;

namespace Velletra.Comm.Prop.ExpressionEval
{
    public class JsonGeneratorExpression : AExpressionEvaluator, IGenerator<JsonObject>
    {
        public JsonGeneratorExpression(string jsFunction) : base(jsFunction) { }

        public JsonObject Generate(IGeneratorContext context)
        {
            JsValue jsv = Evaluate(context);
            Engine eng = EvalSys.EvalEngine;
            return AsJsonObject(jsv, eng);
        }

        /// <summary>
        /// Undefined yields a new empty JsonObject. Numbers, strings, booleans and other non-object
        /// values throw PropertyTypeMismatchException.
        /// </summary>
        public static JsonObject AsJsonObject(JsValue jsv, Jint.Engine e)
        {
            if (jsv.IsUndefined())
                return new JsonObject();

            if (!jsv.IsObject())
                throw new PropertyTypeMismatchException($"JsonExpressionEvaluator expression generated a {jsv.Type}, not an object.");

            return JsonProp.JsonToJint.ToJson(jsv, e);
        }

        /// <summary>
        /// Compact JSON text of the object, used as the expression form.
        /// </summary>
        public static string JsonToExpression(JsonObject v)
        {
            return v.ToJsonString();
        }
    }
}

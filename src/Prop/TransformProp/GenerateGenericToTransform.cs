/*
 * Turns untyped generators and property values into TransformComplete results. A generator or
 * value of any other type gives null, and one of the matching type is evaluated.
 */
using System;
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.TransformProp
{
    public static class GenerateGenericToTransform
    {
        public static TransformComplete GenerateToTransform(IGenerator gen, IGeneratorContext ctx)
        {
            if (gen is IGenerator<TransformComplete> tg)
            {
                return tg.Generate(ctx);
            }
            
            return null;
        }

        public static TransformComplete PropertyValueToTransformOrThrow(IPropertyValue pv)
        {
            // A null value and a value that is not a transform both give null. Only errors raised
            // inside ValueOrThrow propagate.
            if (pv == null)
            {
                return null;
            }
            else if (pv is IPropertyValue<TransformComplete> t)
            {
                return t.ValueOrThrow();
            }
            return null;
        }
    }

    public static class TransformGeneratorExtensions
    {
        /// <summary>
        /// Calls Generate with a null context. A generator that reads the context fails, and that
        /// failure becomes false with val null. A null result still counts as success.
        /// </summary>
        public static bool GetValueIfNoDepndencies(this IGenerator<TransformComplete> sg, out TransformComplete val)
        {
            try
            {
                val = sg.Generate(null);
                return true;
            }
            catch (Exception)
            {
                val = null;
                return false;
            }
        }
    }
}

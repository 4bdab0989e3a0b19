/*
 * A string generator that returns the value given at construction for every context, and prints
 * itself as const(value).
 */
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.StringProp
{
    public class StringGeneratorConst : IGenerator<string>
    {
        public StringGeneratorConst(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }

        public string Generate(IGeneratorContext context)
        {
            return Value;
        }

        public override string ToString()
        {
            return $"const({Value})";
        }
    }
}

/*
 * Generator that returns the same PropertyId on every call and ignores the context; ToString shows
 * it as const(value).
 */
namespace Velletra.Comm.Prop.LinkProp
{
    public class LinkGeneratorConst : Gen.IGenerator<PropertyId>
    {
        public LinkGeneratorConst(PropertyId value)
        {
            Value = value;
        }

        public PropertyId Value { get; private set; }
        public PropertyId Generate(Gen.IGeneratorContext context) => Value;

        public override string ToString() => $"const({Value})";
    }
}

/*
 * Plain data describing how a string value is edited: optional enumeration options that pair a
 * stored value with display text, plus multi-line and script flags, attached to generator
 * metadata.
 */
using Velletra.Comm.Prop.Gen;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.StringProp
{
    public class StringEditingEnumerationOption
    {
        public string EnumValue;
        public string DisplayText;
    }

    public class StringEditingMetadata
    {
        public List<StringEditingEnumerationOption> EnumerationOptions;
        public bool IsMultiLine;
        public bool IsScript;
    }

    public class StringGeneratorMetadata : GeneratorMetadata
    {
        public StringEditingMetadata Edit { get; set; } = new StringEditingMetadata();
    }
}

/*
 * Builds a string with string.Format from a format pattern and a list of argument generators, each
 * evaluated against the same context.
 */
using System.Collections.Generic;
using System.Linq;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.StringProp
{
    public class StringGeneratorFormatter : IGenerator<string>, ICompositeGenerator
    {
        public string Format { get; }
        public List<IGenerator> Arguments { get; }

        public StringGeneratorFormatter(string format, List<IGenerator> arguments)
        {
            Format = format;
            Arguments = arguments;
        }

        /// <summary>
        /// GenerateGeneric boxes each argument, so a pattern like "{0:F2}" with a scalar generating
        /// 3.14159 gives "3.14". Unsupported argument types become null and render as empty text.
        /// </summary>
        public string Generate(IGeneratorContext context)
        {
            // Gen and stringify
            return string.Format(Format, Arguments.Select(arg => arg.GenerateGeneric(context)).ToArray());
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            return Arguments;
        }

        public override string ToString()
        {
            return $"format(\"{Format}\",{string.Join(",", Arguments.Select(arg => arg.ToString()))})";
        }
    }
}

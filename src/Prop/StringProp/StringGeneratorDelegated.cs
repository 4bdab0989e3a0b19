/*
 * Wraps two caller-supplied delegates as a string generator: one computes the string from the
 * context, the other lists the property ids it depends on. Either delegate may be null. Generation
 * then yields null, and the dependency list yields an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.StringProp
{
    public class StringGeneratorDelegated : IGenerator<string>, IDependentGenerator
    {
        public Func<IGeneratorContext, string> Generator { get; }
        public Func<IEnumerable<PropertyId>> DependencyGenerator { get; }

        public StringGeneratorDelegated(Func<IGeneratorContext, string> generator, Func<IEnumerable<PropertyId>> dependencyGenerator)
        {
            Generator = generator;
            DependencyGenerator = dependencyGenerator;
        }

        public string Generate(IGeneratorContext context)
        {
            return Generator?.Invoke(context);
        }

        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
        {
            // The context argument is not passed on, because the dependency delegate takes no
            // input.
            return DependencyGenerator?.Invoke() ?? Enumerable.Empty<PropertyId>();
        }

        public override string ToString()
        {
            return "delegated";
        }
    }
}

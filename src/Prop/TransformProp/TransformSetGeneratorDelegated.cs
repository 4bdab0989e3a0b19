/*
 * Wraps two caller-supplied functions as a transform generator: one produces the value from the
 * context, the other lists the properties it depends on. Either may be null; a null producer makes
 * Generate return null, and a null lister reports no dependencies.
 */
using Velletra.Comm.Prop.Gen;
using System;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.TransformProp
{
    public class TransformSetGeneratorDelegated : IGenerator<TransformComplete>, IDependentGenerator
    {
        public Func<IGeneratorContext, TransformComplete> Generator { get; }
        public Func<IEnumerable<PropertyId>> DependencyGenerator { get; }
        public TransformSetGeneratorDelegated(Func<IGeneratorContext, TransformComplete> generator, Func<IEnumerable<PropertyId>> dependencyGenerator)
        {
            Generator = generator;
            DependencyGenerator = dependencyGenerator;
        }

        public TransformComplete Generate(IGeneratorContext context)
        {
            return Generator?.Invoke(context);
        }

        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
        {
            return DependencyGenerator?.Invoke() ?? new PropertyId[] { };
        }

        public override string ToString()
        {
            return "delegated";
        }
    }
}

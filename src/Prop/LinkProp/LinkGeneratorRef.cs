/*
 * Resolves a link by looking up another property through the context and reading its value as a
 * PropertyId. Every failure is reported as a DependencyErrorException that carries the referenced
 * id, and FetchDependencies names that id as the only dependency.
 */
using Velletra.Base.Collections;
using System;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.LinkProp
{
    public class LinkGeneratorRef : Gen.IGenerator<PropertyId>,
            Gen.IDependentGenerator
    {
        public PropertyId Ref { get; }

        public LinkGeneratorRef(PropertyId reference)
        {
            Ref = reference;
        }

        public PropertyId Generate(Gen.IGeneratorContext context)
        {
            try
            {
                var property = context.FindGeneric(Ref);
                if (property == null)
                    throw new DependencyErrorException(Ref, $"String from Ref '{Ref}' does not yet exist.", null);

                return property.PropertyValueToLinkOrThrow();
            }
            catch (DependencyErrorException)
            {
                // Rethrown unchanged so the missing-property error above is not wrapped a second
                // time by the general handler below.
                throw;
            }
            catch (Exception e)
            {
                throw new DependencyErrorException(Ref, $"String Ref '{Ref}' is in error state: {e.Message}", e);
            }
        }

        public IEnumerable<PropertyId> FetchDependencies(Gen.IGeneratorContext ctx) => new[] { Ref };

        public override string ToString() => $"ref({Ref})";
    }
}

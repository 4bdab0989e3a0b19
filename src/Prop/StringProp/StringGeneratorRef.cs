/*
 * A string generator that reads another property by id from the context and renders its current
 * value as text.
 */
using System;
using System.Collections.Generic;
using Velletra.Base.Core;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.StringProp
{
    public class StringGeneratorRef : IGenerator<string>, IDependentGenerator
    {
        public PropertyId Ref { get; }

        public StringGeneratorRef(PropertyId reference)
        {
            Ref = reference;
        }

        /// <summary>
        /// A missing property and any failure while reading it both surface as
        /// DependencyErrorException carrying Ref. An existing DependencyErrorException is rethrown
        /// unchanged, so it is not wrapped twice. Other exceptions are wrapped, with the original
        /// kept as the inner exception.
        /// </summary>
        public string Generate(IGeneratorContext context)
        {
            try {
                IPropertyValue prop = context.FindGeneric(Ref);
                if (prop == null)
                    throw new DependencyErrorException(Ref, $"String from Ref '{Ref}' does not yet exist.");

                return GenerateGenericToString.PropertyValueToStringOrThrow(prop);
            }
            catch (DependencyErrorException e) {
                throw;
            }
            catch (Exception e) {
                throw new DependencyErrorException(Ref, $"String Ref '{Ref}' is in error state: {e.Message}", e);
            }
        }

        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
        {
            yield return Ref;
        }

        public override string ToString()
        {
            return $"ref({Ref})";
        }
    }
}

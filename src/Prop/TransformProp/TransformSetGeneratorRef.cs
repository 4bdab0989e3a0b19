/*
 * Resolves a transform by reading another property from the context and reports that property as
 * its only dependency. Failures come out as DependencyErrorException. A missing property raises
 * one directly, an existing DependencyErrorException passes through unchanged, and any other
 * exception is wrapped with the property id, its message and the original as the inner exception.
 */
using Velletra.Comm.Prop.Gen;
using System;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.TransformProp
{
    public class TransformSetGeneratorRef : IGenerator<TransformComplete>, IDependentGenerator
    {
        public PropertyId Ref { get; }

        public TransformSetGeneratorRef(PropertyId reference)
        {
            Ref = reference;
        }

        public TransformComplete Generate(IGeneratorContext context)
        {
            try
            {
                var cur = context.FindGeneric(Ref);
                if (cur == null)
                {
                    throw new DependencyErrorException(Ref, $"Transform from Ref '{Ref}' does not yet exist.", null);
                }
                // A value that is not a transform yields null rather than an error. Errors raised
                // inside ValueOrThrow are wrapped below.
                return GenerateGenericToTransform.PropertyValueToTransformOrThrow(cur);
            } catch (DependencyErrorException)
            {
                throw;
            } catch (Exception ex)
            {
                throw new DependencyErrorException(Ref, $"Transform Ref '{Ref}' is in error state: {ex.Message}", ex);
            }
        }

        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
        {
            return new PropertyId[] { Ref };
        }

        public override string ToString()
        {
            return $"ref({Ref})";
        }
    }
}

/*
 * Extends a delegated generator factory with two optional delegates. One splits a generator into
 * editing models; the other builds a new generator from an original, its metadata and a list of
 * edited constituents. Construction, cloning and assignability go to the base class. This class
 * only stores and calls the two delegates, and each call returns null when its delegate was passed
 * as null.
 */
using System;
using System.Collections.Generic;

using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.Gen
{
    public class CompositionGeneratorFactory<Tresult, Tgenmetadata, Tgen> : DelegatedGeneratorFactory<Tresult, Tgen, Tgenmetadata>, ICompositionGeneratorFactory<Tresult, Tgenmetadata>
        where Tgenmetadata : GeneratorMetadata
        where Tgen : class, IGenerator<Tresult>, new()
    {
        #region Recomposition

        private Func<IGenerator<Tresult>, Tgenmetadata, IEnumerable<GeneratorEditingModel>, Tgen> recomposition;
        private Func<Tgen, Tgenmetadata, IGeneratorContext, GeneratorFactorySet, IEnumerable<GeneratorEditingModel>> decomposition;
        public IGenerator<Tresult> Recompose(IGenerator<Tresult> original, Tgenmetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            return this.recomposition?.Invoke(original, srcMeta, constituents);
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<Tresult> gen, Tgenmetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet factories)
        {
            // The cast uses 'as', so a generator that is not a Tgen reaches the delegate as null
            // instead of throwing.
            return decomposition?.Invoke(gen as Tgen, srcMeta, ctx, factories);
        }

        #endregion

        public CompositionGeneratorFactory(
            GeneratorTypeMetadata meta,
            Func<Tresult, Tgen> ctor,
            Func<Tgen, Tgen> cloner,
            Func<Tgenmetadata, bool> assignableAs,
            Func<Tgen, Tgenmetadata, IGeneratorContext, GeneratorFactorySet, IEnumerable<GeneratorEditingModel>> decomposition,
            Func<IGenerator<Tresult>, Tgenmetadata, IEnumerable<GeneratorEditingModel>, Tgen> recomposition)
            : base(meta, ctor, cloner, assignableAs)
        {
            this.decomposition = decomposition;
            this.recomposition = recomposition;
        }
    }
}

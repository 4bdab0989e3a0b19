/*
 * Carries a generator with its metadata, untyped in the base class and with a typed view in the
 * generic subclass.
 */
using Velletra.Base.Collections;


namespace Velletra.Comm.Prop.Gen
{
    public class InternalGeneratorMetadata
    {
        public IGenerator BaseCurrent { get; set; }
        public GeneratorMetadata BaseMeta { get; set; }
    }

    public class InternalGeneratorMetadata<T, TGenMeta> : InternalGeneratorMetadata
    {
        /// <summary>
        /// Null when the stored generator is not an IGenerator&lt;T&gt;.
        /// </summary>
        public IGenerator<T> Current => BaseCurrent as IGenerator<T>;
        public TGenMeta Meta { get; set; }
    }
}

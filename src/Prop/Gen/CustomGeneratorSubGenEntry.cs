/*
 * Pairs a generator with the metadata of its slot, printed as "name:generator".
 */
namespace Velletra.Comm.Prop.Gen
{
    public class CustomGeneratorSubGenEntry
    {
        public GeneratorMetadata meta;
        public IGenerator generator;

        public override string ToString()
        {
            return $"{meta?.Name}:{generator}";
        }
    }
}

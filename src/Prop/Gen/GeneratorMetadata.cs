/*
 * Holds a generator slot's display name, description and hidden flag, with the texts starting
 * empty.
 */
namespace Velletra.Comm.Prop.Gen
{
    public class GeneratorMetadata
    {
        public string Name = "";
        public string Description = "";

        public bool Hidden;
    }
}

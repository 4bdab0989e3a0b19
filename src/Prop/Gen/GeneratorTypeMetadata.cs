/*
 * Describes a generator type by name and description, with an id that follows the name until it is
 * set.
 */
namespace Velletra.Comm.Prop.Gen
{
    public class GeneratorTypeMetadata
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        private string id;
        public string Id
        {
            // Setting Id back to null restores the fallback to Name.
            get { return id ?? Name; }
            set { id = value; }
        }
    }
}

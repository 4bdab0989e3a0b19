/*
 * Names the time variable offered to generators in three forms: the plain name, its property id,
 * and read-only scalar metadata that describes it as seconds since session startup.
 */
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.Gen
{
    public static class WellKnownGeneratorVariables
    {
        public static string Time { get; } = "time";

        public static PropertyId TimeId { get; } = new PropertyId("/time");

        public static ScalarPropertyMetadata Time_Meta { get; } = new ScalarPropertyMetadata { Name = "Time", Description = "Time in seconds since session startup", Category = WellKnownPropertyCategories.Meta, Readonly = true };
    }
}

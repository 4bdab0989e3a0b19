using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Velletra.Base.Collections;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.ContainerContext;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop
{
    public static class PropertyExtensions
    {
        public static bool IsDefined(this IProperty p) { return p.BaseMeta.Value != null; }
        public static IReadonlySetting<bool> IsDefinedSetting(this IProperty p)
        {
            return p?.BaseMeta?.Translating(bm => bm != null);
        }
    }
    
    /// <summary>
    /// This database maps Type-specific sub-properties to callback functions that let us build sub-properties of that type on demand.
    /// It's specific to a Type to make it so, say, a SubProperty of a Vec3 Property can be defined as being a vec2, but a bool
    /// SubProperty of a vec3 Property can also be named the same thing...
    /// That's just in the name of best practices.  We could alsoload all these up into an 'object' version of this class...or,
    /// we could define WellkownPropertyNames (meta.*, transform.*, friend.*, nametag.*, etc) as part of our PropertyValue system
    /// (like, if you don't know the type, you can make the assumption it works)
    /// </summary>
    /// <typeparam name="Tsrc"></typeparam>
    public static class GlobalSubPropertyGeneratorsByType<Tsrc>
    {
        /// <summary>
        /// Each generator returns null for names it does not handle, so lookup walks the list in
        /// registration order and the first non-null result wins.
        /// </summary>
        private static List<Func<string, ISubPropertyOf<Tsrc>>> globalSubPropertyGenerators;
        /// <summary>
        /// Kept parallel to the generator list purely for listing; it is never consulted when
        /// generating.
        /// </summary>
        private static List<string> diagnosticPropertyGenNames;
        
        public static void RegisterSubPropertyGenerator(string subname, Func<ISubPropertyOf<Tsrc>> subGen)
        {
            if (globalSubPropertyGenerators == null)
                globalSubPropertyGenerators = new List<Func<string, ISubPropertyOf<Tsrc>>>();
            if (diagnosticPropertyGenNames == null)
                diagnosticPropertyGenNames = new List<string>();

            // The name test runs on every lookup, and subGen is called only on a match, so each
            // match yields a fresh sub-property.
            globalSubPropertyGenerators.Add(nm => subname == nm? subGen() : null);
            diagnosticPropertyGenNames.Add(subname);
        }
        /// <summary>
        /// Use this overload for pattern-matched names; the supplied name is only a label for the
        /// diagnostic listing.
        /// </summary>
        public static void RegisterSubPropertyGenerator(Func<string, ISubPropertyOf<Tsrc>> subGen, string diagnosticNameUsuallyWithAWildcardForThisCall)
        {
            if (globalSubPropertyGenerators == null)
                globalSubPropertyGenerators = new List<Func<string, ISubPropertyOf<Tsrc>>>();
            if (diagnosticPropertyGenNames == null)
                diagnosticPropertyGenNames = new List<string>();

            globalSubPropertyGenerators.Add(subGen);
            diagnosticPropertyGenNames.Add(diagnosticNameUsuallyWithAWildcardForThisCall);
        }
        
        /// <summary>
        /// Returns null when nothing is registered or no generator claims the name; callers must
        /// handle that.
        /// </summary>
        public static ISubPropertyOf<Tsrc> GenerateSubProp(string subname)
        {
            if (globalSubPropertyGenerators == null)
                return null;
            foreach (var genFn in globalSubPropertyGenerators)
            {
                var result = genFn(subname);
                if (result != null) return result;
            }

            return null;
        }

        /// <summary>
        /// Returns null, not an empty sequence, if nothing has been registered yet.
        /// </summary>
        public static IEnumerable<string> FetchRegisteredSubProperties()
        {
            return diagnosticPropertyGenNames;
        }
        
        /// <summary>
        /// Runs once per closed Tsrc type, on first touch of that type's members. Registration from
        /// inside it re-enters this class for the same type while the lists may still be null,
        /// which is why both register methods create the lists lazily.
        /// </summary>
        static GlobalSubPropertyGeneratorsByType()
        {
            DerivativeGeneration.DerivativeSubPropertySetup.RegisterSubPropGenerators();
        }
    }

    /// <summary>
    /// Equality and hashing cover both Id and Order, so two categories sharing an Id but differing
    /// in Order are distinct.
    /// </summary>
    public readonly struct PropertyCategory
    {
        public readonly string Id;
        public readonly float Order;

        public PropertyCategory(string id, float order)
        {
            Id = id;
            Order = order;
        }
        
        public override bool Equals(object obj)
        {
            return obj is PropertyCategory other &&
                   other.Id == Id &&
                   other.Order == Order;
        }

        public override int GetHashCode()
        {
            return Order.GetHashCode() * 17 +
                   (Id?.GetHashCode() ?? 0);
        }
        
        /// <summary>
        /// Sorts by Order first, then by Id, so categories with equal Order, such as Fog and
        /// Material at 30, still sort deterministically.
        /// </summary>
        public static System.Comparison<PropertyCategory> Comparer = CollectionsExtensions.MultiComparison<PropertyCategory>(
            (a, b) => Comparer<float>.Default.Compare(a.Order, b.Order),
            (a, b) => Comparer<string>.Default.Compare(a.Id, b.Id));
    }
    
    /// <summary>
    /// Order decides display position, lowest first. Several entries share an Order, for example
    /// Lights and Particles at 50, and Meta and PostProcessing at 80; ties fall back to Id.
    /// </summary>
    public static class WellKnownPropertyCategories
    {
        public static PropertyCategory Name = new PropertyCategory("Name", 0f);
        public static PropertyCategory Object = new PropertyCategory("Object", 5f);
        public static PropertyCategory None = new PropertyCategory("Misc.", 100f);
        public static PropertyCategory Meta = new PropertyCategory("Meta", 80f);
        public static PropertyCategory Transform = new PropertyCategory("Transform", 10f);
        public static PropertyCategory Material = new PropertyCategory("Material", 30f);
        public static PropertyCategory Behavior = new PropertyCategory("Behavior", 40f);
        public static PropertyCategory Lights = new PropertyCategory("Lights", 50f);
        public static PropertyCategory Skybox = new PropertyCategory("Skybox", 25f);
        public static PropertyCategory Reflections = new PropertyCategory("Reflections", 28f);
        public static PropertyCategory Fog = new PropertyCategory("Atmosphere", 30f);
        public static PropertyCategory Particles = new PropertyCategory("Particles", 50f);
        public static PropertyCategory Animation = new PropertyCategory("Animation", 60f);
        public static PropertyCategory BlendShapes = new PropertyCategory("BlendShapes", 110f);
        public static PropertyCategory Audio = new PropertyCategory("Audio", 65f);
        public static PropertyCategory Video = new PropertyCategory("Video", 68f);
        public static PropertyCategory Shadows = new PropertyCategory("Shadows", 70f);
        public static PropertyCategory PostProcessing = new PropertyCategory("Post Processing", 80f);
        public static PropertyCategory Avatars = new PropertyCategory("Avatars", 90f);
        public static PropertyCategory Hidden = new PropertyCategory("Hidden", 1000f);
    }

    /// <summary>
    /// Each assignment id is paired with a priority. In PrioritySet, the higher number wins, and a
    /// tie goes to the most recent insert.
    /// </summary>
    public static class WellKnownAssignmentIds
    {
        /// <summary>
        /// Given an assignment Id, determine if it's a value that can be exported and sent to the server.
        /// If you don't export it, it stays local to the user
        /// </summary>
        /// <param name="assignmentId"></param>
        /// <returns></returns>
        public static bool IsExportable(string assignmentId)
        {
            // Only the content and local unsmoothed-transform assignments are kept local; every other id,
            // including unknown ones, is treated as exportable.
            if (assignmentId == ContentAssigned) return false;
            if (assignmentId == LocalTransformUnsmooth) return false;
            return true;
        }

        /// <summary>
        /// The "unset" word groups values which were created without specifing an assignment...
        /// </summary>
        public static string Unset = "unset";
        /// <summary>
        /// Lowest of the listed priorities, so any explicit assignment outranks an unset value.
        /// </summary>
        public static int UnsetPriority = -1000;

        /// <summary>
        /// This is the default attached to the a replicated property w/no assignment but some sort of value
        /// (like avatar transforms)
        /// </summary>
        public static string DefaultInitAssigned = "propDefault";
        public static int DefaultInitAssignedPriority = -100;

        /// <summary>
        /// Holo are persistent application objects, like sculptures, maps, etc.  Lowest priority as if it hasn't
        /// been changed... they're "assigned", but they're thae application contents, effectively
        /// </summary>
        public static string ContentAssigned = "holo";

        /// <summary>
        /// Sits above the init defaults but below user-initialized, room and user values, so any
        /// edit overrides application content.
        /// </summary>
        public static int ContentAssignedPriority = -15;

        /// <summary>
        /// Some properties which have a default value from the server will be initialized by the
        /// client (lights, ie).  These will be assigned the value, and that gets sent to the server.  Not ideal,
        /// but if we can at least detect it, and treat them as "un-set", clients can reset those values which are inappropriate
        /// </summary>
        public static string UserInitialized = "userinit";

        /// <summary>
        /// Just under the room default, so a client-initialized value loses to room values.
        /// </summary>
        public static int UserInitializedPriority = -10;

        /// <summary>
        /// Defaults are inherited "room" level characteristics
        /// </summary>
        public static string Defaulted = "room";

        /// <summary>
        /// Super low priority to fall through to this meaning the 'room', and let room values only propagate when default has been lost
        /// </summary>
        public static int DefaultedPriority = -5;

        /// <summary>
        /// User is the velletra.comm concept of steady-state propery representation
        /// </summary>
        public static string User = "-";

        /// <summary>
        /// Steady-state user values outrank every default and content tier.
        /// </summary>
        public static int UserPriority = 0;

        /// <summary>
        /// This is used to drive a local, non-networked property value with a fallthrough to the at-rest value.
        /// </summary>
        public static string LocalTransformUnsmooth = "unsmoothTransform";

        /// <summary>
        /// This must higher than max priority to drive a non-networked property, and above "user", but lower than unsmooth, which
        /// is intended to directly drive the object
        /// </summary>
        public static int LocalTransformUnsmoothPriority = 5;
    }
}

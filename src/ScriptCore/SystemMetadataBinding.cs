/*
 * Exposes build and environment facts to scripts in two forms. SetupGlobal copies the current
 * values into a plain object bound as the global system. The class itself is a read-only custom
 * object registered as systemInfo, either as a global through InitStatic or as a module export
 * through InitModule. That object computes each value when it is read. Get, GetOwnProperty and
 * GetOwnPropertyKeys each list the same seven names, matching the bound properties, and all of
 * them must change together.
 */
using Velletra.Base.Core;
using Jint;
using Jint.Native;
using Jint.Native.Object;
using Jint.Runtime;
using Jint.Runtime.Descriptors;
using Jint.Runtime.Modules;
using System.Collections.Generic;

namespace Velletra.Comm.ScriptCore
{
    /// <summary>
    /// The JsName matches the name used by InitStatic and InitModule.
    /// </summary>
    [JsBindObject(JsName = "systemInfo")]
    public class SystemMetadataBinding : ObjectInstance
    {
        [JsBindProperty]
        public string buildVersion       => IntegrationInfo.Info.ClientVersion;

        /// <summary>
        /// A constant; no build setting is consulted.
        /// </summary>
        [JsBindProperty]
        public string buildType          => "dev";

        [JsBindProperty]
        public bool localServerBuild     => IntegrationInfo.OnPremisesBuild;

        [JsBindProperty]
        public string applicationName    => IntegrationInfo.Info.ClientId;

        [JsBindProperty]
        public bool easterEggs           => IntegrationInfo.EasterEggsAllowed;

        /// <summary>
        /// Both time values read DateTimeCache.Now when accessed, not when the object was built.
        /// "G" formats with the current thread culture.
        /// </summary>
        [JsBindProperty]
        public string initTimeReadable   => DateTimeCache.Now.ToString("G");

        [JsBindProperty]
        public double initTimeTicks      => DateTimeCache.Now.Ticks;

        /// <summary>
        /// Unlike the systemInfo object, this is a snapshot: the values are captured once, so later
        /// changes to the sources are not seen through system.
        /// </summary>
        public static void SetupGlobal(Engine engine)
        {
            var jso = new JsObject(engine);
            jso.Set("buildVersion",       IntegrationInfo.Info.ClientVersion,     true);
            jso.Set("buildType",          "dev",                                  true);
            jso.Set("localServerBuild",   IntegrationInfo.OnPremisesBuild,        true);
            jso.Set("applicationName",    IntegrationInfo.Info.ClientId,          true);
            jso.Set("easterEggs",         IntegrationInfo.EasterEggsAllowed,      true);
            jso.Set("initTimeReadable",   DateTimeCache.Now.ToString("G"),        true);
            jso.Set("initTimeTicks",      DateTimeCache.Now.Ticks,                true);
            engine.SetValue("system", jso);
        }

        /// <summary>
        /// Built on first use by GetOwnPropertyKeys and reused afterward.
        /// </summary>
        private List<JsValue> keys;

        /// <summary>
        /// Each descriptor is created once per instance and marks its property non-writable,
        /// enumerable and non-configurable.
        /// </summary>
        private readonly PropertyDescriptor _buildVersion_property     = new PropertyDescriptor("buildVersion",     false, true, false);

        private readonly PropertyDescriptor _buildType_property        = new PropertyDescriptor("buildType",        false, true, false);

        private readonly PropertyDescriptor _localServerBuild_property = new PropertyDescriptor("localServerBuild", false, true, false);

        private readonly PropertyDescriptor _applicationName_property  = new PropertyDescriptor("applicationName",  false, true, false);

        private readonly PropertyDescriptor _easterEggs_property       = new PropertyDescriptor("easterEggs",       false, true, false);

        private readonly PropertyDescriptor _initTimeReadable_property = new PropertyDescriptor("initTimeReadable", false, true, false);

        private readonly PropertyDescriptor _initTimeTicks_property    = new PropertyDescriptor("initTimeTicks",    false, true, false);

        public SystemMetadataBinding(Engine eng) : base(eng)
        {
        }

        public static void InitStatic(Engine e)
        {
            e.SetValue("systemInfo", new SystemMetadataBinding(e));
        }

        public static void InitModule(ModuleBuilder mb, Engine e)
        {
            mb.ExportValue("systemInfo", new SystemMetadataBinding(e));
        }

        /// <summary>
        /// Values come from the bound properties on every read, and null strings become empty
        /// strings. The base lookup is never consulted, so any other name, including inherited
        /// methods, reads as undefined.
        /// </summary>
        public override JsValue Get(JsValue property, JsValue receiver)
        {
            if (property == "buildVersion")
                return new JsString(buildVersion ?? "");

            if (property == "buildType")
                return new JsString(buildType ?? "");

            // Booleans map to Jint's shared true and false instances.
            if (property == "localServerBuild")
                return localServerBuild ? JsBoolean.True : JsBoolean.False;

            if (property == "applicationName")
                return new JsString(applicationName ?? "");

            if (property == "easterEggs")
                return easterEggs ? JsBoolean.True : JsBoolean.False;

            if (property == "initTimeReadable")
                return new JsString(initTimeReadable ?? "");

            // The long tick count is converted to double to build the JsNumber.
            if (property == "initTimeTicks")
                return new JsNumber(initTimeTicks);

            // A read of toJSON returns the object itself rather than undefined.
            if (property == "toJSON")
                return this;

            return JsValue.Undefined;
        }

        /// <summary>
        /// Returning false rejects every write and leaves the object unchanged.
        /// </summary>
        public override bool Set(JsValue property, JsValue value, JsValue receiver)
        {
            // all properties on this object are readonly
            return false;
        }

        public override PropertyDescriptor GetOwnProperty(JsValue property)
        {
            if (property == "buildVersion")
                return _buildVersion_property;

            if (property == "buildType")
                return _buildType_property;

            if (property == "localServerBuild")
                return _localServerBuild_property;

            if (property == "applicationName")
                return _applicationName_property;

            if (property == "easterEggs")
                return _easterEggs_property;

            if (property == "initTimeReadable")
                return _initTimeReadable_property;

            if (property == "initTimeTicks")
                return _initTimeTicks_property;

            return PropertyDescriptor.Undefined;
        }

        /// <summary>
        /// Defining a new property throws a .NET InvalidOperationException rather than a
        /// script-level error.
        /// </summary>
        protected override void SetOwnProperty(JsValue property, PropertyDescriptor desc)
        {
            throw new System.InvalidOperationException("Instance does not support setting new properties.");
        }

        /// <summary>
        /// The types filter is ignored, and only the seven string names are reported, never
        /// symbols.
        /// </summary>
        public override List<JsValue> GetOwnPropertyKeys(Types types = Types.String | Types.Symbol)
        {
            return keys ?? (keys = new List<JsValue>
                {
                    "buildVersion",
                    "buildType",
                    "localServerBuild",
                    "applicationName",
                    "easterEggs",
                    "initTimeReadable",
                    "initTimeTicks",
                });
        }
    }
}

/*
 * Publishes the running time as a scalar property, and the current date as a string property with
 * component sub-properties, in a PropertySetManager. Setup defines both as dynamic properties
 * backed by Setting fields. Update writes new values into those fields, and Shutdown stops updates
 * and disposes the definition hooks. Update does nothing unless Setup has run and Shutdown has
 * not.
 */
using System;
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using static Velletra.Comm.Prop.SystemProperties.DateTimeProperties;

namespace Velletra.Comm.Prop.SystemProperties
{
    public class DateTimeProperties
    {
        // Properties
        public static string Date { get; } = "date";
        /// <summary>
        /// These strings are the date property's name and the keys of the sub-properties registered
        /// on it in Setup.
        /// </summary>
        public static string Date_ISODay { get; } = "isoday";
        public static string Date_Year { get; } = "year";
        public static string Date_Month { get; } = "month";
        public static string Date_Day { get; } = "day";
        public static string Date_DayOfWeek { get; } = "dow";
        public static string Date_Hour { get; } = "hour";
        public static string Date_Minute { get; } = "minute";
        public static string Date_Second { get; } = "second";
        public static string Date_MilliSecond { get; } = "ms";

        public static StringPropertyMetadata Date_Meta { get; } = new StringPropertyMetadata {
            Name = "Date",
            Description = "Date as a formatted string. Many sub properties available for date components.",
            Category = WellKnownPropertyCategories.Meta,
            Readonly = true
        };

        private PropertySetManager globalContainer;
        private IScalarProperty time;

        /// <summary>
        /// These are the backing values read by the dynamic properties. The hooks returned when
        /// defining them are kept so Shutdown can dispose them.
        /// </summary>
        private Setting<double> timeVal = new(0);
        private IDisposable? timeImplHook;
        private IStringProperty date;
        private Setting<string> dateVal = new("");
        private IDisposable? dateImplHook;

        public void Update(double curTime)
        {
            if (globalContainer == null)
                return;

            // The time comes from the caller, while the date text is taken from DateTimeCache.Now
            // in the "O" format rather than derived from curTime.
            timeVal.Value = curTime;

            // Date properties
            dateVal.Value = DateTimeCache.Now.ToString("O");
            dateVal.NotifyChanged();
        }

        public void Setup(PropertySetManager container)
        {
            timeImplHook = container.DefineScalarPropertyDynamic(WellKnownGeneratorVariables.Time, timeVal, WellKnownGeneratorVariables.Time_Meta);
            time = container.GetScalarProperty(WellKnownGeneratorVariables.Time);

            dateImplHook = container.DefineStringPropertyDynamic(Date, dateVal, Date_Meta);
            date = container.GetStringProperty(Date);
            // Each sub-property ignores its input and reads DateTimeCache.Now when evaluated, so
            // it can differ from the date text Update last wrote. Numeric parts such as year or
            // hour are returned as doubles.
            date.RegisterSubProperty(Date_ISODay, new DelegatedSubProperty<string, string>(d => DateTimeCache.Now.ToString("yyyy-MM-dd")));
            date.RegisterSubProperty(Date_Year, new DelegatedSubProperty<double, string>(d => DateTimeCache.Now.Year));
            date.RegisterSubProperty(Date_Month, new DelegatedSubProperty<double, string>(d => DateTimeCache.Now.Month));
            date.RegisterSubProperty(Date_Day, new DelegatedSubProperty<double, string>(d => DateTimeCache.Now.Day));
            date.RegisterSubProperty(Date_DayOfWeek, new DelegatedSubProperty<string, string>(d => DateTimeCache.Now.DayOfWeek.ToString()));
            date.RegisterSubProperty(Date_Hour, new DelegatedSubProperty<double, string>(d => DateTimeCache.Now.Hour));
            date.RegisterSubProperty(Date_Minute, new DelegatedSubProperty<double, string>(d => DateTimeCache.Now.Minute));
            date.RegisterSubProperty(Date_Second, new DelegatedSubProperty<double, string>(d => DateTimeCache.Now.Second));
            date.RegisterSubProperty(Date_MilliSecond, new DelegatedSubProperty<double, string>(d => DateTimeCache.Now.Millisecond));

            // Assigned last so that Update starts writing only once both properties and all
            // sub-properties exist.
            globalContainer = container;
        }

        public void Shutdown()
        {
            // Cleared before the hooks are disposed, so later Update calls return early.
            globalContainer = null;

            timeImplHook?.Dispose();
            dateImplHook?.Dispose();
        }
    }
}

/*
 * Provides two double-valued property values. One holds a fixed literal in its own setting; the
 * other presents another property's value shifted by an adjustable Offset, which is how the
 * init-time wrapper turns time into t.
 */
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.JournalInterop
{
    public class ScalarLiteralPropertyValue : IPropertyValue<double>
    {
        /// <summary>
        /// Always created holding the constructor value; Current exposes this same setting
        /// read-only.
        /// </summary>
        public Setting<Maybe<double>> V { get; }

        public ScalarLiteralPropertyValue(double v)
        {
            V = new Setting<Maybe<double>>(new Maybe<double>(v));
        }

        public string Identifier { get; set; }
        public PropertyId AbsoluteId { get; set; }
        public PropertySetManager Container { get; set; }
        /// <summary>
        /// A literal depends on no other property, so this is false for any id.
        /// </summary>
        public bool IsCurrentlyHierarchicallyDependentUpon(PropertyId prop) => false;

        public IReadonlySetting<Maybe<double>> Current => V;

        public double ValueOrThrow() => V.Value.Value;
    }

    public class OffsetScalarPropertyValue : IPropertyValue<double>
    {
        IPropertyValue<double> wrapped;

        /// <summary>
        /// Settable after construction. Both Current and ValueOrThrow read it at evaluation time,
        /// so a change applies to later reads.
        /// </summary>
        public double Offset { get; set; }

        public OffsetScalarPropertyValue(IPropertyValue<double> wrapped, double offset)
        {
            this.wrapped = wrapped;
            this.Offset = offset;

            // Each read of Current takes the wrapped property's current value and adds Offset,
            // evaluated through Maybe.From.
            this.Current = new TranslatingSetting<Maybe<double>, Maybe<double>>(wrapped.Current, cv => Maybe<double>.From(() => cv.Value + Offset));
        }

        public IReadonlySetting<Maybe<double>> Current { get; }

        public double ValueOrThrow() => wrapped.ValueOrThrow() + Offset;

        /// <summary>
        /// Identity and container come from the wrapped property, so the offset value reports the
        /// wrapped property's id.
        /// </summary>
        public string Identifier => wrapped.Identifier;

        public PropertyId AbsoluteId => wrapped.AbsoluteId;

        public PropertySetManager Container => wrapped.Container;

        public bool IsCurrentlyHierarchicallyDependentUpon(PropertyId prop) => wrapped.IsCurrentlyHierarchicallyDependentUpon(prop);
    }
}

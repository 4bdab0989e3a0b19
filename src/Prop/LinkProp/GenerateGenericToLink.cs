/*
 * Extension that reads a PropertyId out of a property value, succeeding only when it is an
 * IPropertyValue<PropertyId> and otherwise throwing FormatException.
 */
using System;
using Velletra.Base.Math;


namespace Velletra.Comm.Prop.LinkProp
{
    public static class GenerateGenericToLink
    {
        public static PropertyId PropertyValueToLinkOrThrow(this IPropertyValue pv)
        {
            if (pv is IPropertyValue<PropertyId> pvid)
            {
                return pvid.ValueOrThrow();
            }
            
            throw new FormatException("Implicit conversion from an " + pv.GetType().Name + " to link is undefined.");
        }
    }
}

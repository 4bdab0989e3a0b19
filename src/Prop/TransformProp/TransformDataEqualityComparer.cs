/*
 * Compares two transform start-data values: two nulls are equal, one null is unequal, and
 * otherwise the first value's Equals decides.
 */
using System;

namespace Velletra.Comm.Prop.TransformProp
{
    public static class TransformDataEqualityComparer
    {
        public static bool Equals(ITransformData x, ITransformData y)
        {
            if (ReferenceEquals(x, null) && ReferenceEquals(y, null))
                return true;

            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            return x.Equals(y);
        }
    }
}

/*
 * Defines the sub-id naming scheme for numeric derivatives and registers the factories that turn
 * those sub-ids into sub-properties. A bare "+eps" sub id on a scalar means the value plus 0.1.
 * "+eps" followed by an encoded property id means the value recomputed with inputs shifted along
 * that property. "dd" followed by an encoded id means the finite-difference derivative against
 * that property. The three id builders produce exactly the strings the registered factories parse
 * back, so the prefixes and encoding must stay in step on both sides.
 */
using System;
using System.Linq;

namespace Velletra.Comm.Prop.DerivativeGeneration
{
    public static class DerivativeSubPropertySetup
    {
        /// <summary>
        /// One value serves as both the offset step and the divisor. For example, if y is 6 and y
        /// shifted is 6.3, the derivative is (6.3 − 6) / 0.1 = 3.
        /// </summary>
        public const double DERIVATIVE_EPSILON = 0.1;

        // The string on the end of the property (after the '.')
        public const string SUBPROPNAME_OFFSET = "+eps";
        public const string SUBPROPNAME_DERIVATIVEFOR = "dd";
        
        /// <summary>
        /// Installs seven factories: an exact "+eps" factory for double, plus "+eps*" and "dd*"
        /// factories for each of double, Float4 and Color4F. Each returns null for a name it does
        /// not handle.
        /// </summary>
        public static void RegisterSubPropGenerators()
        {
            // Matches only the exact name "+eps", which is also the registration key passed as the
            // second argument.
            GlobalSubPropertyGeneratorsByType<double>.RegisterSubPropertyGenerator(subname =>
            {
                if (subname == SUBPROPNAME_OFFSET)
                    return new ScalarOffsetSubProperty(DERIVATIVE_EPSILON);
                return null;
            }, SUBPROPNAME_OFFSET);
            
            GlobalSubPropertyGeneratorsByType<double>.RegisterSubPropertyGenerator(
                subname => {
                    // Is it going to center around 0, that doesn't make sense for scalars
                    if (subname.Contains("."))
                        return null;

                    // The length test keeps a bare "+eps" out of this branch, so an empty id is
                    // never decoded. For example, "+eps" followed by the encoding of x gives a
                    // ScalarDerivativeOffsetSubProperty for x.
                    if (subname.StartsWith(SUBPROPNAME_OFFSET) && subname.Length > SUBPROPNAME_OFFSET.Length)
                    {
                        // Substring strips the prefix. PropertyId.FromEncodedString reverses the
                        // ToEncodedString call made in DerivativeOffsetPropertyIdFor.
                        var propId = PropertyId.FromEncodedString(subname.Substring(SUBPROPNAME_OFFSET.Length));
                        return new ScalarDerivativeOffsetSubProperty(propId);
                    }
                    
                    return null;
                },
                $"{SUBPROPNAME_OFFSET}*");
            
            // The vector version of the "+eps*" factory. It produces a
            // VectorDerivativeOffsetSubProperty.
            GlobalSubPropertyGeneratorsByType<Base.Math.Float4>.RegisterSubPropertyGenerator(
                subname => {
                    // Is it going to center around 0, that doesn't make sense for scalars
                    if (subname.Contains("."))
                        return null;

                    if (subname.StartsWith(SUBPROPNAME_OFFSET) && subname.Length > SUBPROPNAME_OFFSET.Length)
                    {
                        var propId = PropertyId.FromEncodedString(subname.Substring(SUBPROPNAME_OFFSET.Length));
                        return new VectorDerivativeOffsetSubProperty(propId);
                    }
                    return null;
                },
                $"{SUBPROPNAME_OFFSET}*");
            
            // The color version of the "+eps*" factory.
            GlobalSubPropertyGeneratorsByType<Base.Math.Color4F>.RegisterSubPropertyGenerator(
                subname => {
                    // Is it going to center around 0, that doesn't make sense for scalars
                    if (subname.Contains("."))
                        return null;

                    if (subname.StartsWith(SUBPROPNAME_OFFSET) && subname.Length > SUBPROPNAME_OFFSET.Length)
                    {
                        var derivateWithRespectTo = PropertyId.FromEncodedString(subname.Substring(SUBPROPNAME_OFFSET.Length));
                        return new ColorDerivativeOffsetSubProperty(derivateWithRespectTo);
                    }
                    
                    return null;
                },
                $"{SUBPROPNAME_OFFSET}*");
            
            GlobalSubPropertyGeneratorsByType<double>.RegisterSubPropertyGenerator(
                subname => {
                    // Is it going to center around 0, that doesn't make sense for scalars
                    if (subname.Contains("."))
                        return null;

                    // The same parsing with the "dd" prefix. For example, "dd" followed by the
                    // encoding of x gives a ScalarDerivativeSubProperty for x.
                    if (subname.StartsWith(SUBPROPNAME_DERIVATIVEFOR) && subname.Length > SUBPROPNAME_DERIVATIVEFOR.Length)
                    {
                        var derivateWithRespectTo = PropertyId.FromEncodedString(subname.Substring(SUBPROPNAME_DERIVATIVEFOR.Length));
                        return new ScalarDerivativeSubProperty(derivateWithRespectTo);
                    }
                    
                    return null;
                },
                $"{SUBPROPNAME_DERIVATIVEFOR}*");
            
            // The vector derivative factory.
            GlobalSubPropertyGeneratorsByType<Base.Math.Float4>.RegisterSubPropertyGenerator(
                subname => {
                    // Is it going to center around 0, that doesn't make sense for scalars
                    if (subname.Contains("."))
                        return null;

                    if (subname.StartsWith(SUBPROPNAME_DERIVATIVEFOR) && subname.Length > SUBPROPNAME_DERIVATIVEFOR.Length)
                    {
                        var derivateWithRespectTo = PropertyId.FromEncodedString(subname.Substring(SUBPROPNAME_DERIVATIVEFOR.Length));
                        return new VectorDerivativeSubProperty(derivateWithRespectTo);
                    }
                    
                    return null;
                },
                $"{SUBPROPNAME_DERIVATIVEFOR}*");
            
            // The color derivative factory.
            GlobalSubPropertyGeneratorsByType<Base.Math.Color4F>.RegisterSubPropertyGenerator(
                subname => {
                    // Is it going to center around 0, that doesn't make sense for scalars
                    if (subname.Contains("."))
                        return null;

                    if (subname.StartsWith(SUBPROPNAME_DERIVATIVEFOR) && subname.Length > SUBPROPNAME_DERIVATIVEFOR.Length)
                    {
                        var derivateWithRespectTo = PropertyId.FromEncodedString(subname.Substring(SUBPROPNAME_DERIVATIVEFOR.Length));
                        return new ColorDerivativeSubProperty(derivateWithRespectTo);
                    }
                    
                    return null;
                },
                $"{SUBPROPNAME_DERIVATIVEFOR}*");
        }

        public static PropertyId OffsetEpsilonPropertyIdFor(PropertyId pid)
        {
            // Produces the plain "+eps" sub id that the exact-match scalar factory handles.
            return pid.WithSubId(SUBPROPNAME_OFFSET);
        }
        
        public static PropertyId DerivativeOffsetPropertyIdFor(PropertyId pid, PropertyId derivativeWithRespectTo)
        {
            // For example, y with variable x becomes y carrying the sub id "+eps" followed by x's
            // encoding, which the "+eps*" factories decode back to x.
            return pid.WithSubId($"{SUBPROPNAME_OFFSET}{derivativeWithRespectTo.ToEncodedString()}");
        }
        
        public static PropertyId DerivativePropertyIdFor(PropertyId pid, PropertyId derivativeWithRespectTo)
        {
            // Built the same way with the "dd" prefix. The derivative sub-properties use this id
            // and, in turn, read the offset id above.
            return pid.WithSubId($"{SUBPROPNAME_DERIVATIVEFOR}{derivativeWithRespectTo.ToEncodedString()}");
        }
    }
}

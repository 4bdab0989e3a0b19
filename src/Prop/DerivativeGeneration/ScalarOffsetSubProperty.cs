/*
 * Sub-properties that produce shifted values for numeric derivatives. ScalarOffsetSubProperty adds
 * a fixed amount to its source value. The three derivative-offset classes ignore the incoming
 * value and recompute their source property through a DerivativeOffsetGeneratorContext, so every
 * input that depends on the variable is read at its shifted value. The derivative sub-properties
 * use these results as the y(x+ε) term of a finite difference.
 */
using System;

namespace Velletra.Comm.Prop.DerivativeGeneration
{
    public class ScalarOffsetSubProperty : ASubProperty<double, double>
    {
        /// <summary>
        /// The amount added. The exact "+eps" factory registers it with DERIVATIVE_EPSILON, which
        /// is 0.1.
        /// </summary>
        private double offsetBy;
        
        public ScalarOffsetSubProperty(double offsetBy)
        {
            this.offsetBy = offsetBy;
        }
        
        protected override double Compute(double src, IComputationCache cc, Gen.IGeneratorContext ctx)
        {
            // For example, a source value of 2.0 gives 2.1.
            return src + offsetBy;
        }
    }
    
    public class ScalarDerivativeOffsetSubProperty : ASubProperty<double, double>
    {
        private PropertyId derivateWithRespectTo;
        
        public ScalarDerivativeOffsetSubProperty(PropertyId derivateWithRespectTo)
        {
            this.derivateWithRespectTo = derivateWithRespectTo;
        }
        
        protected override double Compute(double src, IComputationCache cc, Gen.IGeneratorContext ctx)
        {
            // src is not used. The source property is recomputed with the redirecting context
            // wrapped around the caller's context.
            var newCtx = new DerivativeOffsetGeneratorContext(derivateWithRespectTo, ctx);
            // For example, if y = 3x reads x through the context and x = 2, the context serves x
            // as 2.1, so this returns 6.3. The "dd" sub-property then gives (6.3 − 6) / 0.1 = 3.
            return SourcePropValue.ComputeCurrentValue(newCtx);
        }
    }
    
    public class VectorDerivativeOffsetSubProperty : ASubProperty<Base.Math.Float4, Base.Math.Float4>
    {
        private PropertyId derivateWithRespectTo;
        
        public VectorDerivativeOffsetSubProperty(PropertyId derivateWithRespectTo)
        {
            this.derivateWithRespectTo = derivateWithRespectTo;
        }
        
        protected override Base.Math.Float4 Compute(Base.Math.Float4 src, IComputationCache cc, Gen.IGeneratorContext ctx)
        {
            // The vector form: each dependent input is served at its offset, then the source
            // property is recomputed.
            var newCtx = new DerivativeOffsetGeneratorContext(derivateWithRespectTo, ctx);
            return SourcePropValue.ComputeCurrentValue(newCtx);
        }
    }
    
    public class ColorDerivativeOffsetSubProperty : ASubProperty<Base.Math.Color4F, Base.Math.Color4F>
    {
        private PropertyId derivateWithRespectTo;
        
        public ColorDerivativeOffsetSubProperty(PropertyId derivateWithRespectTo)
        {
            this.derivateWithRespectTo = derivateWithRespectTo;
        }
        
        protected override Base.Math.Color4F Compute(Base.Math.Color4F src, IComputationCache cc, Gen.IGeneratorContext ctx)
        {
            // The color form, which works the same way as the vector and scalar forms.
            var newCtx = new DerivativeOffsetGeneratorContext(derivateWithRespectTo, ctx);
            return SourcePropValue.ComputeCurrentValue(newCtx);
        }
    }
}

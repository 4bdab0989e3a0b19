using Velletra.Base.Math;

namespace Velletra.Comm.Prop.DerivativeGeneration
{
    /// <summary>
    /// Forward-difference rate of the source with respect to derivateWithRespectTo. It is 1 against
    /// itself and 0 when there is no current dependency.
    /// </summary>
    public class ScalarDerivativeSubProperty : ASubProperty<double, double>
    {
        private PropertyId derivateWithRespectTo;
        
        public ScalarDerivativeSubProperty(PropertyId derivateWithRespectTo)
        {
            this.derivateWithRespectTo = derivateWithRespectTo;
        }
        
        protected override double Compute(double src, IComputationCache cc, Gen.IGeneratorContext ctx)
        {
            // Is it self
            if (SourcePropValue.AbsoluteId == derivateWithRespectTo)
                // Effectively 1:1 ratio with self
                return 1.0;
            
            // Derivative of something that doesn't contain the value we're differentiating with respect to
            if (!SourcePropValue.IsCurrentlyHierarchicallyDependentUpon(derivateWithRespectTo))
                return 0;
            
            // Attempt the eps property to find our value
            var epsPid = DerivativeSubPropertySetup.DerivativeOffsetPropertyIdFor(SourcePropValue.AbsoluteId, derivateWithRespectTo);
            // Doesn't have a sub-dependency... wat
            if (epsPid == null)
            {
                // Reached only if DerivativeOffsetPropertyIdFor returns null. A missing offset
                // value is treated as a zero rate rather than an error.
                return 0;
            }
            
            // Based on dy/dx, y=f(x), f(x)=exp(-2x)+12, and of course y'=-2exp(-2x):
            //
            // let ε → 0+
            // y'(x) = lim[ε → 0+] ((y(x+ε)-y(x))/ε)
            // "assume" ε (which is the mapping of derivation to property via MapScalarForDerivation)
            // y'(x) = (y(x+ε)-y(x))/ε
            
            return (ctx.FindScalar(epsPid).ValueOrThrow() - src) / DerivativeSubPropertySetup.DERIVATIVE_EPSILON;
        }
    }
    
    public class VectorDerivativeSubProperty : ASubProperty<Base.Math.Float4, Base.Math.Float4>
    {
        private PropertyId derivateWithRespectTo;
        
        public VectorDerivativeSubProperty(PropertyId derivateWithRespectTo)
        {
            this.derivateWithRespectTo = derivateWithRespectTo;
        }
        
        protected override Base.Math.Float4 Compute(Base.Math.Float4 src, IComputationCache cc, Gen.IGeneratorContext ctx)
        {
            // Is it self
            if (SourcePropValue.AbsoluteId == derivateWithRespectTo)
                // Effectively 1:1 ratio with self
                return Float4.Ones;
            
            // Derivative of something that doesn't contain the value we're differentiating with respect to
            if (!SourcePropValue.IsCurrentlyHierarchicallyDependentUpon(derivateWithRespectTo))
                return Float4.Origin;
            
            // Attempt the eps property to find our value
            var epsPid = DerivativeSubPropertySetup.DerivativeOffsetPropertyIdFor(SourcePropValue.AbsoluteId, derivateWithRespectTo);
            // Doesn't have a sub-dependency... wat
            if (epsPid == null)
            {
                return Float4.Origin;
            }
            
            return (ctx.FindVector(epsPid).ValueOrThrow() - src) / DerivativeSubPropertySetup.DERIVATIVE_EPSILON;
        }
    }
    
    public class ColorDerivativeSubProperty : ASubProperty<Base.Math.Color4F, Base.Math.Color4F>
    {
        private PropertyId derivateWithRespectTo;
        
        public ColorDerivativeSubProperty(PropertyId derivateWithRespectTo)
        {
            this.derivateWithRespectTo = derivateWithRespectTo;
        }
        
        protected override Base.Math.Color4F Compute(Base.Math.Color4F src, IComputationCache cc, Gen.IGeneratorContext ctx)
        {
            // Is it self
            if (SourcePropValue.AbsoluteId == derivateWithRespectTo)
                // Effectively 1:1 ratio with self
                return Color4F.White;
            
            // Derivative of something that doesn't contain the value we're differentiating with respect to
            if (!SourcePropValue.IsCurrentlyHierarchicallyDependentUpon(derivateWithRespectTo))
                return Color4F.Clear;
            
            // Attempt the eps property to find our value
            var epsPid = DerivativeSubPropertySetup.DerivativeOffsetPropertyIdFor(SourcePropValue.AbsoluteId, derivateWithRespectTo);
            // Doesn't have a sub-dependency... wat
            if (epsPid == null)
            {
                return Color4F.Clear;
            }
            
            return (ctx.FindColor(epsPid).ValueOrThrow() - src) / DerivativeSubPropertySetup.DERIVATIVE_EPSILON;
        }
    }
}

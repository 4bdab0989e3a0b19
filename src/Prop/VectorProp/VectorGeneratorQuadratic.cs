/*
 * Evaluates p + v*t + a*t² by drawing each term from its own sub-generator against the same
 * context on every call, with defaults filling missing terms.
 */
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.VectorProp
{
    /// <summary>
    /// Generates a multi-dimensional vector along a quadratic path in time: p + v * t + a * t * t.
    /// </summary>
    public class VectorGeneratorQuadratic : IGenerator<Float4>, ICompositeGenerator
    {
        public IGenerator<Float4> P { get; }
        public IGenerator<Float4> V { get; }
        public IGenerator<Float4> A { get; }
        public IGenerator<double> T { get; }

        public VectorGeneratorQuadratic(IGenerator<Float4> p, IGenerator<Float4> v, IGenerator<Float4> a, IGenerator<double> t)
        {
            P = p;
            V = v;
            // A missing acceleration becomes the origin, so the path is linear.
            A = a ?? new VectorGeneratorConst(Float4.Origin);
            // A missing time reads property "t" from the context.
            T = t ?? new ScalarGeneratorRef(new PropertyId("t"));
        }

        public Float4 Generate(IGeneratorContext context)
        {
            // A null P or V contributes the origin.
            var pVal = P?.Generate(context) ?? Float4.Origin;
            var vVec = V?.Generate(context) ?? Float4.Origin;
            var aAcl = A?.Generate(context) ?? Float4.Origin;

            double T = this.T?.Generate(context) ?? 0;

            double T2 = T * T;

            // For one component, p=1, v=2, a=1 and t=3 give 1 + 6 + 9 = 16; a is not halved.
            return pVal + vVec * T + aAcl * T2;
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            // The P or V entries may be null.
            return new IGenerator[] { P, V, A, T };
        }

        public override string ToString()
        {
            return $"vectorQuadratic({P},{V},{A},{T})";
        }
    }
}

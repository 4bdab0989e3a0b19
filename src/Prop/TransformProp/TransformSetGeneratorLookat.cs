/*
 * Builds a look-at transform on every call from three Float4 generators, taking only the XYZ part
 * of each. Each call returns a new TransformComplete and sets only its start data.
 */
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.TransformProp
{
    public class TransformSetGeneratorLookat : IGenerator<TransformComplete>, ICompositeGenerator
    {
        public IGenerator<Float4> Eye { get; }
        public IGenerator<Float4> LookAt { get; }
        public IGenerator<Float4> NominalUp { get; }

        public TransformSetGeneratorLookat(IGenerator<Float4> eye, IGenerator<Float4> lookat, IGenerator<Float4> nominalUp)
        {
            Eye = eye;
            LookAt = lookat;
            NominalUp = nominalUp;
        }

        public TransformComplete Generate(IGeneratorContext context)
        {
            var t = new TransformComplete();
            t.startData = new TransformDataLookAt()
            {
                eye = (Eye?.Generate(context) ?? Float4.Origin).XYZ,
                lookAt = (LookAt?.Generate(context) ?? Float4.Origin).XYZ,
                nominalUp = (NominalUp?.Generate(context) ?? Float4.Ones).XYZ
            };
            return t;
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            // Null members are returned as well, in eye, target, up order.
            return new IGenerator[] { Eye, LookAt, NominalUp };
        }

        public override string ToString()
        {
            return $"transformLookat({Eye},{LookAt},{NominalUp})";
        }
    }
}

/*
 * Builds a transform whose start data is a scale, Euler rotation and translation set, with each
 * channel supplied by its own Float4 generator. TransformSetGeneratorSrt evaluates the channels on
 * every Generate call and uses fixed fallbacks for unassigned ones. Its factory links the
 * generator to the editor. ConstructDefault seeds constant channels from a current value,
 * Decompose exposes position, rotation and scale as editing models in that order, and Recompose
 * reads them back by the same indices.
 */
using System.Collections.Generic;
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.VectorProp;
using LiveVectorEditingMetadata = Velletra.Comm.Comm.LiveTypes.VectorEditingMetadata;

namespace Velletra.Comm.Prop.TransformProp
{
    public class TransformSetGeneratorSrt : IGenerator<TransformComplete>
    {
        public IGenerator<Float4> TransformPos { get; }
        public IGenerator<Float4> RotationEuler { get; }
        public IGenerator<Float4> Scale { get; }

        public TransformSetGeneratorSrt(IGenerator<Float4> transformPos, IGenerator<Float4> rotationEuler, IGenerator<Float4> scale)
        {
            this.TransformPos = transformPos;
            this.RotationEuler = rotationEuler;
            this.Scale = scale;
        }

        public TransformComplete Generate(IGeneratorContext context)
        {
            var ret = new TransformComplete();

            var res = new TransformDataSRT { };
            ret.startData = res;

            // Each null channel falls back to a default rather than throwing. Only the XYZ part of
            // each generated Float4 is stored.
            res.translation = TransformPos?.Generate(context).XYZ ?? Float4.Origin.XYZ;
            res.euler = RotationEuler?.Generate(context).XYZ ?? Float4.Origin.XYZ;
            res.scale = Scale?.Generate(context).XYZ ?? Float4.Ones.XYZ;

            return ret;
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            return new IGenerator[] { TransformPos, RotationEuler, Scale };
        }

        public override string ToString()
        {
            return $"transformSRT({TransformPos},{RotationEuler},{Scale})";
        }
    }

    public class TransformSetGeneratorSrtFactory : ICompositionGeneratorFactory<TransformComplete, TransformGeneratorMetadata>
    {
        public bool IsAssignableTo(TransformGeneratorMetadata usageMeta)
        {
            // Returns true for every usage, so SRT is offered for assignment everywhere.
            return true;
        }

        public IGenerator<TransformComplete> ConstructDefault(TransformComplete currentval)
        {
            // An existing SRT value is copied channel by channel, which keeps its Euler angles
            // exactly as authored instead of refactoring them from a matrix. Rotation gets a w of
            // 0, while position and scale get 1.
            if (currentval?.startData is TransformDataSRT srt)
            {
                return new TransformSetGeneratorSrt(
                    new VectorGeneratorConst(srt.translation.XYZ1),
                    new VectorGeneratorConst(srt.euler.XYZ0),
                    VectorGeneratorBuilder.VectorOrUniformGen(srt.scale.XYZ1));
            }

            // Any other stored form, or a null value, is resolved against an identity base into
            // one matrix, then factored into scale, Euler angles and the d translation.
            var sqt = BaseTransformResolver.ResolveIntoBaseMatrix(currentval, Matrix34.Identity);

            var scale = Matrix34.FactorScale(sqt);
            // The factored angles are multiplied by 180 over pi to turn radians into degrees; for
            // example 1.5707964 becomes 90.
            var euler = Matrix34.FactorXZY(sqt) * 180f / 3.1415927f;

            return new TransformSetGeneratorSrt(
                new VectorGeneratorConst(sqt.d.XYZ1),
                new VectorGeneratorConst(euler.XYZ0),
                VectorGeneratorBuilder.VectorOrUniformGen(scale.XYZ1));
        }

        public IGenerator<TransformComplete> Recompose(IGenerator<TransformComplete> original, TransformGeneratorMetadata srcmeta, IList<GeneratorEditingModel> constituents)
        {
            // Constituent indices 0, 1 and 2 must be Float4 vector models for position, rotation
            // and scale, as Decompose yields them; any other model type throws on the cast.
            var s = new TransformSetGeneratorSrt(((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[0]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[1]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[2]).Construct());
            return s;
        }

        public IGenerator<TransformComplete> Clone(IGenerator<TransformComplete> gen)
        {
            // Returns null for other generator types. The copy references the same channel
            // generators.
            if (!(gen is TransformSetGeneratorSrt set)) return null;

            return new TransformSetGeneratorSrt(set.TransformPos, set.RotationEuler, set.Scale);
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<TransformComplete> gen, TransformGeneratorMetadata srcmeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            // Yields nothing for other generator types. Here the rotation model is tagged as Euler
            // angles, unlike the SQT set's quaternion usage.
            if (!(gen is TransformSetGeneratorSrt set)) yield break;

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.TransformPos, new VectorGeneratorMetadata()
            {
                Name = "Position",
                Description = "",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Point
                }
            }, ctx, genFactories);
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.RotationEuler, new VectorGeneratorMetadata()
            {
                Name = "Rotation",
                Description = "",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Eulers
                }
            }, ctx, genFactories);
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.Scale, new VectorGeneratorMetadata()
            {
                Name = "Scale",
                Description = "",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Scale
                }
            }, ctx, genFactories);
        }

        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata()
        {
            Name = "SRT",
            Description = "Assign Scale, Euler Rotation, and Position channels"
        };
    }
}

/*
 * Builds a transform whose start data is a scale, quaternion and translation set, with each
 * channel supplied by its own Float4 generator. TransformSetGeneratorSqt evaluates the three
 * channels on every Generate call. Its factory connects that generator to the editor.
 * ConstructDefault seeds constant channels from an existing transform. Decompose yields one
 * editing model per channel in position, rotation, scale order, and Recompose rebuilds a generator
 * from models read at those same indices.
 */
using System.Collections.Generic;
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.ObjectStore.ObjProperty;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.JournalInterop;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.VectorProp;

namespace Velletra.Comm.Prop.TransformProp
{
    public class TransformSetGeneratorSqt : IGenerator<TransformComplete>
    {
        public IGenerator<Float4> TransformPos { get; }
        public IGenerator<Float4> RotationQuat { get; }
        public IGenerator<Float4> Scale { get; }

        public TransformSetGeneratorSqt(IGenerator<Float4> transformPos, IGenerator<Float4> rotationQuat, IGenerator<Float4> scale)
        {
            this.TransformPos = transformPos;
            this.RotationQuat = rotationQuat;
            this.Scale = scale;
        }

        public TransformComplete Generate(IGeneratorContext context)
        {
            var ret = new TransformComplete();

            var res = new TransformDataSQT();
            ret.startData = res;

            // A null channel generator falls back to a fixed default instead of throwing, so a
            // partly assigned set still produces data. Position and scale keep only XYZ, while
            // rotation keeps all four components.
            res.translation = TransformPos?.Generate(context).XYZ ?? Float4.Origin.XYZ;
            res.quat = RotationQuat?.Generate(context) ?? Float4.Origin;
            res.scale = Scale?.Generate(context).XYZ ?? Float4.Ones.XYZ;

            return ret;
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            // The array can hold null entries when a channel was left unassigned.
            return new IGenerator[] { TransformPos, RotationQuat, Scale };
        }

        public override string ToString()
        {
            return $"transformSQT({TransformPos},{RotationQuat},{Scale})";
        }
    }

    public class TransformSetGeneratorSqtFactory : ICompositionGeneratorFactory<TransformComplete, TransformGeneratorMetadata>
    {
        /// <summary>
        /// Returns true for every usage, so SQT is offered wherever a transform can be assigned.
        /// </summary>
        public bool IsAssignableTo(TransformGeneratorMetadata usageMeta)
        {
            return true;
        }

        public IGenerator<TransformComplete> ConstructDefault(TransformComplete currentval)
        {
            // The current value is first resolved against an identity base into one matrix, so any
            // stored form can be factored back into scale and rotation. The matrix's d member
            // supplies the position.
            var sqt = BaseTransformResolver.ResolveIntoBaseMatrix(currentval, Matrix34.Identity);

            var scale = Matrix34.FactorScale(sqt);
            var quaternion = Quaternion.FromMatrix(sqt);

            return new TransformSetGeneratorSqt(
                new VectorGeneratorConst(sqt.d.XYZ1),
                new VectorGeneratorConst(quaternion.X, quaternion.Y, quaternion.Z, quaternion.W),
                VectorGeneratorBuilder.VectorOrUniformGen(scale.XYZ1));
        }

        public IGenerator<TransformComplete> Recompose(IGenerator<TransformComplete> original, TransformGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            // Indices 0, 1 and 2 must be Float4 vector models for position, rotation and scale,
            // matching Decompose; any other model type throws on the casts.
            return new TransformSetGeneratorSqt(((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[0]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[1]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[2]).Construct());
        }

        public IGenerator<TransformComplete> Clone(IGenerator<TransformComplete> gen)
        {
            // Returns null for any other generator type. The copy shares the same channel
            // generator instances rather than cloning them.
            if (!(gen is TransformSetGeneratorSqt set)) return null;

            return new TransformSetGeneratorSqt(set.TransformPos, set.RotationQuat, set.Scale);
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<TransformComplete> gen, TransformGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            // Yields nothing for other generator types. The three models below are produced
            // lazily, in the index order Recompose reads.
            if (!(gen is TransformSetGeneratorSqt set)) yield break;

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.TransformPos, new VectorGeneratorMetadata()
            {
                Name = "Position",
                Description = "",
                Edit = new VectorEditingMetadata()
                {
                    Usage = VectorEditingMetadata.Types.VectorInterpretationEnum.Point
                }
            }, ctx, genFactories);
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.RotationQuat, new VectorGeneratorMetadata()
            {
                Name = "Rotation",
                Description = "",
                Edit = new VectorEditingMetadata()
                {
                    Usage = VectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion
                }
            }, ctx, genFactories);
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.Scale, new VectorGeneratorMetadata()
            {
                Name = "Scale",
                Description = "",
                Edit = new VectorEditingMetadata()
                {
                    Usage = VectorEditingMetadata.Types.VectorInterpretationEnum.Scale
                }
            }, ctx, genFactories);
        }

        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata()
        {
            Name = "SQT",
            Description = "Assign Scale, Quaternion Rotation, and Position channels"
        };
    }
}

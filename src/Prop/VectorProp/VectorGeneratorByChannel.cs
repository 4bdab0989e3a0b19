/*
 * VectorGeneratorByChannel builds a Float4 by running four separate scalar generators, one for
 * each of X, Y, Z and W. Its factory turns such a generator into per-channel scalar editing models
 * in Decompose, and Recompose builds a new generator from those edited models. The usage's channel
 * count decides how many channels are exposed, and Recompose reads constituents in the same X, Y,
 * Z, W order that Decompose yields them. Channels beyond the count keep the original's generator
 * or fall back to a constant.
 */
using System.Collections.Generic;

using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.VectorProp
{
    public class VectorGeneratorByChannel : IGenerator<Float4>, ICompositeGenerator
    {
        public IGenerator<double> X { get; }
        public IGenerator<double> Y { get; }
        public IGenerator<double> Z { get; }
        public IGenerator<double> W { get; }
    
        public VectorGeneratorByChannel(IGenerator<double> x, IGenerator<double> y, IGenerator<double> z, IGenerator<double> w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }
    
        /// <summary>
        /// A null channel generator counts as 0. Each double result is narrowed to float, so X =
        /// 1.5, Y = null gives (1.5f, 0f, …).
        /// </summary>
        public Float4 Generate(IGeneratorContext context)
        {
            var x = X?.Generate(context) ?? 0;
            var y = Y?.Generate(context) ?? 0;
            var z = Z?.Generate(context) ?? 0;
            var w = W?.Generate(context) ?? 0;
    
            return new Float4((float)x, (float)y, (float)z, (float)w);
        }
    
        /// <summary>
        /// The array holds all four channel generators in order, including any that are null,
        /// whatever the channel count.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            return new IGenerator[]
            {
                X,
                Y,
                Z,
                W
            };
        }
    
        public override string ToString()
        {
            return $"vectorByChannel({X},{Y},{Z},{W})";
        }
    }
    
    public class VectorGeneratorByChannelFactory : ICompositionGeneratorFactory<Float4, VectorGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata()
        {
            Name = "By Channel",
            Description = "Assign X,Y,Z channels individually"
        };

        /// <summary>
        /// Every vector usage accepts this generator, whatever its channel count.
        /// </summary>
        public bool IsAssignableTo(VectorGeneratorMetadata usageMeta)
        {
            return true;
        }

        /// <summary>
        /// Each channel starts as a constant equal to the matching component of currentval, so the
        /// new generator reproduces that value until it is edited.
        /// </summary>
        public IGenerator<Float4> ConstructDefault(Float4 currentval)
        {
            return new VectorGeneratorByChannel(
                new ScalarGeneratorConst(currentval.x),
                new ScalarGeneratorConst(currentval.y),
                new ScalarGeneratorConst(currentval.z),
                new ScalarGeneratorConst(currentval.w));
        }

        public IGenerator<Float4> Recompose(IGenerator<Float4> original, VectorGeneratorMetadata srcmeta, IList<GeneratorEditingModel> constituents)
        {
            var src = original as VectorGeneratorByChannel;
            // Without metadata or editing info, all four channels are treated as edited. For
            // example, with a count of 2, X and Y come from constituents[0] and [1], while Z and W
            // are taken from the original.
            var channels = srcmeta?.Edit?.Usage.GetChannelCount() ?? 4;

            // Constituent i must be a scalar editing model for channel i, in the order Decompose
            // yields them.
            var xGen = channels > 0
                ? ((constituents[0] as GeneratorEditingModel<double, ScalarGeneratorMetadata>)).Construct()
                : (src?.X ?? new ScalarGeneratorConst(0));

            var yGen = channels > 1
                ? ((constituents[1] as GeneratorEditingModel<double, ScalarGeneratorMetadata>)).Construct()
                : (src?.Y ?? new ScalarGeneratorConst(0));

            var zGen = channels > 2
                ? ((constituents[2] as GeneratorEditingModel<double, ScalarGeneratorMetadata>)).Construct()
                : (src?.Z ?? new ScalarGeneratorConst(0));

            // If there is no original, a hidden W falls back to 1 rather than 0. For example, a
            // 3-channel edit of a fresh generator ends with W = 1.
            var wGen = channels > 3
                ? ((constituents[3] as GeneratorEditingModel<double, ScalarGeneratorMetadata>)).Construct()
                : (src?.W ?? new ScalarGeneratorConst(1));

            return new VectorGeneratorByChannel(xGen, yGen, zGen, wGen);
        }

        /// <summary>
        /// The new generator shares the same channel generator instances as gen; it returns null if
        /// gen is another generator type.
        /// </summary>
        public IGenerator<Float4> Clone(IGenerator<Float4> gen)
        {
            var srcGen = gen as VectorGeneratorByChannel;
            if (srcGen == null) return null;

            return new VectorGeneratorByChannel(
                srcGen.X,
                srcGen.Y,
                srcGen.Z,
                srcGen.W
            );
        }

        /// <summary>
        /// Yields lazily, one model per exposed channel, stopping at the channel count. A generator
        /// of another type yields nothing.
        /// </summary>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<Float4> gen, VectorGeneratorMetadata srcmeta, IGeneratorContext ctx,
            GeneratorFactorySet genFactories)
        {
            var src = gen as VectorGeneratorByChannel;
            if (src == null) yield break;

            var channels = srcmeta?.Edit?.Usage.GetChannelCount() ?? 4;

            // Names are indexed by channel position, so the list needs at least as many entries as
            // the channel count.
            var channelNames = srcmeta?.Edit?.Usage.GetChannelNames() ?? VectorMetadataExtensions.DefaultChannelNames;

            // One metadata instance is shared by all the channel models.
            var scalarMeta = new ScalarEditingMetadata(); // no need to expose usage
            
            if (channels > 0)
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(src.X,
                    new ScalarGeneratorMetadata()
                    {
                        Name = channelNames[0],
                        Description = "",
                        Edit = scalarMeta
                    },
                    ctx, genFactories);

            if (channels > 1)
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(src.Y,
                    new ScalarGeneratorMetadata()
                    {
                        Name = channelNames[1],
                        Description = "",
                        Edit = scalarMeta
                    },
                    ctx, genFactories);

            if (channels > 2)
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(src.Z,
                    new ScalarGeneratorMetadata()
                    {
                        Name = channelNames[2],
                        Description = "",
                        Edit = scalarMeta
                    },
                    ctx, genFactories);

            if (channels > 3)
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(src.W,
                    new ScalarGeneratorMetadata()
                    {
                        Name = channelNames[3],
                        Description = "",
                        Edit = scalarMeta
                    },
                    ctx, genFactories);
        }
    }
}

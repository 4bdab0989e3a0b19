/*
 * Converts custom composite generators to and from their wire messages. ToSubGenEntry reads the
 * oneof case of an incoming sub-generator, then pairs the generator built by that kind's converter
 * with metadata from FromPb. CustomToPb goes the other way: it keeps the function id and maps each
 * scripted sub-generator through CustomSubGenToPb, which picks the oneof field from the
 * generator's produced type. Both directions cover the same eight kinds (scalar, string, link,
 * vector, color, boolean, JSON, transform) and throw NotImplementedException for anything else, so
 * adding a kind needs a case in each.
 */
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;
using System;
using System.Linq;
using ScalarGeneratorMetadata = Velletra.Comm.Prop.ScalarProp.ScalarGeneratorMetadata;
using StringGeneratorMetadata = Velletra.Comm.Prop.StringProp.StringGeneratorMetadata;
using LinkGeneratorMetadata = Velletra.Comm.Prop.LinkProp.LinkGeneratorMetadata;
using VectorGeneratorMetadata = Velletra.Comm.Prop.VectorProp.VectorGeneratorMetadata;
using ColorGeneratorMetadata = Velletra.Comm.Prop.ColorProp.ColorGeneratorMetadata;
using BooleanGeneratorMetadata = Velletra.Comm.Prop.BoolProp.BooleanGeneratorMetadata;
using JsonGeneratorMetadata = Velletra.Comm.Prop.JsonProp.JsonGeneratorMetadata;
using TransformGeneratorMetadata = Velletra.Comm.Prop.TransformProp.TransformGeneratorMetadata;

namespace Velletra.Comm.Prop.CustomGen
{
    public static class CustomCompositeGeneratorExtensions
    {
        /// <summary>
        /// Exactly one field of the message is read, chosen by its oneof case, so the other
        /// sub-message fields are ignored.
        /// </summary>
        public static CustomGeneratorSubGenEntry ToSubGenEntry(this Comm.LiveTypes.CustomGeneratorSubGen sg)
        {
            switch (sg.SubGenTypeCase)
            {
                case CustomGeneratorSubGen.SubGenTypeOneofCase.Scalar:
                    // Each case builds the generator with that kind's converter and the metadata
                    // with FromPb on the same sub-message, keeping the two paired in one entry.
                    return new CustomGeneratorSubGenEntry { generator = ScalarPropertyConverter.ToGenerator(sg.Scalar.Generator), meta = sg.Scalar.Meta.FromPb() };
                case CustomGeneratorSubGen.SubGenTypeOneofCase.String:
                    return new CustomGeneratorSubGenEntry { generator = StringPropertyConverter.ToGenerator(sg.String.Generator), meta = sg.String.Meta.FromPb() };
                case CustomGeneratorSubGen.SubGenTypeOneofCase.Link:
                    return new CustomGeneratorSubGenEntry { generator = LinkPropertyConverter.ToGenerator(sg.Link.Generator), meta = sg.Link.Meta.FromPb() };
                case CustomGeneratorSubGen.SubGenTypeOneofCase.Vector:
                    return new CustomGeneratorSubGenEntry { generator = VectorPropertyConverter.ToGenerator(sg.Vector.Generator), meta = sg.Vector.Meta.FromPb() };
                case CustomGeneratorSubGen.SubGenTypeOneofCase.Color:
                    return new CustomGeneratorSubGenEntry { generator = ColorPropertyConverter.ToGenerator(sg.Color.Generator), meta = sg.Color.Meta.FromPb() };
                case CustomGeneratorSubGen.SubGenTypeOneofCase.Boolean:
                    return new CustomGeneratorSubGenEntry { generator = BooleanPropertyConverter.ToGenerator(sg.Boolean.Generator), meta = sg.Boolean.Meta.FromPb() };
                case CustomGeneratorSubGen.SubGenTypeOneofCase.Json:
                    return new CustomGeneratorSubGenEntry { generator = JsonPropertyConverter.ToGenerator(sg.Json.Generator), meta = sg.Json.Meta.FromPb() };
                case CustomGeneratorSubGen.SubGenTypeOneofCase.Transform:
                    // Transform is the one kind converted through TransformSetGeneratorTranslator
                    // rather than a PropertyConverter.
                    return new CustomGeneratorSubGenEntry { generator = TransformSetGeneratorTranslator.ToGenerator(sg.Transform.Generator), meta = sg.Transform.Meta.FromPb() };
            }

            // Reached for any case the switch does not list, including a message whose oneof has
            // no case set.
            throw new NotImplementedException("Property Types ("+nameof(CustomCompositeGeneratorExtensions)+"::ToSubGenEntry");
        }


        /// <summary>
        /// CustomId takes the composite's CustomFunctionId, so the function can be found again when
        /// the message is read. The collection initializer adds the projected sub-generators to the
        /// repeated SubGens field in ScriptedSubGens order. The same mappingFn is passed to every
        /// sub-generator's ToPb.
        /// </summary>
        public static CustomGeneratorValue CustomToPb<T, TMeta>(this CustomCompositeGenerator<T, TMeta> cc, Func<IGenerator, IGenerator> mappingFn)
        {
            return new CustomGeneratorValue
            {
                CustomId = cc.CustomFunctionId,
                SubGens = { cc.ScriptedSubGens.Select(ss => CustomSubGenToPb(ss, mappingFn)) }
            };
        }

        /// <summary>
        /// Matches on the generator's runtime interface, trying the cases top to bottom, so a
        /// generator implementing several IGenerator types lands in the first listed. The metadata
        /// is cast with as, so metadata of another class arrives at ToPb as null.
        /// </summary>
        public static CustomGeneratorSubGen CustomSubGenToPb(this CustomGeneratorSubGenEntry e, Func<IGenerator, IGenerator> mappingFn)
        {
            switch (e.generator)
            {
                case IGenerator<double> generator:
                    return new CustomGeneratorSubGen
                    {
                        Scalar = new CustomGeneratorSubGenScalar
                        {
                            Generator = generator.ToPb(mappingFn),
                            Meta = (e.meta as ScalarGeneratorMetadata).ToPb()
                        }
                    };
                case IGenerator<string> generator:
                    return new CustomGeneratorSubGen
                    {
                        String = new CustomGeneratorSubGenString
                        {
                            Generator = generator.ToPb(mappingFn),
                            Meta = (e.meta as StringGeneratorMetadata).ToPb()
                        }
                    };
                case IGenerator<PropertyId> generator:
                    return new CustomGeneratorSubGen
                    {
                        Link = new CustomGeneratorSubGenLink
                        {
                            Generator = generator.ToPb(mappingFn),
                            Meta = (e.meta as LinkGeneratorMetadata).ToPb()
                        }
                    };
                case IGenerator<Base.Math.Float4> generator:
                    return new CustomGeneratorSubGen
                    {
                        Vector = new CustomGeneratorSubGenVector
                        {
                            Generator = generator.ToPb(mappingFn),
                            Meta = (e.meta as VectorGeneratorMetadata).ToPb()
                        }
                    };
                case IGenerator<Base.Math.Color4F> generator:
                    return new CustomGeneratorSubGen
                    {
                        Color = new CustomGeneratorSubGenColor
                        {
                            Generator = generator.ToPb(mappingFn),
                            Meta = (e.meta as ColorGeneratorMetadata).ToPb()
                        }
                    };
                case IGenerator<bool> generator:
                    return new CustomGeneratorSubGen
                    {
                        Boolean = new CustomGeneratorSubGenBoolean
                        {
                            Generator = generator.ToPb(mappingFn),
                            Meta = (e.meta as BooleanGeneratorMetadata).ToPb()
                        }
                    };
                // JSON sub-generators are recognised by producing System.Text.Json's JsonObject.
                case IGenerator<System.Text.Json.Nodes.JsonObject> generator:
                    return new CustomGeneratorSubGen
                    {
                        Json = new CustomGeneratorSubGenJson
                        {
                            Generator = generator.ToPb(mappingFn),
                            Meta = (e.meta as JsonGeneratorMetadata).ToPb()
                        }
                    };
                case IGenerator<TransformComplete> generator:
                    return new CustomGeneratorSubGen
                    {
                        Transform = new CustomGeneratorSubGenTransform
                        {
                            Generator = generator.ToPb(mappingFn),
                            Meta = (e.meta as TransformGeneratorMetadata).ToPb()
                        }
                    };
            }

            // Reached when the generator implements none of the eight listed types or is null,
            // since a type pattern never matches null.
            throw new NotImplementedException("Property Types ("+nameof(CustomCompositeGeneratorExtensions)+"::CustomSubGenToPb");
        }
    }
}

/*
 * Converts transform descriptions between protobuf TransformSet messages, which pick one variant
 * through the SetTypeCase oneof, and generator objects that produce TransformComplete values.
 * ToGenerator branches on the oneof case and builds the matching generator, turning each nested
 * message into a child generator through the other ToGenerator extensions. ToPb does the reverse
 * by testing the generator's runtime type, and it passes an optional mapping function down into
 * every nested conversion. ToConstGenerator wraps an already computed TransformComplete in
 * constant vector generators. The methods are static and share no state.
 */
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.VectorProp;
using Velletra.Comm.Prop.CustomGen;

using Velletra.Base.Math;
using System;
using System.Linq;

//
// THIS FILE IS GENERATED! PLEASE DO NOT MODIFY YOUR CHANGES WILL BE LOST
//

namespace Velletra.Comm.Prop.TransformProp
{
	public static class TransformSetGeneratorTranslator
    {
        /// <summary>
        /// Returns null both for a null message and for a message whose oneof is unset. Nested
        /// fields read with ?. turn into null child generators when they are absent, so the
        /// generator constructors receive nulls for missing parts rather than this method throwing.
        /// </summary>
        public static IGenerator<TransformComplete> ToGenerator(this TransformSet v)
        {
            if (v == null) return null;

            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.None) return null;

            // The reference is stored in the message as a plain value and is wrapped in a
            // PropertyId for the generator.
            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.Ref)
                return new TransformSetGeneratorRef(new PropertyId(v.Ref));

            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.Srt)
                return new TransformSetGeneratorSrt(
                    v.Srt.TransformPos?.ToGenerator(),
                    v.Srt.RotationEuler?.ToGenerator(),
                    v.Srt.Scale?.ToGenerator()
                    );

            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.Sqt)
                return new TransformSetGeneratorSqt(
                    v.Sqt.TransformPos?.ToGenerator(),
                    v.Sqt.RotationQuat?.ToGenerator(),
                    v.Sqt.Scale?.ToGenerator()
                    );

            // The message field Up becomes the third constructor argument, which ToPb later reads
            // back as NominalUp.
            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.Look)
                return new TransformSetGeneratorLookat(
                    v.Look.Eye?.ToGenerator(),
                    v.Look.LookAt?.ToGenerator(),
                    v.Look.Up?.ToGenerator()
                    );

            // The expression text is handed to the expression generator unchanged, and ToPb reads
            // it back from JsFunction.
            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.Expr)
                return new Prop.ExpressionEval.TransformSetGeneratorExpression(v.Expr);
            
            // UseSource and UseDefault carry no data, so only the selected case matters.
            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.UseSource)
                return new TransformSetGeneratorUseSource();

            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.UseDefault)
                return new TransformSetGeneratorUseDefault();

            // The From and To endpoints are built directly as SRT generators from their
            // sub-messages, T becomes the interpolation parameter generator, and By is passed
            // through as it stands.
            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.InterpSrt)
                return new TransformSetGeneratorSrtInterpolator(
                    v.InterpSrt.T?.ToGenerator(),
                    new TransformSetGeneratorSrt(
                        v.InterpSrt.From.TransformPos?.ToGenerator(),
                        v.InterpSrt.From.RotationEuler?.ToGenerator(),
                        v.InterpSrt.From.Scale?.ToGenerator()
                        ),
                    new TransformSetGeneratorSrt(
                        v.InterpSrt.To.TransformPos?.ToGenerator(),
                        v.InterpSrt.To.RotationEuler?.ToGenerator(),
                        v.InterpSrt.To.Scale?.ToGenerator()
                        ),
                    v.InterpSrt.By
                    );

            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.InterpSqt)
                return new TransformSetGeneratorSqtInterpolator(
                    v.InterpSqt.T?.ToGenerator(),
                    new TransformSetGeneratorSqt(
                        v.InterpSqt.From.TransformPos?.ToGenerator(),
                        v.InterpSqt.From.RotationQuat?.ToGenerator(),
                        v.InterpSqt.From.Scale?.ToGenerator()
                        ),
                    new TransformSetGeneratorSqt(
                        v.InterpSqt.To.TransformPos?.ToGenerator(),
                        v.InterpSqt.To.RotationQuat?.ToGenerator(),
                        v.InterpSqt.To.Scale?.ToGenerator()
                        ),
                    v.InterpSqt.By
                    );

            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.InterpLook)
                return new TransformSetGeneratorLookatInterpolator(
                    v.InterpLook.T?.ToGenerator(),
                    new TransformSetGeneratorLookat(
                        v.InterpLook.From.Eye?.ToGenerator(),
                        v.InterpLook.From.LookAt?.ToGenerator(),
                        v.InterpLook.From.Up?.ToGenerator()
                        ),
                    new TransformSetGeneratorLookat(
                        v.InterpLook.To.Eye?.ToGenerator(),
                        v.InterpLook.To.LookAt?.ToGenerator(),
                        v.InterpLook.To.Up?.ToGenerator()
                        ),
                    v.InterpLook.By
                    );

            // Each sub-generator message is converted by ToSubGenEntry and given to the composite
            // generator together with the custom id.
            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.Custom)
                return new CustomCompositeGenerator<TransformComplete, TransformGeneratorMetadata>(v.Custom.CustomId,
                    v.Custom.SubGens.Select(sg => sg.ToSubGenEntry()));

            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.Conditional)
                return new TransformSetGeneratorConditional(
                    v.Conditional.Condition.ToGenerator(),
                    v.Conditional.TrueValue.ToGenerator(),
                    v.Conditional.FalseValue.ToGenerator()
                );
            
            // Two fields fall back to defaults when absent. A missing T becomes a reference to the
            // property named "t", and a missing TimeToHalf becomes the constant 0.5. For example,
            // a message holding only To and Start yields an approach generator that reads "t" and
            // has a half time of 0.5.
            if (v.SetTypeCase == TransformSet.SetTypeOneofCase.Approach)
                return new TransformSetGeneratorApproach(
                    v.Approach.T?.ToGenerator() ?? new ScalarGeneratorRef(new PropertyId("t")),
                    v.Approach.To.ToGenerator(),
                    v.Approach.TimeToHalf?.ToGenerator() ?? new ScalarGeneratorConst(0.5),
                    v.Approach.Start.ToGenerator()
                );

            // Reached only for an oneof case that none of the branches above handle, so adding a
            // case to the message without a branch here fails at conversion time.
            throw new NotImplementedException($"TransformPropertyGenerator: missing case '{v.SetTypeCase}'");
        }

        /// <summary>
        /// When mappingFn is given, it may replace a generator before it is serialized. It is
        /// applied first to insg and then, through the nested ToPb calls, to every child generator.
        /// </summary>
        public static TransformSet ToPb(this IGenerator<TransformComplete> insg,
            Func<IGenerator, IGenerator> mappingFn = default)
        {
            // If mappingFn returns null, or is not supplied, the original generator is kept. Any
            // non-null result replaces it entirely, and the type tests below run on that
            // replacement.
            var g = mappingFn?.Invoke(insg) ?? insg;

            // A reference generator with a null Ref still produces the Ref case, using an empty
            // PropertyIdentifier, so the oneof is never left unset here.
            if (g is TransformSetGeneratorRef r)
                return new TransformSet()
                {
                    Ref = r.Ref?.ToPb() ?? new PropertyIdentifier()
                };

            if (g is Prop.ExpressionEval.TransformSetGeneratorExpression jg)
                return new TransformSet()
                {
                    Expr = jg.JsFunction
                };

            if (g is TransformSetGeneratorSrt srt)
                return new TransformSet()
                {
                    Srt = new TransformSetSRT()
                    {
                        TransformPos = srt.TransformPos?.ToPb(mappingFn),
                        RotationEuler = srt.RotationEuler?.ToPb(mappingFn),
                        Scale = srt.Scale?.ToPb(mappingFn)
                    }
                };

            if (g is TransformSetGeneratorSqt sqt)
                return new TransformSet()
                {
                    Sqt = new TransformSetSQT()
                    {
                        TransformPos = sqt.TransformPos?.ToPb(mappingFn),
                        RotationQuat = sqt.RotationQuat?.ToPb(mappingFn),
                        Scale = sqt.Scale?.ToPb(mappingFn)
                    }
                };

            // NominalUp is written to the Up field, matching the field that ToGenerator reads for
            // the third lookat argument.
            if (g is TransformSetGeneratorLookat look)
                return new TransformSet()
                {
                    Look = new TransformSetLookAt()
                    {
                        Eye = look.Eye?.ToPb(mappingFn),
                        Up = look.NominalUp?.ToPb(mappingFn),
                        LookAt = look.LookAt?.ToPb(mappingFn)
                    }
                };

            // Setting the bool is what selects the oneof case, because the case holds no other
            // data.
            if (g is TransformSetGeneratorUseSource)
                return new TransformSet()
                {
                    UseSource = true
                };

            if (g is TransformSetGeneratorUseDefault)
                return new TransformSet()
                {
                    UseDefault = true
                };
            
            // Serialization of the custom id and sub-generators is delegated to CustomToPb, which
            // also receives mappingFn.
            if (g is CustomCompositeGenerator<TransformComplete, TransformGeneratorMetadata> customg)
                return new TransformSet()
                {
                    Custom = customg.CustomToPb(mappingFn)
                };

            // Only TrueValue and FalseValue use ?., so they are left unset when null.
            if (g is TransformSetGeneratorConditional cgen)
            {
                return new TransformSet()
                {
                    Conditional = new TransformSetConditional()
                    { 
                        Condition = cgen.Condition.ToPb(mappingFn),
                        TrueValue = cgen.TrueValue?.ToPb(mappingFn),
                        FalseValue = cgen.FalseValue?.ToPb(mappingFn)
                    }
                };
            }

            // Each endpoint goes through the full ToPb, and then only its Srt sub-message is kept.
            // If mappingFn turns an endpoint into a generator of another kind, that endpoint
            // serializes to a different oneof case, ?.Srt yields null, and From or To ends up
            // unset.
            if (g is TransformSetGeneratorSrtInterpolator srtinterp)
            {
                return new TransformSet()
                {
                    InterpSrt = new TransformSetInterpolatorSRT()
                    {
                        By = srtinterp.By,
                        T = srtinterp.TSource?.ToPb(mappingFn),
                        From = srtinterp.From?.ToPb(mappingFn)?.Srt,
                        To = srtinterp.To?.ToPb(mappingFn)?.Srt
                    }
                };
            }

            // The endpoints follow the same pattern as the SRT interpolator, but keep the Sqt
            // sub-message.
            if (g is TransformSetGeneratorSqtInterpolator sqtinterp)
            {
                return new TransformSet()
                {
                    InterpSqt = new TransformSetInterpolatorSQT()
                    {
                        By = sqtinterp.By,
                        T = sqtinterp.TSource?.ToPb(mappingFn),
                        From = sqtinterp.From?.ToPb(mappingFn)?.Sqt,
                        To = sqtinterp.To?.ToPb(mappingFn)?.Sqt
                    }
                };
            }

            // The endpoints follow the same pattern again, this time keeping the Look sub-message.
            if (g is TransformSetGeneratorLookatInterpolator lookinterp)
            {
                return new TransformSet()
                {
                    InterpLook = new TransformSetInterpolatorLookAt()
                    {
                        By = lookinterp.By,
                        T = lookinterp.TSource?.ToPb(mappingFn),
                        From = lookinterp.From?.ToPb(mappingFn)?.Look,
                        To = lookinterp.To?.ToPb(mappingFn)?.Look
                    }
                };
            }

            // All four fields are written from the generator. So defaults filled in by
            // ToGenerator, the "t" reference and the 0.5 constant, become explicit fields after a
            // round trip.
            if (g is TransformSetGeneratorApproach approach)
            {
                return new TransformSet()
                {
                    Approach = new TransformSetApproach()
                    {
                        T = approach.TSource?.ToPb(mappingFn),
                        To = approach.To?.ToPb(mappingFn),
                        TimeToHalf = approach.TimeToHalf?.ToPb(mappingFn),
                        Start = approach.Start?.ToPb(mappingFn)
                    }
                };
            }
            
            // A null generator fails every is test above, so it arrives here and maps to a null
            // message. When mappingFn is supplied, it is still invoked first with the null
            // argument.
            if (g is null)
                return null;

            // Any generator type not matched above ends the conversion with an exception that
            // names the generator.
            throw new NotImplementedException($"Unimplemented TransformSetGenerator type in ToPb {g}.");
        }

        /// <summary>
        /// Rebuilds a generator that always yields the given transform, keeping the representation
        /// that startData uses (SRT, SQT or look-at).
        /// </summary>
        public static IGenerator<TransformComplete> ToConstGenerator(this TransformComplete v)
        {
            // A null v gives a null switch value, and null matches none of the type patterns, so
            // both a null transform and a null or unrecognized startData fall to the default case.
            switch (v?.startData){
                case TransformDataSRT srt:
                    return new TransformSetGeneratorSrt(
                        new VectorGeneratorConst(srt.translation.XYZ1),
                        new VectorGeneratorConst(srt.euler.XYZ0),
                        new VectorGeneratorConst(srt.scale.XYZ1)
                    );
                case TransformDataSQT sqt:
                    // The quaternion is passed to the constant generator as it is, while
                    // translation and scale use their XYZ1 forms, following the same shape that
                    // TransformSetGeneratorSrt receives above.
                    return new TransformSetGeneratorSqt(
                        new VectorGeneratorConst(sqt.translation.XYZ1),
                        new VectorGeneratorConst(sqt.quat),
                        new VectorGeneratorConst(sqt.scale.XYZ1)
                    );
                case TransformDataLookAt look:
                    return new TransformSetGeneratorLookat(
                        new VectorGeneratorConst(look.eye.XYZ1),
                        new VectorGeneratorConst(look.lookAt.XYZ1),
                        new VectorGeneratorConst(look.nominalUp.XYZ0)
                    );
                // UseDefault is returned in place of a constant when no transform data of a known
                // type is present.
                default:
                    return new TransformSetGeneratorUseDefault();
            }
        }
    }
}

/*
 * Defines generators that, given an IGeneratorContext, evaluate their sub-generators and package
 * the results as rotation-related ITransformUpdate values, and translates between generators and
 * TransformUpdate messages. ToGenerator picks a generator class from the message's UpdateTypeCase
 * and converts each field with its own ToGenerator; ToPb goes the other way, testing the
 * generator's runtime type and converting each sub-generator back. The generator classes hold only
 * the get-only sub-generators set at construction, so Generate can be called repeatedly with
 * different contexts. FetchSubGenerators returns the same sub-generators that Generate evaluates,
 * letting a caller walk the generator tree.
 */
using System.Collections.Generic;
using Velletra.Comm.Comm.LiveTypes;
using Float4 = Velletra.Base.Math.Float4;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ExpressionEval;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.VectorProp;
using Velletra.Base.Math;

namespace Velletra.Comm.Prop.TransformProp
{
    /// <summary>
    /// Produces a TransformUpdateRotateQuat whose quat is the wrapped Float4 generator's output for
    /// the given context.
    /// </summary>
    public class TransformUpdateGeneratorRotateQuat : IGenerator<ITransformUpdate>
    {
        public IGenerator<Float4> RotateQuat { get; }
        public TransformUpdateGeneratorRotateQuat(IGenerator<Float4> rotateQuat) 
        { 
            this.RotateQuat = rotateQuat;
        }
        /// <summary>
        /// A null RotateQuat yields Float4.Origin instead of a null reference exception.
        /// </summary>
        public ITransformUpdate Generate(IGeneratorContext context)
        {
            return new TransformUpdateRotateQuat()
            {
                quat = RotateQuat?.Generate(context) ?? Float4.Origin
            };
        }
        /// <summary>
        /// The array holds a null entry when RotateQuat is null, so code walking sub-generators
        /// must allow for that.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        => new[] { RotateQuat };
        /// <summary>
        /// Sub-generators render through their own ToString, so a generator tree prints as a nested
        /// call expression.
        /// </summary>
        public override string ToString() => $"transformRotateQuat({RotateQuat})";
    }

    public class TransformUpdateGeneratorRotateToLookAt : IGenerator<ITransformUpdate>
    {
        public IGenerator<double> PercentToMove { get; }
        public IGenerator<Float4> ToFacePt { get; }
        public TransformUpdateGeneratorRotateToLookAt(IGenerator<Float4> toFacePt, IGenerator<double> percentToMove) 
        {
            this.PercentToMove = percentToMove;
            this.ToFacePt= toFacePt;
        }
        /// <summary>
        /// A missing percentage defaults to 1 and a missing point to Float4.Origin; only the XYZ
        /// part of the generated Float4 is kept, so its fourth component is dropped.
        /// </summary>
        public ITransformUpdate Generate(IGeneratorContext context)
        {
            return new TransformUpdateLookAt()
            {
                percentageToMove = PercentToMove?.Generate(context) ?? 1,
                rotateToFacePt = (ToFacePt?.Generate(context) ?? Float4.Origin).XYZ
            };
        }
        /// <summary>
        /// The order is ToFacePt then PercentToMove, the same as the constructor arguments; either
        /// entry may be null.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        => new IGenerator[] { ToFacePt, PercentToMove };
        public override string ToString() => $"transformToLookAt({ToFacePt},{PercentToMove})";
    }

    public class TransformUpdateGeneratorRotateToEuler : IGenerator<ITransformUpdate>
    {
        public IGenerator<double> PercentToMove { get; }
        public IGenerator<Float4> ToEuler { get; }
        public TransformUpdateGeneratorRotateToEuler(IGenerator<Float4> toEuler, IGenerator<double> percentToMove) 
        {
            this.PercentToMove = percentToMove;
            this.ToEuler = toEuler;
        }
        /// <summary>
        /// Defaults match the look-at generator: percentage 1 and Float4.Origin, with the fourth
        /// component dropped through XYZ.
        /// </summary>
        public ITransformUpdate Generate(IGeneratorContext context)
        {
            var update = new TransformUpdateToEuler()
            {
                percentageToMove = PercentToMove?.Generate(context) ?? 1,
                rotateToEuler = (ToEuler?.Generate(context) ?? Float4.Origin).XYZ
            };
            return update;
        }
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        => new IGenerator[] { ToEuler, PercentToMove };
        public override string ToString() => $"transformToEuler({ToEuler},{PercentToMove})";
    }

    public class TransformUpdateGeneratorRotateToQuat : IGenerator<ITransformUpdate>
    {
        public IGenerator<double> PercentToMove { get; }
        public IGenerator<Float4> ToQuat { get; }
        public TransformUpdateGeneratorRotateToQuat(IGenerator<Float4> toQuat, IGenerator<double> percentToMove) 
        {
            this.PercentToMove = percentToMove;
            this.ToQuat = toQuat;
        }
        /// <summary>
        /// Unlike the euler and look-at generators, the full four-component value is passed on as
        /// rotateToQuat.
        /// </summary>
        public ITransformUpdate Generate(IGeneratorContext context)
        {
            return new TransformUpdateToQuat()
            {
                percentageToMove = PercentToMove?.Generate(context) ?? 1,
                rotateToQuat = ToQuat?.Generate(context) ?? Float4.Origin
            };
        }
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        => new IGenerator[] { ToQuat, PercentToMove };
        public override string ToString() => $"transformToQuat({ToQuat},{PercentToMove})";
    }

    public static class TransformUpdateGeneratorTranslator
    {
        /// <summary>
        /// A null message gives a null generator; otherwise the single case reported by
        /// UpdateTypeCase chooses the generator, and that case's fields are each converted with
        /// their own ToGenerator.
        /// </summary>
        public static IGenerator<ITransformUpdate> ToGenerator(this TransformUpdate v)
        {
            if (v == null) return null;

            if (v.UpdateTypeCase == TransformUpdate.UpdateTypeOneofCase.AddTranslation)
                return new TransformUpdateGeneratorShift(v.AddTranslation.OffsetPosition.ToGenerator());
            if (v.UpdateTypeCase == TransformUpdate.UpdateTypeOneofCase.AddEulerRotation)
                return new TransformUpdateGeneratorRotateEuler(v.AddEulerRotation.OffsetRotationEuler.ToGenerator());
            if (v.UpdateTypeCase == TransformUpdate.UpdateTypeOneofCase.AddQuatRotation)
                return new TransformUpdateGeneratorRotateQuat(v.AddQuatRotation.OffsetRotationQuat.ToGenerator());
            if (v.UpdateTypeCase == TransformUpdate.UpdateTypeOneofCase.UniformScale)
                return new TransformUpdateGeneratorScaleUniform(v.UniformScale.UniformScaleMultiplier.ToGenerator());
            if (v.UpdateTypeCase == TransformUpdate.UpdateTypeOneofCase.NonuniformScale)
                return new TransformUpdateGeneratorScaleNonuniform(v.NonuniformScale.NonuniformScaleMultiplier.ToGenerator());
            // The two-field cases (FacePos, ToEuler, ToQuat) pass the target first and
            // PercentToMove second, matching the constructor parameter order.
            if (v.UpdateTypeCase == TransformUpdate.UpdateTypeOneofCase.FacePos)
                return new TransformUpdateGeneratorRotateToLookAt(v.FacePos.LookAt.ToGenerator(), v.FacePos.PercentToMove.ToGenerator());
            if (v.UpdateTypeCase == TransformUpdate.UpdateTypeOneofCase.ToEuler)
                return new TransformUpdateGeneratorRotateToEuler(v.ToEuler.ToEuler.ToGenerator(), v.ToEuler.PercentToMove.ToGenerator());
            if (v.UpdateTypeCase == TransformUpdate.UpdateTypeOneofCase.ToQuat)
                return new TransformUpdateGeneratorRotateToQuat(v.ToQuat.ToQuat.ToGenerator(), v.ToQuat.PercentToMove.ToGenerator());

            // The whole Expr value is handed to the evaluator, and ToPb later reads it back from
            // JsFunction.
            if (v.UpdateTypeCase == TransformUpdate.UpdateTypeOneofCase.Expr)
                return new TransformUpdateExpressionEvaluator(v.Expr);

            // Any case not listed above throws, so adding a new case to the message requires a
            // branch here.
            throw new System.NotImplementedException($"TransformUpdateGeneratorTranslator: missing case '{v.UpdateTypeCase}'");
        }
        /// <summary>
        /// mappingFn lets a caller substitute a generator before it is serialized; it is also
        /// passed to each sub-generator's ToPb.
        /// </summary>
        public static TransformUpdate ToPb(this IGenerator<ITransformUpdate> insg, 
            System.Func<IGenerator,IGenerator> mappingFn = null)
        {
            // When mappingFn is null or returns null, the original generator is serialized.
            IGenerator g = mappingFn?.Invoke(insg) ?? insg;

            // Type tests run in order and the first match returns; a null sub-generator leaves the
            // corresponding message field null.
            if (g is TransformUpdateGeneratorShift m1) return new TransformUpdate()
            {
                AddTranslation = new TransformUpdateAddT()
                {
                    OffsetPosition = m1.MoveBy?.ToPb(mappingFn)
                }
            };
            if (g is TransformUpdateGeneratorRotateEuler m2) return new TransformUpdate()
            {
                AddEulerRotation = new TransformUpdateAddR()
                {
                    OffsetRotationEuler = m2.RotateEuler?.ToPb(mappingFn)
                }
            };
            if (g is TransformUpdateGeneratorRotateQuat m3) return new TransformUpdate()
            {
                AddQuatRotation = new TransformUpdateAddQ()
                {
                    OffsetRotationQuat =  m3.RotateQuat?.ToPb(mappingFn)
                }
            };
            if (g is TransformUpdateGeneratorScaleUniform m4) return new TransformUpdate()
            {
                UniformScale = new Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleUniform()
                {
                    UniformScaleMultiplier = m4.Scale?.ToPb(mappingFn)
                }
            };
            if (g is TransformUpdateGeneratorScaleNonuniform m5) return new TransformUpdate()
            {
                NonuniformScale = new Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleNonuniform()
                {
                    NonuniformScaleMultiplier = m5.Scale?.ToPb(mappingFn)
                }
            };
            if (g is TransformUpdateGeneratorRotateToLookAt m6) return new TransformUpdate()
            {
                FacePos = new Velletra.Comm.Comm.LiveTypes.TransformUpdateLookAt()
                {
                    LookAt = m6.ToFacePt?.ToPb(mappingFn),
                    PercentToMove = m6.PercentToMove?.ToPb(mappingFn)
                }
            };
            if (g is TransformUpdateGeneratorRotateToEuler m7) return new TransformUpdate()
            {
                ToEuler = new TransformUpdateRotateToEuler()
                {
                    ToEuler = m7.ToEuler?.ToPb(mappingFn),
                    PercentToMove = m7.PercentToMove?.ToPb(mappingFn)
                }
            };
            if (g is TransformUpdateGeneratorRotateToQuat m8) return new TransformUpdate()
            {
                ToQuat = new TransformUpdateRotateToQuat()
                {
                    ToQuat = m8.ToQuat?.ToPb(mappingFn),
                    PercentToMove = m8.PercentToMove?.ToPb(mappingFn)
                }
            }; 
            // The expression evaluator is stored as its JsFunction in Expr.
            if (g is TransformUpdateExpressionEvaluator e) return new TransformUpdate() { Expr = e.JsFunction };

            // An unrecognised generator type gives null here, whereas ToGenerator throws for an
            // unrecognised case.
            return null;
        }
    }
}

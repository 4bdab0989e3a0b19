/*
 * Fills one GeneratorFactories registry per property value type with the generator kinds it
 * offers. There is an overload for each of scalar, string, link, vector, color, boolean, transform
 * and JSON values. Most kinds are registered through DelegatedGeneratorFactory, which pairs
 * display metadata with three lambdas: one builds a generator from a plain value v, one builds it
 * from the stored field of c, and a predicate over property metadata decides whether the kind is
 * available. The remaining kinds come from dedicated factory classes. Every overload passes a
 * trailing true to exactly one Register call, and the overloads share no state.
 */
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.ExpressionEval;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;

namespace Velletra.Comm.Prop.Gen
{
    /// <summary>
    /// Holds only static overloads, and the compiler picks one from the generic arguments of the
    /// registry passed in. To register a value type's generator set, call this with that type's
    /// GeneratorFactories.
    /// </summary>
    public static class SystemGeneratorFactoryRegistration
    {
        /// <summary>
        /// Scalar (double) set. Constant, expression and reference are built inline here, while
        /// keyframes, pulse, basic playback, interpolator and approach come from their own factory
        /// classes.
        /// </summary>
        public static void RegisterWellKnownGenerators(GeneratorFactories<double, ScalarGeneratorMetadata> f)
        {
            // Carries this set's trailing true. The lambda over c tolerates a null c: c?.Value ??
            // 0 yields a constant 0. Every other lambda that reads a field of c dereferences it
            // directly and would throw NullReferenceException on null. The predicate returns true
            // for any metadata.
            f.Register<ScalarGeneratorConst>(
                new DelegatedGeneratorFactory<double, ScalarGeneratorConst, ScalarGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Number", Description = "" },
                    v => new ScalarGeneratorConst(v),
                    c => new ScalarGeneratorConst(c?.Value ?? 0),
                    meta => true),
                true);

            // ScalarToExpression(v) seeds the expression from the current number, so building from
            // 2.5 starts the expression at that value. The lambda over c reuses c.JsFunction
            // unchanged.
            f.Register<ScalarGeneratorExpression>(
                new DelegatedGeneratorFactory<double, ScalarGeneratorExpression, ScalarGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Expression", Description = "" },
                    v => new ScalarGeneratorExpression(ScalarGeneratorExpression.ScalarToExpression(v)),
                    c => new ScalarGeneratorExpression(c.JsFunction),
                    meta => true));

            // Built from a value, the reference ignores v and starts with a null target. Only the
            // lambda over c carries a target across, through c.Ref.
            f.Register<ScalarGeneratorRef>(
                new DelegatedGeneratorFactory<double, ScalarGeneratorRef, ScalarGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Reference", Description = "Copy the value from a different property" },
                    v => new ScalarGeneratorRef(null),
                    c => new ScalarGeneratorRef(c.Ref),
                    meta => true));

            // Keyframes, pulse, basic playback, interpolator and approach follow. Their metadata
            // and availability rules are defined by their factory classes, not in this method.
            f.Register<ScalarGeneratorKeyframes>(new ScalarGeneratorKeyframeFactory());
            f.Register<ScalarGeneratorPulse>(new ScalarGeneratorPulseFactory());
            f.Register<ScalarGeneratorPlaybackBasic>(new ScalarGeneratorPlaybackBasicFactory());
            f.Register<ScalarGeneratorInterpolator>(new ScalarGeneratorInterpolatorFactory());
            f.Register<ScalarGeneratorApproach>(new ScalarGeneratorApproachFactory());
        }

        /// <summary>
        /// String set, following the scalar pattern: a "Text" constant, an expression, a reference
        /// and keyframes from a dedicated factory.
        /// </summary>
        public static void RegisterWellKnownGenerators(GeneratorFactories<string, StringGeneratorMetadata> f)
        {
            // Carries this set's trailing true. Unlike the scalar constant, c is read without a
            // null check.
            f.Register<StringGeneratorConst>(
                new DelegatedGeneratorFactory<string, StringGeneratorConst, StringGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Text", Description = "" },
                    v => new StringGeneratorConst(v),
                    c => new StringGeneratorConst(c.Value),
                    meta => true),
                true);

            // StringToExpression(v) seeds the expression from the current text, while the lambda
            // over c keeps c.JsFunction as is.
            f.Register<StringGeneratorExpression>(
                new DelegatedGeneratorFactory<string, StringGeneratorExpression, StringGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Expression", Description = "" },
                v => new StringGeneratorExpression(StringGeneratorExpression.StringToExpression(v)),
                c => new StringGeneratorExpression(c.JsFunction),
                meta => true));

            // As with scalars, the value lambda drops v and starts the reference with a null
            // target.
            f.Register<StringGeneratorRef>(
                new DelegatedGeneratorFactory<string, StringGeneratorRef, StringGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Reference", Description = "Copy the value from a different property" },
                    v => new StringGeneratorRef(null),
                    c => new StringGeneratorRef(c.Ref),
                    meta => true));

            // Keyframes for strings come from a dedicated factory class.
            f.Register<StringGeneratorKeyframes>(new StringGeneratorKeyframeFactory());
        }

        /// <summary>
        /// Link set, whose values are themselves PropertyId instances rather than data.
        /// </summary>
        public static void RegisterWellKnownGenerators(GeneratorFactories<PropertyId, LinkGeneratorMetadata> f)
        {
            // Carries this set's trailing true. Both lambdas pass the PropertyId straight to the
            // constant.
            f.Register<LinkGeneratorConst>(
                new DelegatedGeneratorFactory<PropertyId, LinkGeneratorConst, LinkGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Link", Description = "" },
                    v => new LinkGeneratorConst(v),
                    c => new LinkGeneratorConst(c.Value),
                    meta => true),
                true);

            // PropertyIdToExpression(v) turns the current id into the expression's starting
            // source.
            f.Register<LinkGeneratorExpression>(
                new DelegatedGeneratorFactory<PropertyId, LinkGeneratorExpression, LinkGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Expression", Description = "" },
                    v => new LinkGeneratorExpression(LinkGeneratorExpression.PropertyIdToExpression(v)),
                    c => new LinkGeneratorExpression(c.JsFunction),
                    meta => true));

            // Unlike every other reference registration, the value lambda passes v instead of
            // null. A link value is already a PropertyId, so it serves directly as the reference
            // target. Its Description is also empty, whereas the other reference kinds describe
            // copying from a different property.
            f.Register<LinkGeneratorRef>(
                new DelegatedGeneratorFactory<PropertyId, LinkGeneratorRef, LinkGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Reference", Description = "" },
                    v => new LinkGeneratorRef(v),
                    c => new LinkGeneratorRef(c.Ref),
                    meta => true));

            // Keyframes for links come from a dedicated factory class.
            f.Register<LinkGeneratorKeyframes>(new LinkGeneratorKeyframeFactory());
        }

        /// <summary>
        /// Vector (Float4) set. It has the widest range of kinds here: uniform, constant,
        /// expression, reference, by-channel, keyframes, quadratic, interpolator and approach.
        /// </summary>
        public static void RegisterWellKnownGenerators(GeneratorFactories<Float4, VectorGeneratorMetadata> f)
        {
            // Uniform comes from its factory class and is registered without the trailing true. In
            // this set, true goes to the constant below.
            f.Register<VectorGeneratorUniform>(new VectorGeneratorUniformFactory());

            // The "Vector" constant carries this set's trailing true and reads c.Value directly.
            f.Register<VectorGeneratorConst>(
                new DelegatedGeneratorFactory<Float4, VectorGeneratorConst, VectorGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Vector", Description = "" },
                    v => new VectorGeneratorConst(v),
                    c => new VectorGeneratorConst(c.Value),
                    meta => true),
                true);

            // VectorToExpression(v) seeds the expression from the current Float4.
            f.Register<VectorGeneratorExpression>(
                new DelegatedGeneratorFactory<Float4, VectorGeneratorExpression, VectorGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Expression", Description = "" },
                    v => new VectorGeneratorExpression(VectorGeneratorExpression.VectorToExpression(v)),
                    c => new VectorGeneratorExpression(c.JsFunction),
                    meta => true));

            // The value lambda ignores v, so the reference starts with a null target.
            f.Register<VectorGeneratorRef>(
                new DelegatedGeneratorFactory<Float4, VectorGeneratorRef, VectorGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Reference", Description = "Copy the value from a different property" },
                    v => new VectorGeneratorRef(null),
                    c => new VectorGeneratorRef(c.Ref),
                    meta => true));

            // By-channel comes from a dedicated factory class, as do the four registrations that
            // follow.
            f.Register<VectorGeneratorByChannel>(new VectorGeneratorByChannelFactory());
            f.Register<VectorGeneratorKeyframes>(new VectorGeneratorKeyframeFactory());
            // Quadratic is registered only in the vector set.
            f.Register<VectorGeneratorQuadratic>(new VectorGeneratorQuadraticFactory());
            f.Register<VectorGeneratorInterpolator>(new VectorGeneratorInterpolatorFactory());
            f.Register<VectorGeneratorApproach>(new VectorGeneratorApproachFactory());
        }

        /// <summary>
        /// Color (Color4F) set. It mirrors the vector set without uniform and quadratic.
        /// </summary>
        public static void RegisterWellKnownGenerators(GeneratorFactories<Color4F, ColorGeneratorMetadata> f)
        {
            // The "Color" constant carries this set's trailing true.
            f.Register<ColorGeneratorConst>(
                new DelegatedGeneratorFactory<Color4F, ColorGeneratorConst, ColorGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Color", Description = "" },
                    v => new ColorGeneratorConst(v),
                    c => new ColorGeneratorConst(c.Value),
                    meta => true),
                true);

            // ColorToExpression(v) seeds the expression from the current color.
            f.Register<ColorGeneratorExpression>(
                new DelegatedGeneratorFactory<Color4F, ColorGeneratorExpression, ColorGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Expression", Description = "" },
                    v => new ColorGeneratorExpression(ColorGeneratorExpression.ColorToExpression(v)),
                    c => new ColorGeneratorExpression(c.JsFunction),
                    meta => true));

            // The value lambda ignores v, and the reference starts with a null target.
            f.Register<ColorGeneratorRef>(
                new DelegatedGeneratorFactory<Color4F, ColorGeneratorRef, ColorGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Reference", Description = "Copy the value from a different property" },
                    v => new ColorGeneratorRef(null),
                    c => new ColorGeneratorRef(c.Ref),
                    meta => true));

            // By-channel, keyframes, interpolator and approach for colors come from dedicated
            // factories.
            f.Register<ColorGeneratorByChannel>(new ColorGeneratorByChannelFactory());
            f.Register<ColorGeneratorKeyframes>(new ColorGeneratorKeyframeFactory());
            f.Register<ColorGeneratorInterpolator>(new ColorGeneratorInterpolatorFactory());
            f.Register<ColorGeneratorApproach>(new ColorGeneratorApproachFactory());
        }

        /// <summary>
        /// Boolean set. It has a "Checkbox" constant, an expression, a reference and keyframes, but
        /// no interpolator or approach.
        /// </summary>
        public static void RegisterWellKnownGenerators(GeneratorFactories<bool, BooleanGeneratorMetadata> f)
        {
            // Carries this set's trailing true.
            f.Register<BooleanGeneratorConst>(
                new DelegatedGeneratorFactory<bool, BooleanGeneratorConst, BooleanGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Checkbox", Description = "" },
                    v => new BooleanGeneratorConst(v),
                    c => new BooleanGeneratorConst(c.Value),
                    meta => true),
                true);

            // BooleanToExpression(v) seeds the expression from the current flag.
            f.Register<BooleanGeneratorExpression>(
                new DelegatedGeneratorFactory<bool, BooleanGeneratorExpression, BooleanGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Expression", Description = "" },
                    v => new BooleanGeneratorExpression(BooleanGeneratorExpression.BooleanToExpression(v)),
                    c => new BooleanGeneratorExpression(c.JsFunction),
                    meta => true));

            // The value lambda ignores v, and the reference starts with a null target.
            f.Register<BooleanGeneratorRef>(
                new DelegatedGeneratorFactory<bool, BooleanGeneratorRef, BooleanGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Reference", Description = "Copy the value from a different property" },
                    v => new BooleanGeneratorRef(null),
                    c => new BooleanGeneratorRef(c.Ref),
                    meta => true));

            // Keyframes for booleans come from a dedicated factory class.
            f.Register<BooleanGeneratorKeyframes>(new BooleanGeneratorKeyframeFactory());
        }

        /// <summary>
        /// Transform (TransformComplete) set. It is the only set whose trailing true goes to a
        /// factory class, and two of its inline kinds have predicates that are not always true.
        /// </summary>
        public static void RegisterWellKnownGenerators(GeneratorFactories<TransformComplete, TransformGeneratorMetadata> f)
        {
            // The SRT factory class receives this set's trailing true. In every other overload,
            // true goes to an inline DelegatedGeneratorFactory.
            f.Register<TransformSetGeneratorSrt>(new TransformSetGeneratorSrtFactory(), true);
            f.Register<TransformSetGeneratorLookat>(new TransformSetGeneratorLookatFactory());
            f.Register<TransformSetGeneratorSqt>(new TransformSetGeneratorSqtFactory());

            // Both lambdas ignore their input and build a fresh UseSource. The predicate returns
            // false whatever the metadata, making this the only inline kind whose check never
            // passes.
            f.Register<TransformSetGeneratorUseSource>(
                new DelegatedGeneratorFactory<TransformComplete, TransformSetGeneratorUseSource, TransformGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Use Animation", Description = "" },
                    v => new TransformSetGeneratorUseSource(),
                    c => new TransformSetGeneratorUseSource(),
                    meta => false));

            // v?.startData means a null v passes null to TransformDataToExpression instead of
            // throwing. A non-null v contributes only its startData.
            f.Register<TransformSetGeneratorExpression>(
                new DelegatedGeneratorFactory<TransformComplete, TransformSetGeneratorExpression, TransformGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Expression", Description = "" },
                    v => new TransformSetGeneratorExpression(TransformSetGeneratorExpression.TransformDataToExpression(v?.startData)),
                    c => new TransformSetGeneratorExpression(c.JsFunction),
                    meta => true));

            // The value lambda ignores v, and the reference starts with a null target.
            f.Register<TransformSetGeneratorRef>(
                new DelegatedGeneratorFactory<TransformComplete, TransformSetGeneratorRef, TransformGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Reference", Description = "Copy the value from a different property" },
                    v => new TransformSetGeneratorRef(null),
                    c => new TransformSetGeneratorRef(c.Ref),
                    meta => true));

            // Available only when meta.Edit.AllowUnset is true. If meta or Edit is null, the ?.
            // chain yields null, and null == true is false. So AllowUnset = true gives true, while
            // AllowUnset = false, a null Edit or a null meta all give false. Both lambdas ignore
            // their input.
            f.Register<TransformSetGeneratorUseDefault>(
                new DelegatedGeneratorFactory<TransformComplete, TransformSetGeneratorUseDefault, TransformGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Use Default", Description = "Use Default Value" },
                    v => new TransformSetGeneratorUseDefault(),
                    gen => new TransformSetGeneratorUseDefault(),
                    meta => meta?.Edit?.AllowUnset == true));

            // Conditional, the interpolators for SRT, SQT and lookat, and approach all come from
            // dedicated factory classes.
            f.Register<TransformSetGeneratorConditional>(new TransformSetGeneratorConditionalFactory());
            f.Register<TransformSetGeneratorSrtInterpolator>(new TransformSetGeneratorSrtInterpolatorFactory());
            f.Register<TransformSetGeneratorSqtInterpolator>(new TransformSetGeneratorSqtInterpolatorFactory());
            f.Register<TransformSetGeneratorLookatInterpolator>(new TransformSetGeneratorLookatInterpolatorFactory());
            f.Register<TransformSetGeneratorApproach>(new TransformSetGeneratorApproachFactory());
        }

        /// <summary>
        /// JSON set over System.Text.Json JsonObject values. The JsonProp namespace is not among
        /// the usings, so its types are written fully qualified. The expression type lives in
        /// ExpressionEval.
        /// </summary>
        public static void RegisterWellKnownGenerators(GeneratorFactories<System.Text.Json.Nodes.JsonObject, Velletra.Comm.Prop.JsonProp.JsonGeneratorMetadata> f)
        {
            // The "JSON" constant carries this set's trailing true. It takes v directly, or
            // c.JsonValue when built from c.
            f.Register<Velletra.Comm.Prop.JsonProp.JsonGeneratorConst>(
                new DelegatedGeneratorFactory<System.Text.Json.Nodes.JsonObject, Velletra.Comm.Prop.JsonProp.JsonGeneratorConst, Velletra.Comm.Prop.JsonProp.JsonGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "JSON", Description = "" },
                    v => new Velletra.Comm.Prop.JsonProp.JsonGeneratorConst(v),
                    c => new Velletra.Comm.Prop.JsonProp.JsonGeneratorConst(c.JsonValue),
                    meta => true),
                true);

            // JsonToExpression(v) seeds the expression from the current object, and the lambda
            // over c reuses c.JsFunction.
            f.Register<Velletra.Comm.Prop.ExpressionEval.JsonGeneratorExpression>(
                new DelegatedGeneratorFactory<System.Text.Json.Nodes.JsonObject, Velletra.Comm.Prop.ExpressionEval.JsonGeneratorExpression, Velletra.Comm.Prop.JsonProp.JsonGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Expression", Description = "" },
                    v => new Velletra.Comm.Prop.ExpressionEval.JsonGeneratorExpression(Velletra.Comm.Prop.ExpressionEval.JsonGeneratorExpression.JsonToExpression(v)),
                    c => new Velletra.Comm.Prop.ExpressionEval.JsonGeneratorExpression(c.JsFunction),
                    meta => true));

            // The value lambda ignores v, and the reference starts with a null target.
            f.Register<Velletra.Comm.Prop.JsonProp.JsonGeneratorRef>(
                new DelegatedGeneratorFactory<System.Text.Json.Nodes.JsonObject, Velletra.Comm.Prop.JsonProp.JsonGeneratorRef, Velletra.Comm.Prop.JsonProp.JsonGeneratorMetadata>
                (new GeneratorTypeMetadata { Name = "Reference", Description = "Copy the value from a different property" },
                    v => new Velletra.Comm.Prop.JsonProp.JsonGeneratorRef(null),
                    c => new Velletra.Comm.Prop.JsonProp.JsonGeneratorRef(c.Ref),
                    meta => true));

            // Keyframes for JSON come from a dedicated factory class, the last registration in
            // this set.
            f.Register<Velletra.Comm.Prop.JsonProp.JsonGeneratorKeyframes>(new Velletra.Comm.Prop.JsonProp.JsonGeneratorKeyframeFactory());
        }
    }
}

/*
 * Builds a typed generator editing model for a property and keeps that model in step with the
 * property's live generator assignment. EditingModelForProperty tests the property against eight
 * diagnostics interfaces in a fixed order. For the first match, it wraps the current live
 * generator, or a factory default built from the property's default value, in a
 * GeneratorEditingModel for that kind's value and metadata types. BindEditingModelToProperty runs
 * the same checks in the same order and subscribes to the assignment, pushing each new generator,
 * or the same fallback, into the model. The model passed to the bind method must come from
 * EditingModelForProperty for the same property, because the bind method casts it to the matching
 * generic type.
 */
using System;
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;

namespace Velletra.Comm.Prop.Gen
{
    public static class PropertyGeneratorMetadataFetch
    {
        /// <summary>
        /// Returns null when the property implements none of the listed diagnostics interfaces. If
        /// a property implements several, the first check in this order decides the value type.
        /// </summary>
        public static GeneratorEditingModel EditingModelForProperty(IProperty prop, GeneratorFactorySet factories)
        {
            // Built once before the checks so whichever branch matches can share it. It is simply
            // dropped when nothing matches.
            var genContext = new GeneratorContext(prop);
            if (prop is IScalarPropertyDiagnostics scalarDiag)
            {
                // With no live generator and no default value, the default factory is asked for a
                // generator that yields 0. If the set has no default factory for this type,
                // liveGen stays null and the model is built without a generator.
                var liveGen = scalarDiag.LiveGenerator.Value ?? factories.ForType<double, ScalarGeneratorMetadata>().DefaultFactory?.ConstructDefault(scalarDiag.DefaultValue?.Value ?? 0);
                // Translating maps each metadata value through ToGeneratorMeta, and a null
                // metadata value stays null rather than failing.
                return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(liveGen, scalarDiag.Meta.Translating(m => m?.ToGeneratorMeta()), genContext, factories);
            }

            if (prop is IStringPropertyDiagnostics stringDiag)
            {
                // A missing default value reaches the string factory as null, so the factory
                // itself must accept null.
                var liveGen = stringDiag.LiveGenerator.Value ?? factories.ForType<string, StringGeneratorMetadata>().DefaultFactory?.ConstructDefault(stringDiag.DefaultValue?.Value ?? null);
                return new GeneratorEditingModel<string, StringGeneratorMetadata>(liveGen, stringDiag.Meta.Translating(m => m?.ToGeneratorMeta()), genContext, factories);
            }

            if (prop is IVectorPropertyDiagnostics vectorDiag)
            {
                // A missing default becomes the default Float4 struct value.
                var liveGen = vectorDiag.LiveGenerator.Value ?? factories.ForType<Base.Math.Float4, VectorGeneratorMetadata>().DefaultFactory?.ConstructDefault(vectorDiag.DefaultValue?.Value ?? default);
                return new GeneratorEditingModel<Base.Math.Float4, VectorGeneratorMetadata>(liveGen, vectorDiag.Meta.Translating(m => m?.ToGeneratorMeta()), genContext, factories);
            }

            if (prop is IColorPropertyDiagnostics colorDiag)
            {
                // A missing default becomes the default Color4F struct value.
                var liveGen = colorDiag.LiveGenerator.Value ?? factories.ForType<Base.Math.Color4F, ColorGeneratorMetadata>().DefaultFactory?.ConstructDefault(colorDiag.DefaultValue?.Value ?? default);
                return new GeneratorEditingModel<Base.Math.Color4F, ColorGeneratorMetadata>(liveGen, colorDiag.Meta.Translating(m => m?.ToGeneratorMeta()), genContext, factories);
            }

            if (prop is IBooleanPropertyDiagnostics boolDiag)
            {
                // A missing default becomes false, the default for bool.
                var liveGen = boolDiag.LiveGenerator.Value ?? factories.ForType<bool, BooleanGeneratorMetadata>().DefaultFactory?.ConstructDefault(boolDiag.DefaultValue?.Value ?? default);
                return new GeneratorEditingModel<bool, BooleanGeneratorMetadata>(liveGen, boolDiag.Meta.Translating(m => m?.ToGeneratorMeta()), genContext, factories);
            }

            if (prop is IJsonPropertyDiagnostics jsonDiag)
            {
                // A missing default reaches the factory as a null JsonObject.
                var liveGen = jsonDiag.LiveGenerator.Value ?? factories.ForType<System.Text.Json.Nodes.JsonObject, JsonGeneratorMetadata>().DefaultFactory?.ConstructDefault(jsonDiag.DefaultValue?.Value ?? null);
                return new GeneratorEditingModel<System.Text.Json.Nodes.JsonObject, JsonGeneratorMetadata>(liveGen, jsonDiag.Meta.Translating(m => m?.ToGeneratorMeta()), genContext, factories);
            }

            if (prop is ITransformPropertyDiagnostics transformDiag)
            {
                // A missing default reaches the factory as a null TransformComplete.
                var liveGen = transformDiag.LiveGenerator.Value ?? factories.ForType<TransformComplete, TransformGeneratorMetadata>().DefaultFactory?.ConstructDefault(transformDiag.DefaultValue?.Value ?? null);
                return new GeneratorEditingModel<TransformComplete, TransformGeneratorMetadata>(liveGen, transformDiag.Meta.Translating(m => m?.ToGeneratorMeta()), genContext, factories);
            }

            if (prop is ILinkPropertyDiagnostics linkDiag)
            {
                // A missing default reaches the factory as a null PropertyId.
                var liveGen = linkDiag.LiveGenerator.Value ?? factories.ForType<PropertyId, LinkGeneratorMetadata>().DefaultFactory?.ConstructDefault(linkDiag.DefaultValue?.Value ?? null);
                return new GeneratorEditingModel<PropertyId, LinkGeneratorMetadata>(liveGen, linkDiag.Meta.Translating(m => m?.ToGeneratorMeta()), genContext, factories);
            }

            // Callers must handle null here, since this method raises no error for an unsupported
            // property kind.
            return null;
        }

        /// <summary>
        /// The returned IDisposable ends the subscription. The cast inside each callback throws
        /// InvalidCastException if gem was created for a different value type than the branch
        /// chosen here.
        /// </summary>
        public static IDisposable BindEditingModelToProperty(GeneratorEditingModel gem, IProperty prop, GeneratorFactorySet factories)
        {
            if (prop is IScalarPropertyDiagnostics scalarDiag)
            {
                // Each time the assignment changes, the callback resolves a generator and replaces
                // the one held by the model.
                return scalarDiag.LiveGeneratorAssignment.Bind(lga => {
                    // Uses the same fallback as EditingModelForProperty. When the assignment or
                    // its data is null, the model gets a newly constructed default generator
                    // instead of keeping the previous one, and each such clear constructs another
                    // default.
                    var liveGen = lga?.data ?? factories.ForType<double, ScalarGeneratorMetadata>().DefaultFactory?.ConstructDefault(scalarDiag.DefaultValue?.Value ?? 0);
                    ((GeneratorEditingModel<double, ScalarGeneratorMetadata>)gem).UpdateGenerator(liveGen);
                });
            }
            if (prop is IStringPropertyDiagnostics stringDiag)
            {
                return stringDiag.LiveGeneratorAssignment.Bind(lga => {
                    // As in the first method, a null assignment with no default value calls the
                    // string factory with null.
                    var liveGen = lga?.data ?? factories.ForType<string, StringGeneratorMetadata>().DefaultFactory?.ConstructDefault(stringDiag.DefaultValue?.Value ?? null);
                    ((GeneratorEditingModel<string, StringGeneratorMetadata>)gem).UpdateGenerator(liveGen);
                });
            }
            if (prop is IVectorPropertyDiagnostics vectorDiag)
            {
                return vectorDiag.LiveGeneratorAssignment.Bind(lga => {
                    // When the assignment is cleared, this falls back to a generator built from
                    // the default Float4 if no default value is set.
                    var liveGen = lga?.data ?? factories.ForType<Base.Math.Float4, VectorGeneratorMetadata>().DefaultFactory?.ConstructDefault(vectorDiag.DefaultValue?.Value ?? default);
                    ((GeneratorEditingModel<Base.Math.Float4, VectorGeneratorMetadata>)gem).UpdateGenerator(liveGen);
                });
            }
            if (prop is IColorPropertyDiagnostics colorDiag)
            {
                return colorDiag.LiveGeneratorAssignment.Bind(lga => {
                    // Same fallback as the vector branch, using the default Color4F.
                    var liveGen = lga?.data ?? factories.ForType<Base.Math.Color4F, ColorGeneratorMetadata>().DefaultFactory?.ConstructDefault(colorDiag.DefaultValue?.Value ?? default);
                    ((GeneratorEditingModel<Base.Math.Color4F, ColorGeneratorMetadata>)gem).UpdateGenerator(liveGen);
                });
            }
            if (prop is IBooleanPropertyDiagnostics boolDiag)
            {
                return boolDiag.LiveGeneratorAssignment.Bind(lga => {
                    // A cleared assignment with no default value resets the model to a generator
                    // that yields false.
                    var liveGen = lga?.data ?? factories.ForType<bool, BooleanGeneratorMetadata>().DefaultFactory?.ConstructDefault(boolDiag.DefaultValue?.Value ?? default);
                    ((GeneratorEditingModel<bool, BooleanGeneratorMetadata>)gem).UpdateGenerator(liveGen);
                });
            }
            if (prop is IJsonPropertyDiagnostics jsonDiag)
            {
                return jsonDiag.LiveGeneratorAssignment.Bind(lga => {
                    // A cleared assignment resets the model to a default JSON generator built from
                    // the default value or null.
                    var liveGen = lga?.data ?? factories.ForType<System.Text.Json.Nodes.JsonObject, JsonGeneratorMetadata>().DefaultFactory?.ConstructDefault(jsonDiag.DefaultValue?.Value ?? null);
                    ((GeneratorEditingModel<System.Text.Json.Nodes.JsonObject, JsonGeneratorMetadata>)gem).UpdateGenerator(liveGen);
                });
            }
            if (prop is ITransformPropertyDiagnostics transformDiag)
            {
                return transformDiag.LiveGeneratorAssignment.Bind(lga => {
                    // A cleared assignment resets the model to a default transform generator built
                    // from the default value or null.
                    var liveGen = lga?.data ?? factories.ForType<TransformComplete, TransformGeneratorMetadata>().DefaultFactory?.ConstructDefault(transformDiag.DefaultValue?.Value ?? null);
                    ((GeneratorEditingModel<TransformComplete, TransformGeneratorMetadata>)gem).UpdateGenerator(liveGen);
                });
            }
            if (prop is ILinkPropertyDiagnostics linkDiag)
            {
                return linkDiag.LiveGeneratorAssignment.Bind(lga => {
                    // A cleared assignment resets the model to a default link generator built from
                    // the default PropertyId or null.
                    var liveGen = lga?.data ?? factories.ForType<PropertyId, LinkGeneratorMetadata>().DefaultFactory?.ConstructDefault(linkDiag.DefaultValue?.Value ?? null);
                    ((GeneratorEditingModel<PropertyId, LinkGeneratorMetadata>)gem).UpdateGenerator(liveGen);
                });
            }

            // A no-op disposable for unmatched properties lets callers dispose the result without
            // a null check.
            return new DelegatedDisposalHelper(() => { });
        }
    }
}

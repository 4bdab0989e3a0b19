/*
 * Holds one generator-factory collection per supported property value type and routes each request
 * to the right collection. The supported types are double, string, PropertyId, Float4, Color4F,
 * bool, JsonObject and TransformComplete. Callers run InitializeSystemGeneratorFactories to fill
 * every collection with the well-known generators, then reach a collection by value type through
 * either ForType overload. CloneGenerator and MetadataForGeneratorType take an untyped generator,
 * test it against the typed generator interfaces in a fixed order, and delegate to the matching
 * collection's FindFactory. The eight public fields are the only state, and every lookup reads
 * them at call time.
 */
using System;
using Velletra.Base.Math;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;
using System.Text.Json.Nodes;

namespace Velletra.Comm.Prop.Gen;
public class GeneratorFactorySet
{
    /// <summary>
    /// Registers the well-known generators into each of the eight collections in turn. The field
    /// initializers have already created the collections by the end of construction, so this can
    /// run at any point after that. FindFactory lookups only find what was registered here or added
    /// to the fields elsewhere.
    /// </summary>
    public void InitializeSystemGeneratorFactories()
    {
        SystemGeneratorFactoryRegistration.RegisterWellKnownGenerators(Scalar);
        SystemGeneratorFactoryRegistration.RegisterWellKnownGenerators(String);
        SystemGeneratorFactoryRegistration.RegisterWellKnownGenerators(Link);
        SystemGeneratorFactoryRegistration.RegisterWellKnownGenerators(Vector);
        SystemGeneratorFactoryRegistration.RegisterWellKnownGenerators(Color);
        SystemGeneratorFactoryRegistration.RegisterWellKnownGenerators(Boolean);
        SystemGeneratorFactoryRegistration.RegisterWellKnownGenerators(Json);
        SystemGeneratorFactoryRegistration.RegisterWellKnownGenerators(Transform);
    }

    /// <summary>
    /// These are public mutable fields. Replacing one changes what every later ForType,
    /// CloneGenerator and MetadataForGeneratorType call routes to.
    /// </summary>
    public GeneratorFactories<double, ScalarGeneratorMetadata> Scalar = new GeneratorFactories<double, ScalarGeneratorMetadata>();
    public GeneratorFactories<string, StringGeneratorMetadata> String = new GeneratorFactories<string, StringGeneratorMetadata>();
    public GeneratorFactories<PropertyId, LinkGeneratorMetadata> Link = new GeneratorFactories<PropertyId, LinkGeneratorMetadata>();
    public GeneratorFactories<Float4, VectorGeneratorMetadata> Vector = new GeneratorFactories<Float4, VectorGeneratorMetadata>();
    public GeneratorFactories<Color4F, ColorGeneratorMetadata> Color = new GeneratorFactories<Color4F, ColorGeneratorMetadata>();
    public GeneratorFactories<bool, BooleanGeneratorMetadata> Boolean = new GeneratorFactories<bool, BooleanGeneratorMetadata>();
    public GeneratorFactories<JsonObject, JsonGeneratorMetadata> Json = new GeneratorFactories<JsonObject, JsonGeneratorMetadata>();
    public GeneratorFactories<TransformComplete, TransformGeneratorMetadata> Transform = new GeneratorFactories<TransformComplete, TransformGeneratorMetadata>();

    /// <summary>
    /// Matches T exactly against the eight value types and casts the corresponding collection to
    /// the metadata-free interface. For any other T, such as int or float, it returns null rather
    /// than throwing, so callers must check the result.
    /// </summary>
    public IGeneratorFactories<T> ForType<T>()
    {
        if (typeof(T) == typeof(double))
        {
            return (IGeneratorFactories<T>)Scalar;
        }
        else if (typeof(T) == typeof(string))
        {
            return (IGeneratorFactories<T>)String;
        }
        else if (typeof(T) == typeof(PropertyId))
        {
            return (IGeneratorFactories<T>)Link;
        }
        else if (typeof(T) == typeof(Float4))
        {
            return (IGeneratorFactories<T>)Vector;
        }
        else if (typeof(T) == typeof(Color4F))
        {
            return (IGeneratorFactories<T>)Color;
        }
        else if (typeof(T) == typeof(bool))
        {
            return (IGeneratorFactories<T>)Boolean;
        }
        else if (typeof(T) == typeof(JsonObject))
        {
            return (IGeneratorFactories<T>)Json;
        }
        else if (typeof(T) == typeof(TransformComplete))
        {
            return (IGeneratorFactories<T>)Transform;
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Pattern-matches each field against the exact closed generic type, so T and TMeta must both
    /// agree. For example, ForType&lt;double, ScalarGeneratorMetadata&gt;() returns Scalar.
    /// ForType&lt;double, StringGeneratorMetadata&gt;() matches nothing and throws
    /// NotImplementedException instead of returning null.
    /// </summary>
    public GeneratorFactories<T, TMeta> ForType<T, TMeta>()
    {
        if (Scalar is GeneratorFactories<T, TMeta> scalarFactory)
        {
            return scalarFactory;
        }
        else if (String is GeneratorFactories<T, TMeta> stringFactory)
        {
            return stringFactory;
        }
        else if (Link is GeneratorFactories<T, TMeta> linkFactory)
        {
            return linkFactory;
        }
        else if (Vector is GeneratorFactories<T, TMeta> vectorFactory)
        {
            return vectorFactory;
        }
        else if (Color is GeneratorFactories<T, TMeta> colorFactory)
        {
            return colorFactory;
        }
        else if (Boolean is GeneratorFactories<T, TMeta> booleanFactory)
        {
            return booleanFactory;
        }
        else if (Json is GeneratorFactories<T, TMeta> jsonFactory)
        {
            return jsonFactory;
        }
        else if (Transform is GeneratorFactories<T, TMeta> transformFactory)
        {
            return transformFactory;
        }
        else
        {
            throw new NotImplementedException($"No generator factories defined for type <{typeof(T)},{typeof(TMeta)}>");
        }
    }

    /// <summary>
    /// Branches run in the listed order and the first implemented interface wins, so a generator
    /// implementing several value types is cloned as the earliest one. RefValuesProviderGenerator
    /// implements all eight types, so it is always routed through the double branch. Unsupported
    /// generators yield null.
    /// </summary>
    public IGenerator CloneGenerator(IGenerator g)
    {
        if (g is IGenerator<double> dg)
        {
            return CloneGenerator<double, ScalarGeneratorMetadata>(dg);
        }
        else if (g is IGenerator<string> sg)
        {
            return CloneGenerator<string, StringGeneratorMetadata>(sg);
        }
        else if (g is IGenerator<PropertyId> pdg)
        {
            return CloneGenerator<PropertyId, LinkGeneratorMetadata>(pdg);
        }
        else if (g is IGenerator<Float4> vg)
        {
            return CloneGenerator<Float4, VectorGeneratorMetadata>(vg);
        }
        else if (g is IGenerator<Color4F> cg)
        {
            return CloneGenerator<Color4F, ColorGeneratorMetadata>(cg);
        }
        else if (g is IGenerator<bool> bg)
        {
            return CloneGenerator<bool, BooleanGeneratorMetadata>(bg);
        }
        else if (g is IGenerator<JsonObject> jg)
        {
            return CloneGenerator<JsonObject, JsonGeneratorMetadata>(jg);
        }
        else if (g is IGenerator<TransformComplete> tg)
        {
            return CloneGenerator<TransformComplete, TransformGeneratorMetadata>(tg);
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Returns null when no registered factory in the collection claims g, because a null from
    /// FindFactory skips the Clone call. An unknown T/TMeta pair throws from ForType before that
    /// point.
    /// </summary>
    public IGenerator<T> CloneGenerator<T, TMeta>(IGenerator<T> g)
    {
        return ForType<T, TMeta>()?.FindFactory(g)?.Clone(g);
    }

    /// <summary>
    /// Uses the same interface order as CloneGenerator, so for a multi-type generator the metadata
    /// comes from the double collection's factory. A generator with no matching factory, or of no
    /// supported type, gives null.
    /// </summary>
    public GeneratorTypeMetadata MetadataForGeneratorType(IGenerator g)
    {
        if (g is IGenerator<double>)
        {
            return ForType<double, ScalarGeneratorMetadata>().FindFactory(g)?.FactoryMetadata;
        }
        else if (g is IGenerator<string>)
        {
            return ForType<string, StringGeneratorMetadata>().FindFactory(g)?.FactoryMetadata;
        }
        else if (g is IGenerator<PropertyId>)
        {
            return ForType<PropertyId, LinkGeneratorMetadata>().FindFactory(g)?.FactoryMetadata;
        }
        else if (g is IGenerator<Float4>)
        {
            return ForType<Float4, VectorGeneratorMetadata>().FindFactory(g)?.FactoryMetadata;
        }
        else if (g is IGenerator<Color4F>)
        {
            return ForType<Color4F, ColorGeneratorMetadata>().FindFactory(g)?.FactoryMetadata;
        }
        else if (g is IGenerator<bool>)
        {
            return ForType<bool, BooleanGeneratorMetadata>().FindFactory(g)?.FactoryMetadata;
        }
        else if (g is IGenerator<JsonObject>)
        {
            return ForType<JsonObject, JsonGeneratorMetadata>().FindFactory(g)?.FactoryMetadata;
        }
        else if (g is IGenerator<TransformComplete>)
        {
            return ForType<TransformComplete, TransformGeneratorMetadata>().FindFactory(g)?.FactoryMetadata;
        }
        else
        {
            return null;
        }
    }
}

/*
 * Supports editing of trees of generators that drive property values. PropertyHelpers provides
 * static queries: a time-derivative setting for a scalar property, walks that sort a generator
 * tree's nodes by the interfaces they implement, and checks for a shared produced type and for
 * constancy. GeneratorEditingModel<T, TMetadata> wraps one generator. It unwraps and clones that
 * generator through the factory found for it, splits composite generators into child editing
 * models, and rebuilds a generator from those children in Construct. Replacing the generator goes
 * through UpdateGenerator (given generator) or ChangeGenerator (chosen factory), and both
 * reconcile the child list by position so that matching child models are kept.
 * DelegatedGeneratorFactory supplies a factory assembled from delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.DerivativeGeneration;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.VectorProp;

namespace Velletra.Comm.Prop.Gen
{
    #region Editing Model
    public static class PropertyHelpers
    {
        /// <summary>
        /// Finds the scalar value whose id DerivativeSubPropertySetup derives from prop's
        /// identifier and the well-known time variable id, and exposes its current value as a
        /// read-only setting.
        /// </summary>
        public static IReadonlySetting<double> Derivative(IScalarProperty prop, PropertySetManager container)
        {
            var id = DerivativeSubPropertySetup.DerivativePropertyIdFor(new PropertyId(prop.Identifier), WellKnownGeneratorVariables.TimeId);
            var spv = container.SearchForScalarValue(id);
            // The sub-setting follows whichever Current the found value exposes, using null as the
            // fallback, and the translation turns a null entry into 0, so a missing derivative
            // reads as 0 rather than null.
            return spv.SubSettingReadonly(s => s?.Current, null)
                      .Translating(d => d?.Value ?? 0);   
        }
        /// <summary>
        /// True for any nonzero derivative, negative ones included; false only for exactly 0, which
        /// is also what a missing derivative reads as.
        /// </summary>
        public static IReadonlySetting<bool> DerivativeGreaterThanZero(IScalarProperty prop, PropertySetManager container)
        {
            return Derivative(prop, container).Translating(d => d != 0);
        }
        
        /// <summary>
        /// Walks the generator tree depth-first and sorts each visited generator into the out lists
        /// by the interfaces it implements, so a generator implementing several interfaces lands in
        /// several lists. Each list stays null until its first match, so callers must null-check
        /// every out parameter.
        /// </summary>
        public static void FlattenDependencyGenerators(IGenerator rootGen, IGeneratorContext context, out List<IDependentGenerator> depGens,
                                                       out List<IDynamicDependentGenerator> dynDepGens,
                                                       out List<ICustomGenerator> customs,
                                                       out List<IUpdatingValueGenerator> selfUpdaters,
                                                       out List<IStatefulGenerator> statefuls,
                                                       out List<IInitialValueGenerator> initValues)
        {
            // Out parameters must be assigned before returning; a null list marks a category with
            // no members.
            depGens = null;
            dynDepGens = null;
            customs = null;
            selfUpdaters = null;
            statefuls = null;
            initValues = null;
            
            // Each node is paired with a flag. The root starts with true, children of a composite
            // inherit their parent's flag, and a wrapped generator's inner generator gets false,
            // which then passes to everything beneath it. Example: root composite, then wrapper W,
            // then inner dependent D: W carries true, but D carries false.
            foreach (var g in Tuple.Create(true, rootGen)
                .AsDepthFirstEnumerable(t =>
                {
                    if (t.Item2 is ICompositeGenerator cg) return cg.FetchSubGenerators(context).Select(g2 => { return Tuple.Create(t.Item1, g2); });
                    if (t.Item2 is IWrappedGenerator wg) return Enumerate.Single(Tuple.Create(false, wg.InternalGenerator));
                    return Enumerable.Empty<Tuple<bool, IGenerator>>();
                }))
            {
                // Custom, updating and initial-value generators are collected whatever the flag
                // is, so those found inside wrappers are included.
                if (g.Item2 is ICustomGenerator cag)
                {
                    customs = customs ?? new List<ICustomGenerator>();
                    customs.Add(cag);
                }
                
                if (g.Item2 is IUpdatingValueGenerator updg)
                {
                    selfUpdaters = selfUpdaters ?? new List<IUpdatingValueGenerator>();
                    selfUpdaters.Add(updg);
                }
                
                if (g.Item2 is IInitialValueGenerator initg)
                {
                    initValues = initValues ?? new List<IInitialValueGenerator>();
                    initValues.Add(initg);
                }
                
                // From here on only nodes flagged true count, so stateful, dependent and
                // dynamic-dependent generators reached through a wrapped generator's inner
                // generator are skipped.
                if (!g.Item1) continue;
                
                if (g.Item2 is IStatefulGenerator depg)
                {
                    statefuls = statefuls ?? new List<IStatefulGenerator>();
                    statefuls.Add(depg);
                }

                if (g.Item2 is IDependentGenerator deg)
                {
                    depGens = depGens ?? new List<IDependentGenerator>();
                    depGens.Add(deg);
                }
                
                if (g.Item2 is IDynamicDependentGenerator ddg)
                {
                    dynDepGens = dynDepGens ?? new List<IDynamicDependentGenerator>();
                    dynDepGens.Add(ddg);
                }
            }
        }
        /// <summary>
        /// Lazily yields the dependent generators found by a depth-first walk that descends only
        /// through composite generators and, unlike FlattenDependencyGenerators, never enters a
        /// wrapped generator's inner generator. The walk and its FetchSubGenerators calls run only
        /// as the result is enumerated.
        /// </summary>
        public static IEnumerable<IDependentGenerator> GetDescendentDependentGenerators(this IGenerator rootGen, IGeneratorContext context)
        {
            var subs = rootGen.AsDepthFirstEnumerable(g =>
            {
                if (g is ICompositeGenerator cg)
                return cg.FetchSubGenerators(context);

                return null;
            });

            foreach (var sub in subs)
            {
                if (sub is IDependentGenerator dg2) yield return dg2;
            }
        }
        
        /// <summary>
        /// Same walk as GetDescendentDependentGenerators, filtered to dynamic dependent generators.
        /// </summary>
        public static IEnumerable<IDynamicDependentGenerator> GetDescendentDynamicDependentGenerators(this IGenerator rootGen, IGeneratorContext context)
        {
            var subs = rootGen.AsDepthFirstEnumerable(g =>
            {
                if (g is ICompositeGenerator cg)
                    return cg.FetchSubGenerators(context);

                return null;
            });

            foreach (var sub in subs)
            {
                if (sub is IDynamicDependentGenerator dg2) yield return dg2;
            }
        }
        /// <summary>
        /// Same walk as GetDescendentDependentGenerators, filtered to stateful generators.
        /// </summary>
        public static IEnumerable<IStatefulGenerator> GetDescendentStatefulGenerators(this IGenerator rootGen, IGeneratorContext context)
        {
            var subs = rootGen.AsDepthFirstEnumerable(g =>
            {
                if (g is ICompositeGenerator cg)
                    return cg.FetchSubGenerators(context);

                return null;
            });

            foreach (var sub in subs)
            {
                if (sub is IStatefulGenerator dg2) yield return dg2;
            }
        }
        
        /// <summary>
        /// True only when both generators implement IGenerator of the same one of the eight listed
        /// result types; two generators that share any other result type, such as
        /// IGenerator&lt;int&gt;, give false.
        /// </summary>
        public static bool AreGeneratorsOfSameProducedType(IGenerator a, IGenerator b)
        {
            if (a is IGenerator<double> && b is IGenerator<double>) return true;
            if (a is IGenerator<string> && b is IGenerator<string>) return true;
            if (a is IGenerator<Float4> && b is IGenerator<Float4>) return true;
            if (a is IGenerator<Color4F> && b is IGenerator<Color4F>) return true;
            if (a is IGenerator<bool> && b is IGenerator<bool>) return true;
            if (a is IGenerator<System.Text.Json.Nodes.JsonObject> && b is IGenerator<System.Text.Json.Nodes.JsonObject>) return true;
            if (a is IGenerator<TransformProp.TransformComplete> && b is IGenerator<TransformProp.TransformComplete>) return true;
            if (a is IGenerator<PropertyId> && b is IGenerator<PropertyId>) return true;
            
            return false;
        }
        
        /// <summary>
        /// Tests by known type. The four value generator types defer to IsConst, and the string,
        /// link and JSON constant classes count as constant outright. Each of the three transform
        /// generators is constant only when all three of its component generators are. Any other
        /// generator gives false.
        /// </summary>
        public static bool IsGeneratorConstant(IGenerator a)
        {
            if (a is IGenerator<bool> bg) return bg.IsConst(out var boolConst);
            if (a is IGenerator<double> dg) return dg.IsConst(out var dConst);
            if (a is IGenerator<Float4> f4g) return f4g.IsConst(out var f4const);
            if (a is IGenerator<Color4F> colg) return colg.IsConst(out var colConst);
            if (a is StringProp.StringGeneratorConst) return true;
            if (a is LinkProp.LinkGeneratorConst) return true;
            if (a is TransformProp.TransformSetGeneratorLookat lookGet) return lookGet.Eye.IsConst(out var eye) && lookGet.LookAt.IsConst(out var look) && lookGet.NominalUp.IsConst(out var up);
            if (a is TransformProp.TransformSetGeneratorSqt sqtGet) return sqtGet.RotationQuat.IsConst(out var quat) && sqtGet.Scale.IsConst(out var scale) && sqtGet.TransformPos.IsConst(out var pos);
            if (a is TransformProp.TransformSetGeneratorSrt srtGet) return srtGet.RotationEuler.IsConst(out var euler) && srtGet.Scale.IsConst(out var scale) && srtGet.TransformPos.IsConst(out var pos);
            if (a is JsonGeneratorConst) return true;
            
            return false;
        }
    }

    /// <summary>
    /// The non-generic base lets editing models of different T and metadata types sit together, for
    /// example as children of one another. It holds the edited generator, the child models that a
    /// composite decomposes into, and which of those children is primary.
    /// </summary>
    public abstract class GeneratorEditingModel
    {
        /// <summary>
        /// Marks this model as a primary child; a parent puts the first child carrying this flag
        /// into PrimaryChildGenerator.
        /// </summary>
        public bool Primary { get; set; }
        
        protected readonly IGeneratorContext ctx;
        protected readonly GeneratorFactorySet factorySet;

        public IReadonlySetting<IGenerator> ReadonlyBaseSrcGenerator => this.BaseSrcGenerator;

        /// <summary>
        /// The edited generator, held untyped; the generic subclass reads it as IGenerator&lt;T&gt;
        /// through SrcGenerator, and the GetMyFactoryId and GetMyFactoryName settings are derived
        /// from it.
        /// </summary>
        protected Setting<IGenerator> BaseSrcGenerator = new Setting<IGenerator>(null);

        protected Setting<GeneratorEditingModel> primaryChildGenerator = new Setting<GeneratorEditingModel>(null);

        public IReadonlySetting<GeneratorEditingModel> PrimaryChildGenerator => primaryChildGenerator;
        /// <summary>
        /// Metadata seen as the base type; child reconciliation compares children by its Name and
        /// Description.
        /// </summary>
        public abstract IReadonlySetting<GeneratorMetadata> BaseMeta { get; }
        /// <summary>
        /// Child models in decomposition order; their positions matter because reassignment
        /// reconciles children index by index.
        /// </summary>
        protected NotifyList<GeneratorEditingModel> childGenerators = new NotifyList<GeneratorEditingModel>();
        
        public IReadonlyNotifyList<GeneratorEditingModel> ChildGenerators => childGenerators;

        /// <summary>
        /// Stores gen as given; the generic constructor may then replace it with a factory clone.
        /// </summary>
        protected GeneratorEditingModel(IGenerator gen, IGeneratorContext ctx, GeneratorFactorySet factorySet)
        {
            this.BaseSrcGenerator.Value = gen;
            this.ctx = ctx;
            this.factorySet = factorySet;
        }

        public abstract void UpdateFromModel(GeneratorEditingModel m);
        public abstract List<Pair<string, string>> GetFactoryOptions();
        
        public abstract IDisposable HookFactoryOptionsChanging(Action act);
        
        public abstract IReadonlySetting<string> GetMyFactoryId();
        public abstract IReadonlySetting<string> GetMyFactoryName();

        public abstract void ChangeGenerator(string factoryName);
        public abstract IGenerator ConstructGeneric();
    }
    
    /// <summary>
    /// Edits one generator that produces T, with factories looked up in factorySet by T and
    /// TMetadata; a composite generator is represented by its child models and rebuilt from them by
    /// Construct.
    /// </summary>
    public class GeneratorEditingModel<T, TMetadata> : GeneratorEditingModel where TMetadata : GeneratorMetadata, new()
    {
        protected IReadonlySetting<IGenerator<T>> SrcGenerator;
        /// <summary>
        /// Subscribes ev and immediately calls it with the current generator and default as the
        /// previous value, so the subscriber sees the starting state without waiting for a change.
        /// </summary>
        public void HookSrcGen(SettingChangeEvent<IGenerator<T>> ev)
        {
            SrcGenerator.ChangedEvent += ev;
            ev(SrcGenerator.Value, default);
        }
        public void UnhookSrcGen(SettingChangeEvent<IGenerator<T>> ev)
        {
            SrcGenerator.ChangedEvent -= ev;
        }
        
        public IReadonlySetting<TMetadata> Meta { get; private set; }
        public override IReadonlySetting<GeneratorMetadata> BaseMeta { get; }

        public GeneratorEditingModel(IGenerator<T> cur, TMetadata meta, IGeneratorContext ctx, GeneratorFactorySet factories) : this(cur, new Setting<TMetadata>(meta), ctx, factories){}

        public GeneratorEditingModel(IGenerator<T> cur, IReadonlySetting<TMetadata> meta, IGeneratorContext ctx, GeneratorFactorySet factories) : base(cur, ctx, factories)
        {
            // A null metadata setting is replaced by one holding a new TMetadata.
            Meta = meta ?? new Setting<TMetadata>(new TMetadata());

            BaseMeta = Meta.Translating(m => (GeneratorMetadata)m);
            
            // Strips wrapper layers to reach a generator a factory can recognise; if an inner
            // generator is not an IGenerator<T>, cur becomes null and the loop ends.
            while (cur is IWrappedGenerator ig)
            {
                cur = ig.InternalGenerator as IGenerator<T>;
            }
            
            // With a factory found, the model holds the factory's clone rather than the caller's
            // instance; with none, BaseSrcGenerator keeps the generator as passed, wrappers
            // included.
            var foundFact = factorySet.ForType<T, TMetadata>().FindFactory(cur);

            if (foundFact != null)
                base.BaseSrcGenerator.Value = foundFact.Clone(cur);
            
            // SrcGenerator reads null whenever BaseSrcGenerator holds something that is not an
            // IGenerator<T>.
            this.SrcGenerator = BaseSrcGenerator.Translating(t => t as IGenerator<T>);
            
            CleanInitFromGenerator();
        }

        /// <summary>
        /// Runs once during construction. If the current generator's factory is a composition
        /// factory, the generator is split into child models that are appended to childGenerators,
        /// and the first child marked Primary becomes PrimaryChildGenerator.
        /// </summary>
        private void CleanInitFromGenerator()
        {
            var fact = factorySet.ForType<T, TMetadata>().FindFactory(base.BaseSrcGenerator.Value);
            
            if (fact is ICompositionGeneratorFactory<T, TMetadata> cgf)
            {
                var decomp = cgf.Decompose(SrcGenerator.Value, Meta.Value, ctx, factorySet).ToList();
                this.primaryChildGenerator.Value = decomp.FirstOrDefault(s => s.Primary);
                childGenerators.AddRange(decomp);
            }
        }
        

        public override IGenerator ConstructGeneric() => this.Construct();

        /// <summary>
        /// Builds a generator from the model's current state; a composite is reassembled from the
        /// live child models, so edits made in children appear in the result.
        /// </summary>
        public IGenerator<T> Construct()
        {
            var fact = factorySet.ForType<T, TMetadata>().FindFactory(SrcGenerator.Value);
            
            if (fact is ICompositionGeneratorFactory<T, TMetadata> cgf)
            {
                return cgf.Recompose(SrcGenerator.Value, Meta.Value, childGenerators.ToList());
            }

            //If we get down here, return a copy of the current value just in case
            // this generator gets set as an overriding value
            return fact.Clone(SrcGenerator.Value);
        }
        
        public override void UpdateFromModel(GeneratorEditingModel m)
        {
            // A model of another T or metadata type is ignored without error.
            if (!(m is GeneratorEditingModel<T, TMetadata> gem)) return;
        
            //Update based on the GetGenerator.  This gives full parity between generating
            // and the editor, at the cost of performance.
            
            //This just means that we accept a slight performance penalty if we use 
            // the editor.  Since this thing is working off of the edit context
            // there will not be a whole lot of property publishing anyway.
            UpdateGenerator(gem.Construct());
        }

        /// <summary>
        /// Lists (id, name) pairs of every factory for T and TMetadata whose IsAssignableTo accepts
        /// the current metadata value; a DelegatedGeneratorFactory built without a predicate is
        /// never listed.
        /// </summary>
        public override List<Pair<string, string>> GetFactoryOptions()
        {
            var attempted = new List<Pair<string,string>>();
            foreach (var fact in factorySet.ForType<T,TMetadata>().AllFactories)
            {
                if (fact.IsAssignableTo(this.Meta.Value))
                {
                    attempted.Add(new Pair<string, string>(fact.FactoryMetadata.Id, fact.FactoryMetadata.Name));
                }
            }

            return attempted;
        }

        /// <summary>
        /// The returned disposable removes the same handler instance that was added, after which
        /// later CustomFunctionListChanged events no longer call act.
        /// </summary>
        public override IDisposable HookFactoryOptionsChanging(Action act)
        {
            var evh = new EventHandler((_, __) => act?.Invoke());
            this.factorySet.ForType<T, TMetadata>().CustomFunctionListChanged += evh;
            return new DelegatedDisposalHelper(() =>
            {
                this.factorySet.ForType<T, TMetadata>().CustomFunctionListChanged -= evh;
            });
        }

        /// <summary>
        /// A derived setting that re-resolves the factory each time BaseSrcGenerator changes; it
        /// reads null when no factory recognises the generator.
        /// </summary>
        public override IReadonlySetting<string> GetMyFactoryId()
        {
            return this.BaseSrcGenerator.Translating(bsg =>
            {
                return this.factorySet.ForType<T, TMetadata>().FindFactory(bsg)?.FactoryMetadata?.Id;
            });
        }

        /// <summary>
        /// Like GetMyFactoryId, but yields the factory's name.
        /// </summary>
        public override IReadonlySetting<string> GetMyFactoryName()
        {
            return this.BaseSrcGenerator.Translating(bsg =>
            {
                return this.factorySet.ForType<T, TMetadata>().FindFactory(bsg)?.FactoryMetadata?.Name;
            });
        }

        /// <summary>
        /// Replaces the edited generator with a clone of newGen after stripping wrappers; a
        /// generator that no factory recognises is ignored, and the model is left unchanged.
        /// </summary>
        public void UpdateGenerator(IGenerator<T> newGen)
        {
            while (newGen is IWrappedGenerator ig)
            {
                newGen = ig.InternalGenerator as IGenerator<T>;
            }
            
            var fact = factorySet.ForType<T, TMetadata>().FindFactory(newGen);

            if (fact == null)
            {
                return;
            }

            // Cloning keeps the model from sharing an instance with whoever owns newGen, such as
            // the model passed to UpdateFromModel.
            var cloned = fact.Clone(newGen);
            
            this.DoAssignGenerator(cloned, fact);
        }
        
        private void DoAssignGenerator(IGenerator<T> newgen, IGeneratorFactory<T, TMetadata> factory)
        {
            var cfac = factory as ICompositionGeneratorFactory<T, TMetadata>;

            // A non-composite generator has no children, so the child list and primary are cleared
            // before the generator is stored.
            if (cfac == null)
            {
                childGenerators.Clear();
                primaryChildGenerator.Value = null;

                this.BaseSrcGenerator.Value = newgen;
                return;
            }
            
            // Children are reconciled by position. Example: current names [x, y, w] and decomposed
            // names [x, z]. At index 0 the names match, so the existing x model is updated in
            // place; at index 1 they differ, so z replaces y; and the trailing w is removed.
            // Matched models keep their identity for anything already subscribed to them.
            var comp = cfac.Decompose(newgen, Meta.Value, ctx, factorySet).ToList();
            
            for (var i = 0; i < comp.Count; i++)
            {
                if (i >= childGenerators.Count)
                {
                    childGenerators.Add(comp[i]);   
                }
                else
                {
                    var curChild = childGenerators[i];
                    var nextChild = comp[i];

                    // Children match when both metadata Name and Description are equal; null
                    // metadata on both sides also counts as a match.
                    var match = (curChild.BaseMeta.Value?.Name == nextChild.BaseMeta.Value?.Name) &&
                                (curChild.BaseMeta.Value?.Description == nextChild.BaseMeta.Value?.Description);

                    if (match)
                        curChild.UpdateFromModel(comp[i]);
                    else
                        childGenerators[i] = nextChild;
                }
            }

            while (childGenerators.Count > comp.Count)
            {
                childGenerators.RemoveAt(childGenerators.Count - 1);
            }

            // Recomputed after reconciliation because replaced or removed children may have held
            // the primary role.
            primaryChildGenerator.Value = childGenerators.FirstOrDefault(cg => cg.Primary);

            // Assigned last, so anything that reads the children when this change is observed
            // finds them already reconciled.
            base.BaseSrcGenerator.Value = newgen;
        }
        
        /// <summary>
        /// Switches to a generator built by factory, seeded with the value the current
        /// configuration produces. Example: a double model that currently produces 5, switched to
        /// another factory, gets ConstructDefault(5).
        /// </summary>
        private void DoAssignFromFactory(IGeneratorFactory<T, TMetadata> factory, T defaultValueIfCannotConvert)
        {
            var valIfCannotConvert = defaultValueIfCannotConvert;

            // If building or evaluating the current generator throws, or Construct returns null,
            // the caller's fallback value is used instead.
            try
            {
                var curGen = this.Construct();
                if (curGen != null) valIfCannotConvert = curGen.Generate(this.ctx);
            }
            catch (Exception) { }

            //Assign this to the passed in factory.
            var cfac = factory as ICompositionGeneratorFactory<T, TMetadata>;

            if (cfac == null)
            {
                base.BaseSrcGenerator.Value = factory.ConstructDefault(valIfCannotConvert);
                
                childGenerators.Clear();
                primaryChildGenerator.Value = null;
                
                return;
            }
            
            var newGen = cfac.ConstructDefault(valIfCannotConvert);
            // Uses the same positional reconciliation as DoAssignGenerator; matched children are
            // updated from the new factory's defaults, so they keep their identity but take the
            // default values.
            var comp = cfac.Decompose(newGen, this.Meta.Value, this.ctx, this.factorySet).ToList();
            
            for (var i = 0; i < comp.Count; i++)
            {
                if (i >= childGenerators.Count)
                {
                    childGenerators.Add(comp[i]);   
                }
                else
                {
                    var curChild = childGenerators[i];
                    var nextChild = comp[i];

                    var match = (curChild.BaseMeta.Value?.Name == nextChild.BaseMeta.Value?.Name) &&
                                (curChild.BaseMeta.Value?.Description == nextChild.BaseMeta.Value?.Description);

                    if (match)
                        curChild.UpdateFromModel(nextChild);
                    else
                        childGenerators[i] = nextChild;
                }
            }

            while (childGenerators.Count > comp.Count)
            {
                childGenerators.RemoveAt(childGenerators.Count - 1);
            }
            
            // The stored generator is then recomposed from the reconciled live child list rather
            // than from the freshly decomposed children.
            primaryChildGenerator.Value = childGenerators.FirstOrDefault(cg => cg.Primary);

            //Then construct the initial generator
            base.BaseSrcGenerator.Value = cfac.Recompose(newGen, this.Meta.Value, childGenerators);
        }

        /// <summary>
        /// Untyped entry point, using default(T) as the fallback when the current value cannot be
        /// carried over.
        /// </summary>
        public override void ChangeGenerator(string factoryName)
        {
            ChangeGenerator(factoryName, default(T));
        }

        /// <summary>
        /// Looks the factory up by the given string and hands it to the factory overload.
        /// </summary>
        public void ChangeGenerator(string factoryName, T valueIfCannotConvert)
        {
        
            var foundFact = factorySet.ForType<T, TMetadata>().FindFactory(factoryName);
            ChangeGenerator(foundFact, valueIfCannotConvert);
        }
        /// <summary>
        /// Uses the factory that FindFactory returns for the generator type Tgentype.
        /// </summary>
        public void ChangeGenerator<Tgentype>(T valueIfCannotConvert = default) where Tgentype : IGenerator<T> 
        { 
            var foundFact = this.factorySet.ForType<T, TMetadata>().FindFactory<Tgentype>(); 
            this.ChangeGenerator(foundFact, valueIfCannotConvert); 
        }
        
        /// <summary>
        /// Does nothing when f is already the current generator's factory, so reselecting the
        /// current kind keeps its existing settings instead of resetting them to defaults.
        /// </summary>
        public void ChangeGenerator(IGeneratorFactory<T,TMetadata> f, T valueIfCannotConvert = default)
        {
            if (factorySet.ForType<T, TMetadata>().FindFactory(BaseSrcGenerator.Value) == f) return;
            
            DoAssignFromFactory(f, valueIfCannotConvert);
        }
    }
    #endregion
    
    #region FactoryImplementations
    /// <summary>
    /// A factory assembled from delegates: one builds a Tgen from a starting value, one copies a
    /// Tgen, and an optional predicate decides which usage metadata the factory can serve.
    /// </summary>
    public class DelegatedGeneratorFactory<Tresult, Tgen, Tgenmetadata> :
        IGeneratorFactory<Tresult, Tgenmetadata>
        where Tgen : class, IGenerator<Tresult>
    {
        private Func<Tresult, Tgen> ctor;
        private Func<Tgen, Tgen> cloner;
        private Func<Tgenmetadata, bool> assignable;
        
        public GeneratorTypeMetadata FactoryMetadata { get; private set; }

        /// <summary>
        /// Without a predicate the factory accepts no metadata, so GetFactoryOptions never offers
        /// it.
        /// </summary>
        public bool IsAssignableTo(Tgenmetadata usageMeta)
        {
            if (assignable == null) return false;
            return assignable(usageMeta);
        }

        public IGenerator<Tresult> ConstructDefault(Tresult currentval)
        {
            return ctor(currentval);
        }

        /// <summary>
        /// A generator of any other class is not copied; a new one is built from default(Tresult)
        /// instead, for example 0 for a double factory.
        /// </summary>
        public IGenerator<Tresult> Clone(IGenerator<Tresult> gen)
        {
            if (!(gen is Tgen tgen)) 
                return ConstructDefault(default);
            
            return cloner(tgen);
        }

        public DelegatedGeneratorFactory(GeneratorTypeMetadata meta, Func<Tresult, Tgen> ctor, Func<Tgen, Tgen> cloner, Func<Tgenmetadata, bool> assignableAs = null)
        {
            this.FactoryMetadata = meta;
            this.ctor = ctor;
            this.cloner = cloner;
            this.assignable = assignableAs;
        }
    }
    #endregion
}

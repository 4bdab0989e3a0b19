/*
 * Tracks the properties that a generator reads and tells a receiver whenever any of them changes.
 * Setup asks PropertyHelpers to split the generator into dependency groups and uses two of them.
 * Static dependencies are bound once and register this entry downstream of each property. Dynamic
 * dependencies are different: their source properties are watched by a DelegatedPropertyDependee,
 * which re-resolves the dynamic id set, diffs it against the last result, rebinds, and then
 * forwards the change. All notifications end in the receiver's DependencyChanged, except those
 * raised by binding callbacks that run while Setup is still executing; Shutdown disposes the
 * bindings and undoes the registrations.
 */
using Velletra.Base;
using Velletra.Base.Collections;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.Prop
{
    public class PropertyDependencyBindingEntry : IPropertyDependee
    {
        /// <summary>
        /// Filled lazily by binding callbacks, so it stays null when no static dependency ever
        /// resolves to an allowed property.
        /// </summary>
        public List<IProperty> StaticDependencies;
        /// <summary>
        /// One binding per distinct static dependency id; Shutdown disposes them before
        /// deregistering the properties.
        /// </summary>
        private List<IDisposable> staticDependencyAccessBindings;

        /// <summary>
        /// Pairs each source property with the dependee that was registered on it, so Shutdown can
        /// deregister exactly that object rather than this entry.
        /// </summary>
        public List<Tuple<IProperty, IPropertyDependee>> DynamicSourceDependencies;
        private List<IDisposable> dynamicSourceAccessBindings;

        /// <summary>
        /// Properties currently resolved from every dynamic dependency together; entries are added
        /// by binding callbacks and removed when a re-resolution drops their id.
        /// </summary>
        public List<IProperty> CurrentDynamicDependencies;
        /// <summary>
        /// Keyed by id, so an id resolved by several dynamic dependencies is bound only once; the
        /// count records each further reference.
        /// </summary>
        private CountedSetWithData<PropertyId, IDisposable> dynamicDependenciesAccessBindings;
        private IGeneratorContext genContext;

        private IPropertyDependencyReceiver us;

        /// <summary>
        /// Yields static dependencies first, then dynamic source properties, then current dynamic
        /// dependencies.
        /// </summary>
        public IEnumerable<IProperty> AllCurrentDependencies => 
            CollectionsExtensions.Concat(new IEnumerable<IProperty>[] { StaticDependencies, DynamicSourceDependencies.EmptyIfNull().Select(d => d.Item1), CurrentDynamicDependencies });

        public void Setup(IGenerator genThatMightBeDependent, IPropertyDependencyReceiver us, IGeneratorContext context)
        {
            this.us = us;
            genContext = context;
            
            // Captured by every binding callback below; the finally block clears it so later
            // callbacks notify even if Setup threw part way.
            bool isCurrentlySettingUpDependencies = true;
            try
            {
                // Only the plain and dynamic dependency groups are used here; the other outputs
                // are ignored.
                PropertyHelpers.FlattenDependencyGenerators(genThatMightBeDependent, 
                    genContext, 
                    out var depDeps, out var dynDeps, out var custDeps, out var updDeps, out var statefulGens, out var initGens);

                if (depDeps is not null)
                {
                    // Distinct merges ids requested by several generators, comparing them segment
                    // by segment through PropertyId equality, so each id gets one binding.
                    foreach (var pVal in depDeps.SelectMany(d => d.FetchDependencies(context).EmptyIfNull()).Distinct())
                    {
                        // An id with no segments has a null Last(), so empty ids are skipped along
                        // with null ones.
                        if (pVal == null || pVal.Last() == null) continue;

                        StaticDependencies = StaticDependencies ?? new();
                        staticDependencyAccessBindings = staticDependencyAccessBindings ?? new();

                        // The lambda parameter below shadows this local; the callback works on the
                        // property handed to it by the binding.
                        var pv = genContext.FindDependency(pVal);
                        staticDependencyAccessBindings.Add(pv.Bind(pv =>
                        {
                            // A missing property, or one the receiver refuses, is neither recorded
                            // nor registered.
                            if (pv == null) return;
                            if (!us.AllowDependency(pv)) return;
                            StaticDependencies.Add(pv);
                            pv.RegisterDownstreamDependency(this);

                            // Outside Setup a newly bound property counts as a change, so the
                            // receiver gets a one-element stack holding it.
                            if (!isCurrentlySettingUpDependencies)
                            {
                                Stack<IProperty> props = new Stack<IProperty>();
                                props.Push(pv);
                                NotifyDependencyUpdated(props);
                            }
                        }));
                    }
                }

                if (dynDeps is not null)
                {
                    foreach (var dynDep in dynDeps)
                    {
                        // Materialized once; later re-resolutions change only the resolved ids,
                        // never the set of sources.
                        var sources = dynDep.FetchDynamicSourceDependencies(context).EmptyIfNull().ToList();

                        // Ids resolved on the previous run for this dynamic dependency, captured
                        // by the closure and used for the diff.
                        var currentDynamicDependencies = new List<PropertyId>();
                        Action propertyDependeeFn = () =>
                        {
                            // Example: previous ids A and B, newly resolved B and C; the first
                            // loop releases A and the second binds C.
                            List<PropertyId> resolvedDynamicDependencies = dynDep.GenerateResolvedDependencies(genContext).EmptyIfNull().ToList();

                            //Deregister for props that are no longer dependencies
                            foreach (var d in currentDynamicDependencies.Where(c => !resolvedDynamicDependencies.Contains(c)))
                            {
                                // The property is torn down only when Remove hands back a binding.
                                if(dynamicDependenciesAccessBindings.Remove(d, out var b))
                                {
                                    b.Dispose();
                                    // The property is looked up again by id because only ids are
                                    // kept per dynamic dependency.
                                    var pv = genContext.FindDependency(d);
                                    if(pv.Value is not null)
                                    {
                                        pv.Value.DeregisterDownstreamDependency(this);
                                        CurrentDynamicDependencies?.Remove(pv.Value);
                                    }
                                }
                            }

                            //Register for props that are new dependencies
                            foreach(var c in resolvedDynamicDependencies.Where(c => !currentDynamicDependencies.Contains(c)))
                            {
                                // Created on the first new id; the removal loop above can only see
                                // ids that were added here on an earlier run, so the set exists by
                                // then.
                                dynamicDependenciesAccessBindings = dynamicDependenciesAccessBindings ?? new CountedSetWithData<PropertyId, IDisposable>();

                                //Already bound, so only count the additional reference.
                                if(dynamicDependenciesAccessBindings.Contains(c))
                                    dynamicDependenciesAccessBindings.Insert(c, null);
                                else
                                {
                                    var pv = genContext.FindDependency(c);
                                    // Same pattern as the static callback, but the property goes
                                    // into CurrentDynamicDependencies.
                                    var binding = pv.Bind(pv =>
                                    {
                                        if (pv == null) return;
                                        if (!us.AllowDependency(pv)) return;
                                        CurrentDynamicDependencies = CurrentDynamicDependencies ?? new();
                                        CurrentDynamicDependencies.Add(pv);
                                        pv.RegisterDownstreamDependency(this);

                                        if (!isCurrentlySettingUpDependencies)
                                        {
                                            Stack<IProperty> props = new Stack<IProperty>();
                                            props.Push(pv);
                                            NotifyDependencyUpdated(props);
                                        }
                                    });
                                    dynamicDependenciesAccessBindings.Insert(c, binding);
                                }
                            }


                            //Store new dependencies for next time
                            currentDynamicDependencies.Clear();
                            // Saved so the next run diffs against this result.
                            currentDynamicDependencies.AddRange(resolvedDynamicDependencies);
                        };
                        // The first resolution runs while the setup flag is still set, so its
                        // bindings do not notify the receiver.
                        propertyDependeeFn();

                        // A change in a source property first rebinds the dynamic dependencies and
                        // then passes the original update stack on to the receiver.
                        var dpd = new DelegatedPropertyDependee(stack =>
                        {
                            propertyDependeeFn();

                            NotifyDependencyUpdated(stack);
                        });
                        foreach (var pVal in sources)
                        {
                            DynamicSourceDependencies = DynamicSourceDependencies ?? new();
                            dynamicSourceAccessBindings = dynamicSourceAccessBindings ?? new();

                            var pv = genContext.FindDependency(pVal);
                            dynamicSourceAccessBindings.Add(pv.Bind(pv =>
                            {
                                if (pv == null) return;
                                if (!us.AllowDependency(pv)) return;
                                DynamicSourceDependencies.Add(Tuple.Create(pv, (IPropertyDependee)dpd));
                                // Registered with the delegated dependee, not with this entry, so
                                // source changes trigger re-resolution.
                                pv.RegisterDownstreamDependency(dpd);

                                if(!isCurrentlySettingUpDependencies)
                                {
                                    Stack<IProperty> props = new Stack<IProperty>();
                                    props.Push(pv);
                                    NotifyDependencyUpdated(props);
                                }
                            }));
                        }
                    }

                }
            }
            finally
            {
                isCurrentlySettingUpDependencies = false;
            }
        }

        /// <summary>
        /// Each field is set to null after use and every access is null-conditional, so a second
        /// call does nothing.
        /// </summary>
        public void Shutdown()
        {
            staticDependencyAccessBindings?.ForEach(d => d.Dispose());
            staticDependencyAccessBindings = null;
            StaticDependencies?.ForEach(p => p.DeregisterDownstreamDependency(this));
            StaticDependencies = null;

            dynamicSourceAccessBindings?.ForEach(d => d.Dispose());
            dynamicSourceAccessBindings = null;
            DynamicSourceDependencies?.ForEach(pp => pp.Item1.DeregisterDownstreamDependency(pp.Item2));
            DynamicSourceDependencies = null;

            CurrentDynamicDependencies?.ForEach(d => d.DeregisterDownstreamDependency(this));
            CurrentDynamicDependencies = null;

            dynamicDependenciesAccessBindings?.Contents?.ForEach(dp => dp.B.Dispose());
            dynamicDependenciesAccessBindings = null;
        }

        /// <summary>
        /// Receives updates from static and current dynamic dependencies directly, and from source
        /// properties through the delegated dependee.
        /// </summary>
        public void NotifyDependencyUpdated(Stack<IProperty> updateStack)
        {
            us.DependencyChanged(updateStack);
        }
    }
    /// <summary>
    /// Adapts a callback to IPropertyDependee; with a null callback, notifications are dropped.
    /// </summary>
    public class DelegatedPropertyDependee : IPropertyDependee
    {
        //Delegates updating of the thing to an external party
        public Action<Stack<IProperty>> dependencyUpdated;
        public DelegatedPropertyDependee(Action<Stack<IProperty>> dependencyUpdated)
        {
            this.dependencyUpdated = dependencyUpdated;
        }

        public void NotifyDependencyUpdated(Stack<IProperty> updateStack)
        {
            dependencyUpdated?.Invoke(updateStack);
        }
    }
}

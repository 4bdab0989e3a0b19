using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.ContainerContext;
using Velletra.Comm.Prop.Gen;
using Jint.Native;

namespace Velletra.Comm.Prop
{
    public static class PropertyValueExtensions
    {
        public static IHook Hook<T>(this IPropertyValue<T> prop, Action<T> boundFn) => prop.Current.Hook(v => boundFn(v.Value));
        public static IHook Bind<T>(this IPropertyValue<T> prop, Action<T> boundFn) => prop.Current.Bind(v => boundFn(v.Value));
        public static IHook BindEnum<T>(this IPropertyValue<string> prop, Action<T> boundFn) where T : struct
        {
            return prop.Current.Bind(v =>
            {
                // The parse result is ignored, so an unparsable or null string calls boundFn with
                // default(T).
                var parsedValue = Enum.TryParse(v.Value, out T value);
                boundFn.Invoke(value);
            });
        }

        public static IHook BindMaybe<T>(this IPropertyValue<T> prop, Action<Maybe<T>> boundFn) => prop.Current.Bind(boundFn);
    }
    /// <summary>
    /// Without coding any real logic, you can create a SubProperty of any given property with the following simple pass-through computation.
    /// The result is, we get a Transform (where T is the transform type) and we get to create a sub-property off that for Position as a Vec3,
    /// Rotation as a Quaternion, and Scale as a Vec3.
    /// By creating lots of little sub-properties we make it possible to programmatically compose part of user-defined calculations out of other calculations.
    /// </summary>
    public abstract class ASubProperty<Tsub, Tsrc> : ISubProperty<Tsub>, IPropertyInternal<Tsub>, IPropertyInternal, IPropertyValue, IComputationCache, IPropertyValue<Tsub>, ISubProperty, ISubPropertyOf<Tsrc>
    {
        public IPropertyInternal<Tsrc> SourcePropValue { get; private set; }
        /// <summary>
        /// Walks up through chained sub-properties until it reaches a source that is an IProperty.
        /// </summary>
        public IProperty RootProperty => (SourcePropValue as IProperty) ?? ((SourcePropValue as ISubProperty)?.RootProperty);
        public string SubPropertyName { get; private set; }
        public string Identifier { get { return identifier; } }
        private string identifier = string.Empty;
        private PropertyId absoluteId;
        public PropertyId AbsoluteId { get { return absoluteId; } }
        public PropertySetManager Container => SourcePropValue.Container;
        public IReadonlySetting<Maybe<Tsub>> Current { get; private set; }
        private Dictionary<string, object> subComputationCache;

        protected ASubProperty()
        {
        }

        public void BindToSource(IPropertyInternal<Tsrc> prop, string asName)
        {
            SourcePropValue = prop;
            SubPropertyName = asName;
            identifier = SourcePropValue.Identifier + "." + SubPropertyName;
            // Container comes from SourcePropValue, so the source must be assigned before this
            // line runs.
            absoluteId = Container.AbsoluteId.Push(identifier);
            // Source errors are rethrown inside Maybe.From, so they reach Current as Error instead
            // of escaping the subscription.
            Current = SourcePropValue.Current.Translating(src => Maybe<Tsub>.From(() =>
            {
                // The cache is cleared before every recompute, so cached pieces live only for one
                // source value.
                subComputationCache?.Clear();
                return Compute(src.ValueOrThrow(), this, BoundGeneratorContext);
            }));
        }

        public void Unbind()
        {
        }

        protected abstract Tsub Compute(Tsrc src, IComputationCache cc, IGeneratorContext ctx);
        
        public Tsub ComputeCurrentValue(IGeneratorContext ctx)
        {
            // Only the bound context may use this instance's cache. Any other context computes
            // from scratch with a non-caching cache, so results from different contexts never mix.
            if (ctx == BoundGeneratorContext)
                return Compute(SourcePropValue.ValueOrThrow(), this, ctx);
            else
                return Compute(SourcePropValue.ComputeCurrentValue(ctx), NonCachingComputationCache.Instance, ctx);
        }
        public Tsub ValueOrThrow() { return Current.Value.ValueOrThrow(); }
        public GeneratorContext BoundGeneratorContext => SourcePropValue.BoundGeneratorContext;
        public bool IsCurrentlyHierarchicallyDependentUpon(PropertyId prop) => SourcePropValue.IsCurrentlyHierarchicallyDependentUpon(prop);

        /// <summary>
        /// Values are stored keyed by string only. If a key's stored type differs from T,
        /// default(T) is returned instead of the stored value.
        /// </summary>
        public T SubComputationCache<T>(string key, Func<T> generator)
        {
            if (subComputationCache == null)
            {
                subComputationCache = new Dictionary<string, object>();
                // On first use the generator runs here, and the lookup below then finds the
                // result, so it is not called twice.
                subComputationCache.Add(key, generator());
            }

            if (subComputationCache.TryGetValue(key, out var q))
            {
                return q is T t ? t : default(T); //we can't gaurantee that the Key always has the same source type.
            }
            var v = generator();
            subComputationCache.Add(key, v);
            return v;
        }
    }

    public class DelegatedSubProperty<TSub, TSrc> : ASubProperty<TSub, TSrc>
    {
        private readonly Func<TSrc, TSub> delegateFn;

        public DelegatedSubProperty(Func<TSrc, TSub> delegatedFn)
        {
            this.delegateFn = delegatedFn;
        }

        protected override TSub Compute(TSrc src, IComputationCache cc, IGeneratorContext ctx)
        {
            return delegateFn(src);
        }
    }

    /// <summary>
    /// Sometimes you want a thread-safe way to order the priority of near-concurrent function calls.  In these cases, we can use this class
    /// to order those requests by priority.
    /// </summary>
    public class PrioritySet<T> where T : class
    {
        /// <summary>
        /// A single assignment lives only in liveEntry, with assignments left null. Once there are
        /// two or more, the list holds all of them, including the live one.
        /// </summary>
        private AssignmentEntry liveEntry;
        private List<AssignmentEntry> assignments;
        
        public IEnumerable<AssignmentEntry> Assignments => assignments;
        public int Count => assignments?.Count ?? 0;

        public class AssignmentEntry{ public string identifier; public int priority; public T data; }

        /// <summary>
        /// Inserts an assignment into the PrioritySet, returns a reference to the current, highest priority, check that by reference instead of by ID, because the highest priority value might belong to this Assignment
        /// </summary>
        /// <param name="assignmentId"></param>
        /// <param name="priority"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public AssignmentEntry Insert(string assignmentId, int priority, T data)
        {
            UpdateAssignment(new AssignmentEntry {data = data, identifier = assignmentId, priority = priority});
            // Returned by reference; compare it with the caller's entry to tell whether the insert
            // became live.
            return liveEntry;
        }

        private AssignmentEntry FindAssignment(string assignmentId)
        {
            return assignments?.FirstOrDefault(a=>a.identifier == assignmentId);
        }

        private void UpdateAssignment(AssignmentEntry newEntry)
        {
            if (newEntry == null)
            {
                DebugOutput.Error("Attempting to insert a null AssignmentEntry into a PrioritySet.  Exiting.");
                return;
            }
            
            //our update can be many ways.
            // we can update the existing assignment, which could turn out to no longer be in the lead role
            AssignmentEntry oldAssignment = null;
            // Re-assigning the live id: if its priority did not rise, another entry may now beat
            // it, so the list is rescanned. Otherwise it stays live with the new data.
            if (liveEntry != null && liveEntry.identifier == newEntry.identifier)
            {
                //is the newEntry now at least as high priority as the liveEntry?
                if (newEntry.priority <= liveEntry.priority && assignments != null)
                {
                    oldAssignment = FindAssignment(newEntry.identifier);
                    if (oldAssignment != null) this.assignments.Remove(oldAssignment);
                    // New or updated entries go to the front, so FindBest can prefer the most
                    // recent on ties.
                    this.assignments.Insert(0, newEntry);
                    ScanAndSetLiveEntry();
                }
                else
                {
                    if (assignments != null)
                    {
                        oldAssignment = FindAssignment(newEntry.identifier);
                        if (oldAssignment != null) this.assignments.Remove(oldAssignment);
                        this.assignments.Insert(0, newEntry);
                    }
                    this.liveEntry = newEntry;
                }

                return;
            }

            if (assignments != null)
            {
                //find this item in the samples
                if ((oldAssignment = FindAssignment(newEntry.identifier)) != null)
                {
                    // by definition, if it's in the list already,  it's not our liveEntry, which is already set.  So we do not need to change our linve assignment in
                    //this path, because this assignment is in the list already...
                    assignments.Remove(oldAssignment);
                    //put this guy at the front ("first in wins")
                    assignments.Insert(0, newEntry);
                    
                    //now, only if this guy hs gone on the slide, should we then go update the LiveEntry
                    //this could still be lower priority than the lowest p
                    if (newEntry.priority >= liveEntry.priority)
                        ScanAndSetLiveEntry();

                    return;
                }   
            }
            
            //this is a NEW ENTRY
            //easy case.... would we not already be set to live?
            if (liveEntry == null)
            {
                this.liveEntry = newEntry;
                return;
            }

            if (assignments == null)
            {
                assignments = new List<AssignmentEntry>();
                // The list is created when a second entry arrives, seeded with the current live
                // entry so that no assignment is lost.
                assignments.Insert(0, liveEntry);
            }
            
            //this new item goes in...
            assignments.Insert(0, newEntry);
            
            //if it's at least as high as our heightest sample, we should make it current...
            if (newEntry.priority >= liveEntry.priority)
                this.liveEntry = newEntry;
        }

        /// <summary>
        /// Removes this identified assignmernt from the assignment.  Returns the current, highest priority 
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        public AssignmentEntry Remove(string identifier)
        {
            if (liveEntry == null)
                return null;

            if (assignments == null)
            {
                //no samples, make this assign, return
                if (liveEntry.identifier != identifier) return liveEntry;
                liveEntry = null;
                return null;
            }

            var a = FindAssignment(identifier);
            if (a == null)
                return liveEntry;

            assignments.Remove(a);
            // Dropping back to a single entry restores the list-free form, with that survivor as
            // live.
            if (assignments.Count == 1)
            {
                //eliminate the list version... we're back to normal
                liveEntry = assignments.First();
                assignments = null;
                return liveEntry;
            }

            // Removing a non-live entry leaves the live one unchanged.
            if (liveEntry.identifier == identifier)
                ScanAndSetLiveEntry();
            
            return liveEntry;
        }

        private void ScanAndSetLiveEntry()
        {
            if (assignments == null) return;
            this.liveEntry = assignments.FindBest(kvp => kvp.priority);
        }
    }
    /// <summary>
    /// Keeps AllContextContainers in step with every container in the tree whose contexts include a
    /// T, keyed by absolute id string.
    /// </summary>
    public class PropertyContextsLookup<T> : IDisposable where T : class, IPropertyContainerContext
    {
        public NotifyDictionary<string, PropertySetManager> AllContextContainers = new NotifyDictionary<string, PropertySetManager>();

        public PropertyContextsLookup(PropertySetManager root)
        {
            this.rootDisposable = BindPropertySetManager(root);
        }

        public List<IDisposable> BindPropertySetManager(PropertySetManager container)
        {
            var t = container.ContainerContexts.GetFirstSetting(cc => cc is T).Bind(
                (tContext, old) =>
                {
                    // Removal comes before insertion, so a context swap on the same container
                    // leaves it listed.
                    if (old != null) AllContextContainers.Remove(container.AbsoluteId.ToString());
                    if (tContext != null) AllContextContainers[container.AbsoluteId.ToString()] = container;
                });
            
            var childBoundHooks = new Dictionary<string, List<IDisposable>>();
            // Recurses into each child as it appears, keeping its hooks by key so that child
            // removal or a full clear can dispose them.
            var allChildBoundHooksDisposal = container.AllChildren.BindAllWithDisposal((s, psm) =>
            {
                childBoundHooks[s] = BindPropertySetManager(psm);
            }, (s, psm)=>
            {
                DebugOutput.Info("Property context removed " + psm.AbsoluteId.ToString());
                foreach (var hook in childBoundHooks[s])
                    hook.Dispose();
                childBoundHooks.Remove(s);
            }, (s, psm)=>
            {
                foreach(var p in childBoundHooks)
                    foreach (var hook in p.Value)
                        hook.Dispose();
                
                childBoundHooks.Clear();
            });
            // The caller owns both hooks and must dispose them to stop tracking this subtree.
            return new List<IDisposable>(){t, allChildBoundHooksDisposal};
        }
        
        private List<IDisposable> rootDisposable;
        public void Dispose()
        {
            foreach(var d in rootDisposable)
                d.Dispose();
        }
    }

    /// <summary>
    /// The GeneratorLiveValueEvaluator will mirror our getCurrentValue character of the Property, but 
    /// will allow us to make multiple instances (for example, for conditionals and context evaluation)
    /// </summary>
    public class GeneratorLiveValueEvaluator<T> : IDisposable
    {
        public IReadonlySetting<T> CurrentValue => currentValue;
        
        private ISetting<T> currentValue = new Setting<T>();
        private IGenerator<T> gen;
        private IGeneratorContext context;
        private PropertyDependencyBindingEntry dependencyBindings;

        /// <summary>
        /// A null generator leaves the value at default(T) and never subscribes, so it never
        /// updates.
        /// </summary>
        public GeneratorLiveValueEvaluator(IGenerator<T> gen, IGeneratorContext context)
        {
            if (gen == null)
            {
                //This is the null conditional usage: meaning any false or null input to a conditional should become true or default values
                this.currentValue.Value = default(T);
                return;
            }
            
            this.gen = gen;
            this.context = context;

            try
            {
                // A throwing generator yields default(T) rather than failing construction; the
                // same rule applies on every dependency update.
                currentValue.Value = gen.Generate(context);	
            }
            catch(Exception e)
            {
                currentValue.Value = default(T);
            }

            //Setting this up -could- lead to a circular dependency chain.
            dependencyBindings = new PropertyDependencyBindingEntry();
            // Subscribed after the first evaluation, so updates only ever refresh a value that
            // already exists.
            dependencyBindings.Setup(gen, new DelegatedPropertyDependencyReceiver(OnDependencyUpdated), context);
        }

        private void OnDependencyUpdated()
        {
            if (gen != null)
            {
                try
                {
                    currentValue.Value = gen.Generate(context);	
                }
                catch(Exception e)
                {
                    currentValue.Value = default(T);
                }
            }
        }

        public void Dispose()
        {
            dependencyBindings?.Shutdown();
        }
    }

    public class PropertyPropertyDependencyReceiver : IPropertyDependencyReceiver
    {
        private IProperty us;

        public PropertyPropertyDependencyReceiver(IProperty us)
        {
            this.us = us;
        }
        
        public bool AllowDependency(IProperty dependency)
        {
            // Refusing itself blocks a property from depending directly on itself.
            return dependency != us; //we cna't allow a dependency on ourselves.
        }
        public void DependencyChanged(Stack<IProperty> updateStack)
        {
            us.NotifyDependencyUpdated(updateStack);
        }
    }

    public class DelegatedPropertyDependencyReceiver : IPropertyDependencyReceiver
    {
        private Action onUpdate;

        public DelegatedPropertyDependencyReceiver(Action onUpdate)
        {
            this.onUpdate = onUpdate;
        }
        
        public bool AllowDependency(IProperty dependency)
        {
            // Accepts any dependency, since there is no owning property here that could form a
            // cycle.
            return true;
        }
        public void DependencyChanged(Stack<IProperty> updateStack)
        {
            onUpdate?.Invoke();
        }
    }
}

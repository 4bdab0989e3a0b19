using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using Velletra.Base.Core;
using Velletra.Base.Collections;

namespace Velletra.Comm.Prop
{
    public abstract class AProperty<T, TMetadata> : IPropertyInternal<T>, IProperty<T> where TMetadata : PropertyMetadata
    {
        public string Identifier { get; }
        /// <summary>
        /// Complete identifier for this AProperty, including earlier components.
        /// </summary>
        public PropertyId AbsoluteId { get; }
        /// <summary>
        /// Mandated context properties and callbacks that we can use to manage ourself. Guaranteed not null
        /// </summary>
        public PropertySetManager Container { get; }
        /// <summary>
        /// Metadata about this property.
        /// </summary>
        public IReadonlySetting<PropertyMetadata> BaseMeta { get; }
        protected ISetting<TMetadata> meta = new Setting<TMetadata>(default(TMetadata));
        
        public IReadonlySetting<Maybe<T>> Current => current;
        public IReadonlySetting<T> DefaultValue => defaultValue;
        /// <summary>
        /// Final current value of this property, if present.
        /// </summary>
        private Setting<Maybe<T>> current = new Setting<Maybe<T>>(new Maybe<T>());
        protected IReadonlySetting<T> defaultValue;
        /// <summary>
        /// Set of sub-properties, initialized upon demand
        /// </summary>
        protected NotifyDictionary<string, ISubProperty> subProperties;

        protected Action onBecameEmpty;
        protected readonly Setting<IGenerator<T>> liveGenerator = new Setting<IGenerator<T>>();
        protected readonly Setting<PrioritySet<IGenerator<T>>.AssignmentEntry> liveGeneratorAssignment= new Setting<PrioritySet<IGenerator<T>>.AssignmentEntry>();

        protected AProperty(string identifier, PropertySetManager container, Action onBecameEmpty)
        {
            BaseMeta = meta.Translating((m) => (PropertyMetadata)m);

            Identifier = identifier;
            Container = container;
            AbsoluteId = Container.AbsoluteId.Push(Identifier);
            
            this.onBecameEmpty = onBecameEmpty;

            BoundGeneratorContext = new GeneratorContext(this);
        }

        public void Shutdown()
        {
            // Deregisters context for [DynamicNotify] if we are bound to one
            if (liveGenerator.Value is IStatefulGenerator statefulGen)
            {
                statefulGen.End(BoundGeneratorContext);
            }
            
            ClearAllDownstreamDependencies();
            ClearAllUpstreamDependencies();
            
            // Runs last, after every link has been removed, so the owner sees a property that is
            // fully detached.
            onBecameEmpty?.Invoke();
        }

        Dictionary<string, object> subComputationCache;
        public T1 SubComputationCache<T1>(string key, Func<T1> generator)
        {
            object res;

            if (subComputationCache == null)
            {
                subComputationCache = new Dictionary<string, object>();
            }

            // The generator runs only the first time a key is seen, while that key is still
            // missing. The cache is cleared whenever the value or error changes, so entries always
            // belong to the current value.
            if (!subComputationCache.ContainsKey(key))
            {
                subComputationCache.Add(key, generator());
            }

            if (subComputationCache.TryGetValue(key, out res))
            {
                T1 subRes;
                // If a key was first cached under another type, this returns default(T1) rather
                // than throwing, and the stored entry is kept as it is.
                if (!(res is T1 r))
                {
                    return default(T1);
                }

                subRes = (T1) res;
                return subRes;
            }
            
            return default(T1);
        }

        #region Generator lifecycle
        public GeneratorContext BoundGeneratorContext
        {
            get;
            private set;
        }
        
        public IDisposable Define(T defaultValue, TMetadata meta, GeneratorContextOptionals contextOptionals = null)
        {
            return DefineDynamic(new Setting<T>(defaultValue), meta, contextOptionals);
        }

        public IDisposable DefineDynamic(IReadonlySetting<T> defaultValueSetting, TMetadata meta, GeneratorContextOptionals contextOptionals = null)
        {           
            // A definition marked Static cannot be replaced. Any other existing definition is
            // overwritten in place.
            if (this.meta.Value != null)
            {
                if (this.meta.Value.StaticDefinition)
                {
                    throw new ArgumentException($"Cannot redefine property {AbsoluteId} \"{this.meta.Value.Name}\", because its existing definition is marked as Static.");
                }
            }

            if (defaultValueSetting == null)
            {
                throw new ArgumentException($"Property Implementation must provide a default value.");
            }

            // Unhooks the previous default setting, so a default that has been replaced can no
            // longer trigger updates.
            if (defaultValue != null)
            {
                defaultValue.ChangedEvent -= DefaultValueOnChangedEvent;
            }

            this.defaultValue = defaultValueSetting;
            defaultValue.ChangedEvent += DefaultValueOnChangedEvent;
            
            BoundGeneratorContext.Optionals = contextOptionals;
            
            // Recomputes before the new metadata is stored, so during this first computation
            // meta.Value still holds the previous definition, or null the first time.
            DoUpdateValue(null);

            this.meta.Value = meta;
            // Disposing undefines only if this particular setting is still the current default. A
            // later DefineDynamic therefore cannot be torn down by disposing an earlier
            // definition.
            return new DelegatedDisposalHelper(() =>
            {
                UnDefine(defaultValueSetting);
            });
        }

        private void DefaultValueOnChangedEvent(T newvalue, T oldvalue)
        {
            // Subclasses can report that the default is not in use right now, for example while a
            // set assignment wins, and so skip a needless recompute.
            if (IsDefaultValueRelevant())
            {
                this.DoUpdateValue(null);
            }
        }

        /// <summary>
        /// Disposal hook for undefining things
        ///
        /// Make sure to parametrize with the dynamic value setting being removed,
        /// so this is less risky.
        /// </summary>
        /// <param name="defaultValueSetting"></param>
        internal void UnDefine(IReadonlySetting<T> defaultValueSetting)
        {
            // Does not match, do nothing
            if (defaultValue != defaultValueSetting)
                return;
            
            if (defaultValue != null)
            {
                defaultValue.ChangedEvent -= DefaultValueOnChangedEvent;
            }
            // The current value is not recomputed after the default is cleared, so the last value
            // stays until something else triggers an update.
            defaultValue = null;
            meta.Value = default(TMetadata);

            BoundGeneratorContext.Optionals = null;
        }

        protected virtual bool IsDefaultValueRelevant()
        {
            return true;
        }
        #endregion Generator lifecycle

        #region Value Updating
        /// <summary>
        /// A null stack marks the start of a new propagation. Exceptions from ComputeCurrentValue
        /// become the property's error state instead of reaching the caller.
        /// </summary>
        protected void DoUpdateValue(Stack<IProperty> updateStack = null)
        {
            try
            {
                // Update final value
                var gval = ComputeCurrentValue(BoundGeneratorContext);
                Internal_SetValue(gval, updateStack);
            }
            catch (Exception e)
            {
                Internal_SetError(e, updateStack);
            }
        }
        
        /// <summary>
        /// Called internally to actually update the value, and notify both our dependees and receivers
        /// </summary>
        /// <param name="t"></param>
        void Internal_SetValue(T t, Stack<IProperty> updateStack)
        {
            // Skips the update when the value is unchanged and no error is held, so an equal value
            // still clears an error state. Without this, every recompute would notify dependents
            // even when nothing changed.
            if (Equals(this.current.Value.Value, t) && this.current.Value.Error == null)
                return;

            // Cached sub-computations derive from the old value, so they are dropped before the
            // new value is published and before dependents recompute.
            subComputationCache?.Clear();
            this.current.Value = new Maybe<T>(t);
            
            Internal_NotifyOurDependencies(updateStack);
        }
        
        /// <summary>
        /// Internally sets value for property to an error state, and notify for dependees
        /// </summary>
        /// <param name="e"></param>
        void Internal_SetError(Exception e, Stack<IProperty> updateStack)
        {
            // Equality here compares exception instances, so a fresh exception of the same kind
            // and message still counts as a change and notifies dependents again.
            if (Equals(this.current.Value.Error, e))
                return;
            
            subComputationCache?.Clear();
            // The error state keeps the last good value alongside the exception, so readers that
            // ignore the error still see the previous value.
            this.current.Value = new Maybe<T>(this.current.Value.Value, e);
            
            Internal_NotifyOurDependencies(updateStack);
        }
        #endregion Value Updating
        
        public T ValueOrThrow() => current.Value.ValueOrThrow();
        
        /// <summary>
        /// Fetches a typed setting reference to the subproperty with the given name. This reference is always non-null.
        /// </summary>
        /// <param name="subname"></param>
        /// <returns></returns>
        public IReadonlySetting<ISubProperty> GetSubProperty(string subname)
        {
            if (string.IsNullOrWhiteSpace(subname))
            {
                throw new ArgumentException($"'subname' in GetSubProperty is null or empty, which is not permitted. Null or empty implies no sub-property access, so GetSubProperty should not be called in that case.");
            }
            
            if (subProperties == null)
            {
                subProperties = new NotifyDictionary<string, ISubProperty>();
            }

            // Initializes subproperty if we haven't checked for it yet
            GetOrCreateSubPropVal(subname);

            return new NotifyDictionaryValueSetting<string, ISubProperty>(subProperties, subname);
        }
        
        /// <summary>
        /// Same as GetSubProperty, but ignoring typed access. So cannot access all subproperty
        /// functionality available in ISubProperty{x}.
        /// Used for hierarchical property access without knowing explicit type of property we're binding to.
        /// 
        /// </summary>
        /// <param name="subname"></param>
        /// <returns></returns>
        public IPropertyValue GetSubPropertySimple(string subname)
        {
            if (string.IsNullOrWhiteSpace(subname))
            {
                throw new ArgumentException($"'subname' in GetSubProperty is null or empty, which is not permitted. Null or empty implies no sub-property access, so GetSubProperty should not be called in that case.");
            }
            
            if (subProperties == null)
            {
                subProperties = new NotifyDictionary<string, ISubProperty>();
            }

            // Initializes subproperty if we haven't checked for it yet
            return GetOrCreateSubPropVal(subname);
        }
        
        public IReadonlySetting<ISubProperty<TOut>> GetSubPropertyAs<TOut>(string subname)
        {
            return GetSubProperty(subname).Casting<ISubProperty, ISubProperty<TOut>>();
        }

        public IReadonlySetting<Maybe<TOut>> GetSubPropertyValue<TOut>(string subname)
        {
            return GetSubPropertyAs<TOut>(subname)
                .SubSettingReadonly((pv) =>
                {
                    // A null value means no sub-property by this name exists yet, and the returned
                    // setting then carries null.
                    if (pv == null)
                    {
                        // Does not exist!
                        return null;
                    }
                    return pv.Current;
                }, null);
        }

        /// <summary>
        /// Looks for/fetches a sub property referred to by 'subname' argument.
        /// If no sub-property with that name is found, we look for a suitable generator of sub-property
        /// functionality for our property's type from the factory. In this case, the derived ISubPropertyOf{x} is
        /// created and attached to us.
        ///
        /// If no sub-property is ever found or generated with the given 'subname', then null is returned.
        /// </summary>
        /// <param name="subname"></param>
        /// <returns></returns>
        private IPropertyValue GetOrCreateSubPropVal(string subname)
        {
            // An empty name means the property itself. Recursion on a dotted name can reach this
            // only through the left part of the split.
            if (string.IsNullOrWhiteSpace(subname))
            {
                // Sharp cast to ensure that this returns the top-most level property object (which has full typed functionality)
                // Rather than an IPropertyValue version of us
                return this;
            }            

            if (subProperties != null && subProperties.TryGetValue(subname, out var gennedSub))
            {
                return gennedSub;
            }

            // First, check if this type has special sub-property creation functionality registered (which exposes GetSubProperty functionality, as usual with hierarchical properties)
            var multityped = GlobalSubPropertyGeneratorsByType<T>.GenerateSubProp(subname);
            if (multityped != null)
            {
                multityped.BindToSource(this, subname);
                subProperties ??= new NotifyDictionary<string, ISubProperty>();
                subProperties.Add(subname, multityped);
            
                return multityped;
            }

            // Next, all non-value types (csharp struct) have their sub-values accessible using the GetSubProperty API
            var generatedDefaultSubProperty = GenerateDefaultSubProperty(subname);
            if (generatedDefaultSubProperty != null)
            {
                generatedDefaultSubProperty.BindToSource(this, subname);
                subProperties ??= new NotifyDictionary<string, ISubProperty>();
                subProperties.Add(subname, generatedDefaultSubProperty);
            
                return generatedDefaultSubProperty;
            }

            // None found? See if it is the case we're trying to get a sub-property from a parent that is itself a derived sub-property
            // We support arbitrary sub-sub-property access via dot-notation,
            //   e.g. "Transform.WorldPosition.X" would check if Transform (probably does not exist as on metaproperty object),
            //   then if transform does not exist, see the generator for metaproperty objects
            //   not find one, and then look to see if "Transform.WorldPosition" exists .... not found, so look for generator
            //   for a sub-prop named "WorldPosition.X" on the ROOT, so we look in GlobalSubPropertyGeneratorsByType<MetaObject>, which doesn't exist
            //   now check if the parent of that sub-prop is a derived sub-prop by doing explicit CSHARP get of sub-prop of "Transform.WorldPosition"
            //   which exists, then we check to see if there is a sub-prop "X" on type "Float4", the sub-prop you get back from "Transform.WorldPosition"

            /*
             *  GameObject.Transform
             *  "Transform" is a Vector3 property generated from the ISubProperty{MetaObject}
             *     OR if a XXX class type or something else multi-layered, we dont create right 
             *     away, since we don't know the subname to resolve
             *
             * "Transform.WorldPosition" ... this sub-vector3 doesn't yet exist, but the PARENT TRANSFORM DOES
             *   This was almost certainly the source of our inability to add something like X to a "Transform.Position"
             *       If we reborrow from subname we have approximately 5 total allocations and removals
             *       we really just want ONE ....
             *
             * "Transform.WorldPosition.X" ... splitting this across the last occurrence of the "." into substrings "Transform.WorldPosition" and "X"
             *     "X" doesn't exist, it will need to be generated from a parent type ...
                    ... So, we start with the parent name "Transform.WorldPosition", which ALSO does not exist, so we go
                        find the "Transform" subproperty, which is a vector3 of type ISubProperty{Metaobject},
                        and then check if there is a subproperty on a vector3 named "WorldPosition", and we find it,
                        and create that for Transform, now we at long last find "WorldPosition" HAS BEEN CREATED
                           and then we check if there is any subproperty on a Vector3 named "X" ...
                           we find it! and create it, and then go up one level to realize that we need to create 
                           subproperty named "Transform.WorldPosition.X"

             */
            if (Parse.TrySplitAcrossLast(subname, ".", out var left, out var right))
            {
                var nextParent = GetOrCreateSubPropVal(left);

                // A missing parent anywhere in the chain makes the whole path unresolvable, and
                // nothing is cached.
                if (nextParent == null)
                {
                    // The next parent in the chain doesn't exist, so we cannot create this property, because we can't access it
                    return null;
                }

                // If the parent property is one of our predefined types, the "Right" property we're now trying to create has to be of similar type too
                if (nextParent is IPropertyInternal<double> ipDub)
                {
                    var dub = GlobalSubPropertyGeneratorsByType<double>.GenerateSubProp(right);
                    if (dub != null)
                    {
                        dub.BindToSource(ipDub, right);
                            
                        // By this point the recursive lookup has created subProperties, so it is
                        // not null here.
                        subProperties.Add(subname, dub);
                        return dub;
                    }
                }
                else if (nextParent is IPropertyInternal<Base.Math.Float4> ipF4)
                {
                    var floatFour = GlobalSubPropertyGeneratorsByType<Base.Math.Float4>.GenerateSubProp(right);
                    if (floatFour != null)
                    {
                        floatFour.BindToSource(ipF4, right);

                        subProperties.Add(subname, floatFour);
                        return floatFour;
                    }
                }
                else if (nextParent is IPropertyInternal<Base.Math.Color4F> ipC4F)
                {
                    var c4f = GlobalSubPropertyGeneratorsByType<Base.Math.Color4F>.GenerateSubProp(right);
                    if (c4f != null)
                    {
                        c4f.BindToSource(ipC4F, right);

                        subProperties.Add(subname, c4f);
                        return c4f;
                    }
                }
                else if (nextParent is IPropertyInternal<bool> ipBool)
                {
                    // We don't expect anything to do this, but in case we add sub-properties to booleans that would
                    // be used like this, we'll support the functionality
                    var bol = GlobalSubPropertyGeneratorsByType<bool>.GenerateSubProp(right);
                    if (bol != null)
                    {
                        bol.BindToSource(ipBool, right);

                        subProperties.Add(subname, bol);
                        return bol;
                    }
                }
                else if (nextParent is IPropertyInternal<string> ipString)
                {
                    // We don't expect anything to do this, but in case we add sub-properties to strings that would
                    // be used like this, we'll support the functionality
                    var str = GlobalSubPropertyGeneratorsByType<string>.GenerateSubProp(right);
                    if (str != null)
                    {
                        str.BindToSource(ipString, right);

                        subProperties.Add(subname, str);
                        return str;
                    }
                }
                else if (nextParent is IPropertyInternal<System.Text.Json.Nodes.JsonObject> ipJson)
                {
                    var json = GlobalSubPropertyGeneratorsByType<System.Text.Json.Nodes.JsonObject>.GenerateSubProp(right);
                    if (json != null)
                    {
                        json.BindToSource(ipJson, right);

                        subProperties.Add(subname, json);
                        return json;
                    }
                }
                else if (nextParent is IPropertyInternal<TransformProp.TransformComplete> ipTransform)
                {
                    var transform = GlobalSubPropertyGeneratorsByType<TransformProp.TransformComplete>.GenerateSubProp(right);
                    if (transform != null)
                    {
                        transform.BindToSource(ipTransform, right);

                        subProperties.Add(subname, transform);
                        return transform;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Create and register a subproperty directly
        /// </summary>
        /// <param name="subId"></param>
        /// <param name="subprop"></param>
        public void RegisterSubProperty(string subId, ISubProperty subprop)
        {
            if (subProperties == null)
            {
                subProperties = new NotifyDictionary<string, ISubProperty>();
            }

            // Only sub-properties over this property's own value type T are accepted.
            if (!(subprop is ISubPropertyOf<T> iSubVals))
            {
                throw new ArgumentException($"Provided subproperty must inherit ISubPropertyOf<T> for the correct source type.");
            }
            
            // Registering again under the same id replaces the old entry. The old one is unbound
            // first, so it stops reading from this property.
            if (subProperties.TryGetValue(subId, out var remExisting))
            {
                remExisting.Unbind();
                subProperties.Remove(subId);
            }

            iSubVals.BindToSource(this, subId);
            subProperties.Add(subId, subprop);
        }

        public void UnregisterSubProperty(string subId)
        {
            if (subProperties != null && subProperties.TryGetValue(subId, out var remExisting))
            {
                remExisting.Unbind();
                subProperties.Remove(subId);
            }
        }
        
        /// <summary>
        /// For inspection; returns actual sub-properties that we've gotten context about.
        /// This does not indicate the full API surface of subproperties, only that we've accessed ones that we have in the past.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> FetchInitializedSubProperties()
        {
            if (subProperties == null)
            {
                return Enumerable.Empty<string>();
            }

            return subProperties.Keys;
        }
        /// <summary>
        /// Fetch all registered subproperties, including ones that haven't been fetched/instantiated with an
        /// explicit name.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> FetchRegisteredSubProperties()
        {
            // Currently only returns defaults, but if we extend subprops to allow user-definition, this
            // would mix in fetched-but-not-initialized subprops from that type, too
            
            var baseOptions = GlobalSubPropertyGeneratorsByType<T>.FetchRegisteredSubProperties();
            if (subProperties == null)
            {
                return baseOptions;
            }

            // Names present in both sources may appear twice in the result.
            return subProperties.Keys.And(baseOptions);
        }

        protected virtual ISubPropertyOf<T> GenerateDefaultSubProperty(string subId)
        {
            return null;
        }

        #region Property Dependency Topology
        /// <summary>
        /// Notifies all properties that depend on us of a new value, which thus may update their value.
        /// </summary>
        void Internal_NotifyOurDependencies(Stack<IProperty> updateStack)
        {
            // With no dependents there is nothing to propagate, and no stack is allocated.
            if (dependentUponUs == null)
                return;

            if (updateStack == null)
            {
                updateStack = new Stack<IProperty>();
            }

            try
            {
                // We are pushed before notifying, so any dependent that leads back to us finds us
                // on the stack. The finally block pops us even if a notification throws, which
                // keeps the shared stack balanced for the caller.
                updateStack.Push(this);
                // Notifying can register or deregister dependents while we iterate, so we loop
                // over a snapshot. A dependent added during the loop is not notified in this pass.
                foreach (var dependent in dependentUponUs.ToList()) // Calling to list b/c update may rewrite stuff in dependentUponUs
                {
                    try
                    {
                        dependent.NotifyDependencyUpdated(updateStack);
                        /*
                         * The original point of this try/catch was to stop failure of any particular property
                         * from destabilizing the rest of the registered properties - but this is maybe insufficient.
                         *
                         * If we have a critical failure in the C# notify infrastructure, this is an appropriate time
                         * to destabilize.
                         */
                    }
                    catch
                    {
                        
                    }
                }
            }
            finally
            {
                updateStack.Pop();
            }
        }
        
        /// <summary>
        /// Internal API that notifies this property and updates its value as needed when one of its (transitive) dependencies changes.
        /// </summary>
        /// <param name="updateStack"></param>
        public void NotifyDependencyUpdated(Stack<IProperty> updateStack)
        {
            // We're circular
            if (updateStack.Contains(this))
            {
                // Already reported: stop here, or the error would travel round the cycle forever.
                if (current.Value.Error is CircularDependencyException)
                    return;
                var wid = updateStack.Select((p) => p.AbsoluteId).ToList();
                var message = $"Circular dependency chain: {string.Join(" -> ", wid)} -> {AbsoluteId}";
                // Setting the error still notifies our own dependents, with this stack passed
                // along, so a property that is already on the stack stops the loop again rather
                // than recursing.
                Internal_SetError(new CircularDependencyException(message)
                {
                    DependencyChain = updateStack.Select((p) => p.AbsoluteId).ToList()
                }, updateStack);
                return;
            }
            
            DoUpdateValue(updateStack);
        }
        
        private List<IPropertyDependee> dependentUponUs = null;
        /// <summary>
        /// Inform that there is a (user) dependency upon us which needs to be notified
        /// if we ever update our value.
        /// </summary>
        /// <param name="thiscaresaboutus"></param>
        public void RegisterDownstreamDependency(IPropertyDependee thiscaresaboutus)
        {
            // Self-registration is ignored, so a property never notifies itself directly.
            if (thiscaresaboutus == this)
                return;
            
            dependentUponUs ??= new List<IPropertyDependee>();
            // Duplicates are allowed, and a dependent registered twice is notified twice. A single
            // deregistration removes only one entry.
            dependentUponUs.Add(thiscaresaboutus);
        }
        
        /// <summary>
        /// The dependent no longer cares about us, so remove them from the notification list.
        /// </summary>
        /// <param name="thiscaresaboutus"></param>
        public void DeregisterDownstreamDependency(IPropertyDependee thiscaresaboutus)
        {
            if (dependentUponUs != null)
            {
                dependentUponUs.Remove(thiscaresaboutus);
                if (dependentUponUs.Count == 0)
                {
                    // Dropping the empty list lets notification return early without allocating an
                    // update stack.
                    dependentUponUs = null;
                }
            }
        }

        public void ClearAllDownstreamDependencies()
        {
            // Not initialized
            if (dependentUponUs == null)
            {
                return;
            }
            
            dependentUponUs.Clear();
            dependentUponUs = null;
        }

        /// <summary>
        /// Grab all dependency properties referenced by this generator
        /// tree and register this AProp to recieve those notifications upon any of their changes.
        /// </summary>
        /// <param name="gen"></param>
        protected void HookGeneratorDependencies(string dependenciesId, IGenerator gen)
        {
            // The generator tree is split by role. Custom functions, self-updating generators and
            // stateful generators each add a disposable hook stored under dependenciesId, and
            // plain property dependencies are bound last.
            PropertyHelpers.FlattenDependencyGenerators(gen, BoundGeneratorContext,
                out var dependencyGenerators, out var dependentGenerators, out var customGenerators, out var updatingValueGenerators, out var statefuls, out var initialValueGenerators);

            /*
             * Create a dummy property that wraps the custom function invocation then, so it can natively be "setAssignment'd" to just like
             * all other generators. This set returns the result of the custom function, and can have its function changed via set assignment.
             *
             */
            if (customGenerators != null)
            {
                foreach (var cust in customGenerators)
                {
                    customFnHooksByDepId ??= new Dictionary<string, IDisposable>();
                    
                    // The custom function is resolved through the factory set each time, and it
                    // can change. A missing factory or function falls back to a constant null
                    // setting, which never fires.
                    var prop = Container.FactorySet
                        ?.ForType<T>()
                        ?.FindCustomFunction(cust.CustomFunctionId);
                    if (prop == null)
                    {
                        // No factory set, or no custom function found for T type with matching ID. Just fall back to setting to default value
                        prop = new Setting<ICustomGeneratorFunction<T>>(null);
                    }

                    var hook = prop.Hook(() =>
                    {
                        // Upon changes to the custom function, I want to re-register the prop's upstream dependencies (I know this is gross)
                        // Alternatively, we need react to this specific dependency and only hook up the new function dependency. This would be a more involved
                        // and intricate procedure than this.
                        
                        Hook_CustomFunctionChanged(dependenciesId, gen);
                    });

                    if (customFnHooksByDepId.TryGetValue(dependenciesId, out var innerDisp))
                    {
                        // Several hooks can share one id. They are chained, so that one Dispose in
                        // ClearUpstreamDependencies releases them all.
                        customFnHooksByDepId[dependenciesId] = innerDisp.AlsoDispose(hook);
                    }
                    else
                    {
                        customFnHooksByDepId.Add(dependenciesId, hook);
                    }
                }
            }
            
            /*
             * Set the initial values of this generator, if called for (e.g. stateful generators with values that update
             * as time goes on)
             */
            if (initialValueGenerators != null)
            {
                foreach (var ugen in initialValueGenerators)
                {
                    if (ugen is IInitialValueGenerator<T> uigen)
                    {
                        // Seeds the generator with the value this property currently holds, which
                        // may be default(T) if none has been computed yet.
                        uigen?.SetCurrentValue(current.Value.Value);
                    }
                }
            }
            
            if (updatingValueGenerators != null)
            {
                foreach (var ugen in updatingValueGenerators)
                {
                    customFnHooksByDepId ??= new Dictionary<string, IDisposable>();

                    EventHandler deleg = (sender, args) =>
                    {
                        Hook_SelfUpdatingGeneratorChanged(dependenciesId, ugen);
                    };
                    ugen.ValueUpdatedEvent += deleg;
                    
                    var localdisp = new DelegatedDisposalHelper(() =>
                    {
                        ugen.ValueUpdatedEvent -= deleg;
                    });
                    
                    if (customFnHooksByDepId.TryGetValue(dependenciesId, out var innerdisp))
                    {
                        customFnHooksByDepId[dependenciesId] = innerdisp.AlsoDispose(localdisp);
                    }
                    else
                    {
                        customFnHooksByDepId.Add(dependenciesId, localdisp);
                    }
                }
            }
            
            /*
             * Set target property/container for IStatefulGenerator systems (e.g. [DynamicNotify] extension)
             */
            if (statefuls != null)
            {
                foreach(var sg in statefuls)
                {
                    customFnHooksByDepId ??= new Dictionary<string, IDisposable>();

                    // Begin is paired with an End inside the stored disposable, so clearing this
                    // id ends the generator again.
                    sg.Begin(BoundGeneratorContext);
                    
                    var localdisp = new DelegatedDisposalHelper(() =>
                    {
                        sg.End(BoundGeneratorContext);
                    });
                    
                    if (customFnHooksByDepId.TryGetValue(dependenciesId, out var innerdisp))
                    {
                        customFnHooksByDepId[dependenciesId] = innerdisp.AlsoDispose(localdisp);
                    }
                    else
                    {
                        customFnHooksByDepId.Add(dependenciesId, localdisp);
                    }
                }
            }

            RegisterUpstreamDependencies(dependenciesId, gen);
        }

        Dictionary<string, IDisposable> customFnHooksByDepId;
        
        void Hook_CustomFunctionChanged(string dependenciesId, IGenerator srcGen)
        {
            ClearUpstreamDirectDependencies(dependenciesId);
            RegisterUpstreamDependencies(dependenciesId, srcGen);
            DoUpdateValue(null);
        }
        
        void Hook_SelfUpdatingGeneratorChanged(string dependenciesId, IGenerator srcGen)
        {
            DoUpdateValue(null);
        }
        
        protected void RegisterUpstreamDependencies(string dependenciesId, IGenerator wecareaboutitsdeps)
        {
            if (wecareaboutitsdeps == null)
            {
                return;
            }

            // Doesn't initialize any dependency hooks, since the values constant
            if (PropertyHelpers.IsGeneratorConstant(wecareaboutitsdeps))
            {
                return;
            }
            
            namedDependencyBindings ??= new Dictionary<string, PropertyDependencyBindingEntry>();
            // Each id holds at most one binding, so callers must clear an id before registering it
            // again.
            if (namedDependencyBindings.ContainsKey(dependenciesId))
                throw new ApplicationException("RegisterUpstreamDependencies called with dependency id already present.");

            var ndp = new PropertyDependencyBindingEntry();
            ndp.Setup(wecareaboutitsdeps, new PropertyPropertyDependencyReceiver(this), BoundGeneratorContext);
            
            namedDependencyBindings.Add(dependenciesId, ndp);
        }

        /// <summary>
        /// Removes the dependency bindings registered with the given Id
        /// </summary>
        /// <param name="dependenciesId"></param>
        protected void ClearUpstreamDependencies(string dependenciesId)
        {
            ClearUpstreamDirectDependencies(dependenciesId);
            
            if (customFnHooksByDepId != null && customFnHooksByDepId.TryGetValue(dependenciesId, out var orHook))
            {
                orHook.Dispose();
                customFnHooksByDepId.Remove(dependenciesId);
                
                if (customFnHooksByDepId.Count == 0)
                {
                    customFnHooksByDepId = null;
                }
            }
        }
        
        private void ClearUpstreamDirectDependencies(string dependenciesId)
        {
            // Remove self-needs as far as we care
            if (namedDependencyBindings != null && namedDependencyBindings.TryGetValue(dependenciesId, out var ndp))
            {
                ndp.Shutdown();
                namedDependencyBindings.Remove(dependenciesId);
            }
        }

        protected void ClearAllUpstreamDependencies()
        {
            if (namedDependencyBindings == null)
            {
                DisposeAllGeneratorHooks();
                return;
            }
            
            foreach (var ndp in namedDependencyBindings)
            {
                ndp.Value.Shutdown();
            }
            // The dictionary is emptied but kept. Custom function hooks in customFnHooksByDepId
            // are disposed and dropped.
            namedDependencyBindings.Clear();
            DisposeAllGeneratorHooks();
        }

        private void DisposeAllGeneratorHooks()
        {
            if (customFnHooksByDepId == null)
            {
                return;
            }

            foreach (var hook in customFnHooksByDepId.Values.ToList())
            {
                hook.Dispose();
            }
            customFnHooksByDepId = null;
        }

        public IEnumerable<PropertyId> FetchUpstreamDependencies()
        {
            if (namedDependencyBindings != null)
            {
                IEnumerable<IProperty> deps = namedDependencyBindings.SelectMany(ndp => ndp.Value.AllCurrentDependencies);
                return deps.Select(p => p.AbsoluteId).ToList();
            }
            
            return Array.Empty<PropertyId>();
        }
        
        private Dictionary<string, PropertyDependencyBindingEntry> namedDependencyBindings;
        #endregion Property Dependency Topology
        
        #region IPropertyDiagnostics

        private IReadonlySetting<Exception> currentErrorState;
        public IReadonlySetting<Exception> CurrentErrorState => currentErrorState ??= this.current.Translating(c => c.Error);

        /// <summary>
        /// Identifies the current selected assignment priority
        /// </summary>
        protected IReadonlySetting<int> currPriority;
        public IReadonlySetting<int> CurrPriority => currPriority;

        /// <summary>
        /// Identifies the current selected assignment Id
        /// </summary>
        protected IReadonlySetting<string> currAssignmentId;
        public IReadonlySetting<string> CurrAssignmentId => currAssignmentId;

        /// <summary>
        /// Checks direct dependencies first, then recurses through the container. A property the
        /// container cannot find counts as not dependent. A property reached again while its own
        /// query is running counts as not dependent, which ends cycles.
        /// </summary>
        public bool IsCurrentlyHierarchicallyDependentUpon(PropertyId prop)
        {
            if (isInDependencyQuery)
            {
                return false;
            }

            isInDependencyQuery = true;
            try
            {
                var up = FetchUpstreamDependencies().ToList();
                if (up.Contains(prop))
                {
                    return true;
                }

                return up.Any(up =>
                {
                    return Container.SearchForGenericProperty(up)?.Value?.IsCurrentlyHierarchicallyDependentUpon(prop) ?? false;
                });
            }
            finally
            {
                isInDependencyQuery = false;
            }
        }

        private bool isInDependencyQuery;

        public virtual string DescribeGeneration() => "";
        #endregion IPropertyDiagnostics

        /// <inheritdoc />
        public override string ToString() => Identifier + $" [{GetType().Name}]";

        #region Set Assignment
        
        public abstract T ComputeCurrentValue(IGeneratorContext ctx);

        public IReadonlySetting<IGenerator<T>> LiveGenerator => liveGenerator;
        public IReadonlySetting<PrioritySet<IGenerator<T>>.AssignmentEntry> LiveGeneratorAssignment => liveGeneratorAssignment;

        protected PrioritySet<IGenerator<T>> setAssignments;
        public IEnumerable<PrioritySet<IGenerator<T>>.AssignmentEntry> SetAssignments => setAssignments?.Assignments ?? Enumerable.Empty<PrioritySet<IGenerator<T>>.AssignmentEntry>();

        /// <inheritdoc />
        public void UpdateValue(string id, int priority, IGenerator<T> newvalue)
        {
            setAssignments ??= new PrioritySet<IGenerator<T>>();
            var current = setAssignments.Insert(id, priority, newvalue);
            // If the winning generator is unchanged, for example when a lower-priority entry was
            // inserted, the hooks and the value are left as they are. The comparison is by
            // reference.
            if (current?.data == liveGenerator.Value)
            {
                // Nothing meaningfully changed
                return;
            }
            
            EstablishCurrentSetAssignment(current);
        }

        /// <inheritdoc />
        public void ClearValue(string id)
        {
            if(setAssignments == null)
                return;

            var current = setAssignments.Remove(id);
            // Removing an entry that was not the winner leaves the current state untouched.
            if (current?.data == liveGenerator.Value)
            {
                // Nothing meaningfully changed
                return;
            }
            
            EstablishCurrentSetAssignment(current);
        }

        void EstablishCurrentSetAssignment(PrioritySet<IGenerator<T>>.AssignmentEntry newCurrent)
        {
            // Hooks for the old generator are released before the new one is hooked. Reusing the
            // "set" id requires this, because RegisterUpstreamDependencies throws on an id that is
            // already present.
            ClearUpstreamDependencies("set");
            
            // A null entry, when no assignments remain, leaves a null live generator. Registering
            // dependencies then does nothing, and ComputeCurrentValue has to handle the null.
            liveGenerator.Value = newCurrent?.data;
            liveGeneratorAssignment.Value = newCurrent;
            
            HookGeneratorDependencies("set", liveGenerator.Value);
                
            DoUpdateValue(null);
        }
        #endregion Set Assignment
    }
}

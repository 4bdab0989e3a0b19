/*
 * Wraps a custom function that is looked up by id from the context's factory set, and feeds it the
 * stored sub-generator entries as inputs. Generate looks the function up again on every call. When
 * the instance it gets back changes, it ends and unsubscribes the old one and begins the new one,
 * but only after Begin has stored a context. Change notifications from the held function are
 * re-raised as ValueUpdatedEvent. currentValue keeps the last result, or the last value set from
 * outside, and is pushed into each newly acquired function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.CustomGen
{
    /// <summary>
    /// T is the produced value type. T and TMeta together select the factory through ForType&lt;T,
    /// TMeta&gt;.
    /// </summary>
    public class CustomCompositeGenerator<T, TMeta> : IGenerator<T>, IGenerator, ICompositeGenerator, ICustomGenerator, IStatefulGenerator, IUpdatingValueGenerator, IInitialValueGenerator<T>, IInitialValueGenerator
    {
        public CustomCompositeGenerator(string customFunctionId, IEnumerable<CustomGeneratorSubGenEntry> subGens)
        {
            this.customFunctionId = customFunctionId;
            // ToList enumerates the given sequence once into a new list, so the later Count,
            // Select and Begin calls all see that same snapshot.
            this.subGens = subGens.ToList();
        }

        #region Custom generator
        
        private string customFunctionId;
        public string CustomFunctionId => customFunctionId;

        private List<CustomGeneratorSubGenEntry> subGens;
        
        /// <summary>
        /// Returns the same list instance, so changes made through it reach what Begin and Evaluate
        /// receive.
        /// </summary>
        public List<CustomGeneratorSubGenEntry> ScriptedSubGens => subGens;
        
        #endregion

        #region Stateful generation
        
        /// <summary>
        /// Null until Generate finds a function, and reset to null when a lookup fails or End runs.
        /// </summary>
        private ICustomFunction<T> acquiredCustomFunction;
        
        /// <summary>
        /// A non-null value here is the gate for beginning, subscribing to and ending the held
        /// function. End does not clear it.
        /// </summary>
        private IGeneratorContext begunContext;
        
        // Part of stateful generation *if* we're in a readonly context, as those can have this changed independently of
        // any generation process
        private T currentValue;

        
        /// <summary>
        /// The value is forwarded to any held function, whether or not that function has been
        /// begun.
        /// </summary>
        public void SetCurrentValue(T t)
        {
            currentValue = t;

            if (acquiredCustomFunction != null)
                acquiredCustomFunction.SetCurrentValue(currentValue);
        }

        /// <summary>
        /// If Generate has already acquired a function, it is begun here. Otherwise the acquisition
        /// path in Generate begins it once a context is stored.
        /// </summary>
        public void Begin(IGeneratorContext ctx)
        {
            begunContext = ctx;
            
            // Upon "Begin", if the custom function is already known, begin it ahead of time
            if (acquiredCustomFunction != null && begunContext != null)
            {
                acquiredCustomFunction.Begin(subGens, begunContext);
                acquiredCustomFunction.ValueChanged += AcquiredCustomFunctionOnValueChanged;
            }
        }
        
        #endregion

        #region Finding custom generator

        public T Generate(IGeneratorContext context)
        {
            // Need the custom function
            var newCustomFunction = context.FactorySet?.ForType<T, TMeta>()?.FindCustomFunction(customFunctionId);
            // A missing factory, a missing function and a null Value all land here. A function
            // that was begun is ended, the held reference is dropped, and default(T) is returned.
            if (newCustomFunction?.Value == null)
            {
                if (acquiredCustomFunction != null && begunContext != null)
                {
                    acquiredCustomFunction.ValueChanged -= AcquiredCustomFunctionOnValueChanged;
                    acquiredCustomFunction.End();
                }
                
                acquiredCustomFunction = null;
                return default;
            }
            
            ICustomFunction<T> pCustomFunction = null;
            // The ref starts at null, so if AcquireFunction does not assign it, the held function
            // is released below and the result is default.
            newCustomFunction.Value.AcquireFunction(ref pCustomFunction);

            // This is a reference comparison. Getting the same instance back keeps it as is, so it
            // is not begun or subscribed twice across calls.
            if (pCustomFunction != acquiredCustomFunction)
            {
                if (acquiredCustomFunction != null && begunContext != null)
                {
                    acquiredCustomFunction.ValueChanged -= AcquiredCustomFunctionOnValueChanged;
                    acquiredCustomFunction.End();
                }
                
                acquiredCustomFunction = pCustomFunction;

                if (acquiredCustomFunction != null && begunContext != null)
                {
                    // Set current value? Is that even necessary? I think it is, in case two different values are
                    // referened (so the custom function doesn't end up thinking the back-referenced value is the current)
                    // Although... then again, it should automatically recognize the value when it is asked for, so why
                    // even try
                    acquiredCustomFunction.SetCurrentValue(currentValue);
                    
                    acquiredCustomFunction.Begin(subGens, begunContext);
                    
                    acquiredCustomFunction.ValueChanged += AcquiredCustomFunctionOnValueChanged;
                }
            }

            if (acquiredCustomFunction != null)
            {
                // Storing the result in currentValue means a later switch to another instance
                // seeds that instance with this value.
                var t = acquiredCustomFunction.Evaluate(subGens, context);
                currentValue = t;
                return t;
            }
            return default;
        }

        /// <summary>
        /// The ctx argument is not used. Whether End is called depends on the begunContext stored
        /// by Begin.
        /// </summary>
        public void End(IGeneratorContext ctx)
        {
            if (acquiredCustomFunction != null && begunContext != null)
            {
                acquiredCustomFunction.ValueChanged -= AcquiredCustomFunctionOnValueChanged;
                acquiredCustomFunction.End();
            }

            acquiredCustomFunction = null;
        }
        
        public event EventHandler ValueUpdatedEvent;
        /// <summary>
        /// Re-raises the event with this generator as the sender and passes on the original event
        /// args.
        /// </summary>
        private void AcquiredCustomFunctionOnValueChanged(object sender, EventArgs e)
        {
            ValueUpdatedEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Without a function, only the scripted sub-generators are returned. With one, its default
        /// dependencies fill in the positions beyond those supplied. For example, 2 entries and 4
        /// defaults give both entries followed by defaults 3 and 4.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            var newCustomFunction = context.FactorySet?.ForType<T, TMeta>()?.FindCustomFunction(customFunctionId);
            if (newCustomFunction?.Value == null)
            {
                return subGens.Select(sg => sg.generator);
            }
            
            return subGens.Select(sg => sg.generator).Concat(newCustomFunction.Value.DefaultDependencies.Skip(subGens.Count));
        }
        
        #endregion

        public override string ToString()
        {
            // For example, id "wave" with two entries gives "custom('wave', a, b)", where a and b
            // are each entry's ToString text.
            return "custom('" + customFunctionId + "', " + string.Join(", ", subGens.Select(sg => sg.ToString())) + ")";
        }
    }
}

/*
 * Keeps lazily created lists of hooks and disposables that subclasses register, typically from
 * their Setup override, and releases them all in Dispose. Dispose handles the hooks first and then
 * the other disposables, each in reverse order of registration, and empties both lists so that a
 * repeated Dispose has nothing left to release.
 */
using Velletra.Base.Settings;
using System;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.JournalInterop
{
    public abstract class APropertyBoundManager : IPropertyBoundManager
    {
        /// <summary>
        /// Both lists stay null until the first Reg or UnReg call, so a manager that registers
        /// nothing allocates nothing.
        /// </summary>
        List<IHook> hooks;
        List<IDisposable> disposables;

        public abstract void Setup(PropertySetManager container);

        protected void Reg(IHook hook)
        {
            if (this.hooks == null)
                this.hooks = new List<IHook>();

            this.hooks.Add(hook);
        }

        protected void UnReg(IHook hook)
        {
            if (this.hooks == null)
                this.hooks = new List<IHook>();

            // Unregistering an item that was never registered does nothing; an item registered
            // twice needs two UnReg calls, because List.Remove drops only the first match.
            if (this.hooks.Contains(hook))
                this.hooks.Remove(hook);
        }

        protected void Reg(IDisposable disposable)
        {
            if (this.disposables == null)
                this.disposables = new List<IDisposable>();

            this.disposables.Add(disposable);
        }

        protected void UnReg(IDisposable disposable)
        {
            if (this.disposables == null)
                this.disposables = new List<IDisposable>();

            if (this.disposables.Contains(disposable))
                this.disposables.Remove(disposable);
        }

        public void Dispose()
        {
            if (this.hooks != null)
            {
                // Walking from the end releases later registrations before the earlier ones they
                // may depend on.
                for (int i = this.hooks.Count - 1; i >= 0; i--)
                {
                    this.hooks[i].Dispose();
                }

                this.hooks.Clear();
            }

            if (this.disposables != null)
            {
                for (int i = this.disposables.Count - 1; i >= 0; i--)
                {
                    this.disposables[i].Dispose();
                }

                this.disposables.Clear();
            }
        }
    }
}

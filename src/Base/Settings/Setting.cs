using System;
using System.Collections.Generic;

namespace Velletra.Base.Settings
{
    /// <summary>
    /// Holds a value and raises ChangedEvent when it changes.
    /// </summary>
    public abstract class ASetting<T> : IReadonlySetting<T>
    {
        private T value;

        protected ASetting(T value = default)
        {
            this.value = value;
        }

        public T Value => value;

        public event SettingChangeEvent<T> ChangedEvent;

        /// <summary>
        /// Stores v and raises ChangedEvent, unless v equals the current value.
        /// </summary>
        protected void SetValue(T v)
        {
            if (EqualityComparer<T>.Default.Equals(value, v))
                return;
            var old = value;
            value = v;
            ChangedEvent?.Invoke(v, old);
        }

        protected void RaiseChanged() => ChangedEvent?.Invoke(value, value);

        public IReadonlySetting<TOut> Translating<TOut>(Func<T, TOut> fn) => new TranslatingSetting<T, TOut>(this, fn);
    }

    /// <summary>
    /// A value that is set directly; setting an equal value raises nothing.
    /// </summary>
    public class Setting<T> : ASetting<T>, ISetting<T>
    {
        public Setting()
        {
        }

        public Setting(T value) : base(value)
        {
        }

        public new T Value
        {
            get => base.Value;
            set => SetValue(value);
        }

        /// <summary>
        /// Raises ChangedEvent with the current value as both new and old.
        /// </summary>
        public void NotifyChanged() => RaiseChanged();
    }

    /// <summary>
    /// A read-only view that follows another setting.
    /// </summary>
    public class WrappedSetting<T> : TranslatingSetting<T, T>
    {
        public WrappedSetting(IReadonlySetting<T> src) : base(src, v => v)
        {
        }
    }

    public static class ConstantSettings
    {
        public static readonly IReadonlySetting<bool> True = new Setting<bool>(true);
    }
}

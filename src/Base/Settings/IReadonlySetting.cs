using System;

namespace Velletra.Base.Settings
{
    /// <summary>
    /// Raised after a setting's value has changed.
    /// </summary>
    public delegate void SettingChangeEvent<in T>(T newValue, T oldValue);

    /// <summary>
    /// A handler hooked to a setting or collection; disposing it unhooks the handler.
    /// </summary>
    public interface IHook : IDisposable
    {
    }

    /// <summary>
    /// An observable value that its holder changes and others watch.
    /// </summary>
    public interface IReadonlySetting<out T>
    {
        T Value { get; }

        /// <summary>
        /// Raised after Value has changed, with the new and the previous value.
        /// </summary>
        event SettingChangeEvent<T> ChangedEvent;
    }

    /// <summary>
    /// An observable value that may be set through this interface.
    /// </summary>
    public interface ISetting<T> : IReadonlySetting<T>
    {
        new T Value { get; set; }
    }

    /// <summary>
    /// Hooking, binding and deriving settings.
    /// </summary>
    public static class SettingHelpers
    {
        /// <summary>
        /// Calls fn on each change; the returned hook unhooks it.
        /// </summary>
        public static IHook Hook<T>(this IReadonlySetting<T> s, SettingChangeEvent<T> fn)
        {
            s.ChangedEvent += fn;
            return new SettingHook(() => s.ChangedEvent -= fn);
        }

        public static IHook Hook<T>(this IReadonlySetting<T> s, Action<T> fn) => s.Hook((n, o) => fn(n));

        public static IHook Hook<T>(this IReadonlySetting<T> s, Action fn) => s.Hook((n, o) => fn());

        /// <summary>
        /// Calls fn with the current value now (the previous value given as default) and on each
        /// change; the returned hook unhooks it.
        /// </summary>
        public static IHook Bind<T>(this IReadonlySetting<T> s, SettingChangeEvent<T> fn)
        {
            var hook = s.Hook(fn);
            fn(s.Value, default);
            return hook;
        }

        public static IHook Bind<T>(this IReadonlySetting<T> s, Action<T> fn) => s.Bind((n, o) => fn(n));

        public static IHook Bind<T>(this IReadonlySetting<T> s, Action fn) => s.Bind((n, o) => fn());

        /// <summary>
        /// Calls fn with the current value now and on each change until it returns true.
        /// </summary>
        public static void BindUntilTrue<T>(this IReadonlySetting<T> s, Func<T, bool> fn)
        {
            if (fn(s.Value))
                return;
            IHook hook = null;
            hook = s.Hook(v =>
            {
                if (fn(v))
                    hook.Dispose();
            });
        }

        /// <summary>
        /// Makes dst follow src: dst takes src's value now and on each change.
        /// </summary>
        public static IHook BindTo<T>(this ISetting<T> dst, IReadonlySetting<T> src) => src.Bind(v => dst.Value = v);

        public static IReadonlySetting<TOut> Translating<T, TOut>(this IReadonlySetting<T> s, Func<T, TOut> fn) =>
            new TranslatingSetting<T, TOut>(s, fn);

        /// <summary>
        /// The value of the setting that sel picks from the current value; def while the current
        /// value or the picked setting is null.
        /// </summary>
        public static IReadonlySetting<TOut> SubSettingReadonly<T, TOut>(this IReadonlySetting<T> s, Func<T, IReadonlySetting<TOut>> sel, TOut def = default) =>
            new SubSetting<T, TOut>(s, sel, def);

        public static IReadonlySetting<TOut> Casting<TIn, TOut>(this IReadonlySetting<TIn> s) => new CastingSetting<TIn, TOut>(s);
    }

    /// <summary>
    /// Runs an action once, on Dispose.
    /// </summary>
    internal sealed class SettingHook : IHook
    {
        private Action undo;

        public SettingHook(Action undo)
        {
            this.undo = undo;
        }

        public void Dispose()
        {
            undo?.Invoke();
            undo = null;
        }
    }
}

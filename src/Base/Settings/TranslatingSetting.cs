using System;
using System.Linq;

namespace Velletra.Base.Settings
{
    /// <summary>
    /// fn applied to the value of a source setting, kept up to date as the source changes.
    /// </summary>
    public class TranslatingSetting<TIn, TOut> : ASetting<TOut>
    {
        public TranslatingSetting(IReadonlySetting<TIn> src, Func<TIn, TOut> fn) : base(fn(src.Value))
        {
            src.ChangedEvent += (n, o) => SetValue(fn(n));
        }
    }

    /// <summary>
    /// The source's value as TOut, or default when it is not a TOut.
    /// </summary>
    public class CastingSetting<TIn, TOut> : TranslatingSetting<TIn, TOut>
    {
        public CastingSetting(IReadonlySetting<TIn> src) : base(src, v => v is TOut o ? o : default)
        {
        }
    }

    /// <summary>
    /// Follows the setting that sel picks from the source's value; def while there is none.
    /// </summary>
    internal class SubSetting<T, TOut> : ASetting<TOut>
    {
        private readonly Func<T, IReadonlySetting<TOut>> sel;
        private readonly TOut def;
        private IReadonlySetting<TOut> inner;

        public SubSetting(IReadonlySetting<T> src, Func<T, IReadonlySetting<TOut>> sel, TOut def)
        {
            this.sel = sel;
            this.def = def;
            Select(src.Value);
            src.ChangedEvent += (n, o) => Select(n);
        }

        private void Select(T v)
        {
            if (inner != null)
                inner.ChangedEvent -= InnerChanged;
            inner = v == null ? null : sel(v);
            if (inner != null)
                inner.ChangedEvent += InnerChanged;
            SetValue(inner == null ? def : inner.Value);
        }

        private void InnerChanged(TOut n, TOut o) => SetValue(n);
    }

    /// <summary>
    /// fn applied to the values of two source settings, kept up to date as either changes.
    /// </summary>
    public class MultiTranslatingSetting<TA, TB, TOut> : ASetting<TOut>
    {
        public MultiTranslatingSetting(IReadonlySetting<TA> a, IReadonlySetting<TB> b, Func<TA, TB, TOut> fn) : base(fn(a.Value, b.Value))
        {
            a.ChangedEvent += (n, o) => SetValue(fn(n, b.Value));
            b.ChangedEvent += (n, o) => SetValue(fn(a.Value, n));
        }

        /// <summary>
        /// Combines this setting with one more source.
        /// </summary>
        public MultiTranslatingSetting<TOut, TC, TNext> AndTranslating<TC, TNext>(IReadonlySetting<TC> c, Func<TOut, TC, TNext> fn) =>
            new MultiTranslatingSetting<TOut, TC, TNext>(this, c, fn);
    }

    /// <summary>
    /// A MultiTranslatingSetting keeping its last result; ChangedEvent is raised only when the result differs.
    /// </summary>
    public class CachedValueMultiTranslatingSetting<TA, TB, TOut> : MultiTranslatingSetting<TA, TB, TOut>
    {
        public CachedValueMultiTranslatingSetting(IReadonlySetting<TA> a, IReadonlySetting<TB> b, Func<TA, TB, TOut> fn) : base(a, b, fn)
        {
        }
    }

    /// <summary>
    /// The pair of two settings' values.
    /// </summary>
    public class SettingTupleReadonly<TA, TB> : MultiTranslatingSetting<TA, TB, Tuple<TA, TB>>
    {
        public SettingTupleReadonly(IReadonlySetting<TA> a, IReadonlySetting<TB> b) : base(a, b, Tuple.Create)
        {
        }
    }

    /// <summary>
    /// True while either of two settings is true.
    /// </summary>
    public class MultiWrappedSettingOr : MultiTranslatingSetting<bool, bool, bool>
    {
        public MultiWrappedSettingOr(IReadonlySetting<bool> a, IReadonlySetting<bool> b) : base(a, b, (x, y) => x || y)
        {
        }
    }

    public static class CombiningSettingsHelpers
    {
        /// <summary>
        /// True while all the settings are true (and while there are none).
        /// </summary>
        public static IReadonlySetting<bool> CombiningAnd(params IReadonlySetting<bool>[] settings) =>
            settings.Aggregate(ConstantSettings.True, (all, s) => new MultiTranslatingSetting<bool, bool, bool>(all, s, (x, y) => x && y));
    }
}

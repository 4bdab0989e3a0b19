using Velletra.Base.Settings;

namespace Velletra.Base.Math
{
    /// <summary>
    /// A flag held by a count: set while Set has been called more often than Unset.
    /// </summary>
    public class CountedBool
    {
        private int count;
        private readonly Setting<bool> isSet = new Setting<bool>(false);

        public bool IsSet => count > 0;

        /// <summary>Follows IsSet.</summary>
        public IReadonlySetting<bool> IsSetSetting => isSet;

        /// <summary>Adds one; true when this made the flag set.</summary>
        public bool Set()
        {
            count++;
            isSet.Value = true;
            return count == 1;
        }

        /// <summary>Takes one away, if any; true when this cleared the flag.</summary>
        public bool Unset()
        {
            if (count == 0 || --count > 0)
                return false;
            isSet.Value = false;
            return true;
        }

        /// <summary>Clears the flag whatever the count.</summary>
        public void ForceUnset()
        {
            count = 0;
            isSet.Value = false;
        }
    }
}

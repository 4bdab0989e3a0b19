/*
 * Pairs a live boolean setting with a watcher counter. Watch and UnWatch call Set and Unset on
 * watched, so every Watch needs a matching UnWatch.
 */
using Velletra.Base.Math;
using Velletra.Base.Settings;

namespace Velletra.Comm
{
    public class EvaluatedPolicy
    {
        public ISetting<bool> liveValue;
        public CountedBool watched = new CountedBool();
        
        public EvaluatedPolicy(ISetting<bool> liveValue)
        {
            this.liveValue = liveValue;
        }

        public void Watch()
        {
            watched.Set();
        }

        public void UnWatch()
        {
            watched.Unset();
        }
    }
}

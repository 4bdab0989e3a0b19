/*
 * Implements the computation cache by storing nothing: each request runs the generator again and
 * returns its fresh result.
 */
using System;

namespace Velletra.Comm.Prop
{
    public class NonCachingComputationCache : IComputationCache
    {
        public static IComputationCache Instance { get; } = new NonCachingComputationCache();

        public TC SubComputationCache<TC>(string key, Func<TC> genIfNotPresent)
        {
            return genIfNotPresent();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Velletra.Base.Core;
using Velletra.Base.Net;

namespace Velletra.Base.Versioning
{
    /// <summary>
    /// Tags a block of binary data with the version of its format.
    /// </summary>
    public static class VersionedBinaryCommon
    {
        private static readonly ConditionalWeakTable<IBinaryReader, Stack<Version>> readVersions = new ConditionalWeakTable<IBinaryReader, Stack<Version>>();

        /// <summary>
        /// Writes the version ahead of the block written inside the using.
        /// </summary>
        public static IDisposable PushVersion(IBinaryWriter writer, Version version)
        {
            writer.Write(version.ToString());
            return new DelegatedDisposalHelper(() => { });
        }

        /// <summary>
        /// Reads the block's version; <see cref="VersionAtOrAbove"/> answers from it until disposed.
        /// </summary>
        public static IDisposable PushVersion(IBinaryReader reader)
        {
            var stack = readVersions.GetOrCreateValue(reader);
            stack.Push(Version.Parse(reader.ReadString()));
            return new DelegatedDisposalHelper(() => stack.Pop());
        }

        public static bool VersionAtOrAbove(IBinaryReader reader, Version version)
            => readVersions.GetOrCreateValue(reader).Peek() >= version;
    }
}

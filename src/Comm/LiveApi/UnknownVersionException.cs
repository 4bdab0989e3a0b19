/*
 * Two exception types carrying a message about an unrecognized version; the second is named as the
 * fatal case.
 */
using System;

namespace Velletra.Comm.Comm.LiveApi
{
    public class UnknownVersionException : Exception
    {
        public UnknownVersionException(string message) : base(message) {}
    }
    
    public class FatalUnknownVersionException : Exception
    {
        public FatalUnknownVersionException(string message) : base(message) {}
    }
}

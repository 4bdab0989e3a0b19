/*
 * Holds either a computed value or the exception thrown while computing it, so a failure travels
 * with the value and is rethrown only when a caller asks for it.
 */
using System;

namespace Velletra.Comm.Prop
{
    public class Maybe<T>
    {
        public T Value { get; }
        public Exception Error { get; }
        public T ValueOrThrow() { if (Error != null) throw Error; return Value; }
        
        public Maybe(T value = default, Exception error = null)
        {
            Value = value;
            Error = error;
        }
        
        /// <summary>
        /// Any exception thrown by gen is caught and stored, with Value left at default(T).
        /// </summary>
        public static Maybe<T> From(Func<T> gen)
        {
            try
            {
                return new Maybe<T>(gen(), null);
            }
            catch(Exception e)
            {
                return new Maybe<T>(default(T), e);
            }
        }

        public override string ToString()
        {
            // If there is no error, a null value prints as an empty string.
            return Error == null? Value?.ToString() ?? "" : "Error: " + Error.Message;
        }
    }
}

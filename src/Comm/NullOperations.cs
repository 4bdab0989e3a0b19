/*
 * Generic wrappers that carry one value of type T in a public field.
 */
using System.Diagnostics.CodeAnalysis;

namespace Velletra.Comm.Comm
{
	public class NullableReturn<T>
	{
		public T value;
	}

	public class NullableArg<T>
	{
		public T value;
	}
}

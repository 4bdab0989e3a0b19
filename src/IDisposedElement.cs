/*
 * A disposable object that announces its own disposal through an event.
 */
using System;

namespace Velletra.Comm
{
	public interface IDisposedElement : IDisposable
	{
		event Action Disposed;
	}
}

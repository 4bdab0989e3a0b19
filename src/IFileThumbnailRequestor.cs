/*
 * Asks for a file path's image, delivered through a callback; can be shut down.
 */
using System;
using Velletra.Base.Graphics;

namespace Velletra.Comm
{
    public interface IFileThumbnailRequestor
    {
        void Request(string path, Action<Image2D> yieldCb);
        void Shutdown();
    }
}

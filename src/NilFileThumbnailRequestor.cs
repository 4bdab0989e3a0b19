using System;
using Velletra.Base.Graphics;

namespace Velletra.Comm
{
    public class NilFileThumbnailRequestor: IFileThumbnailRequestor
    {
        public void Request(string path, Action<Image2D> yieldCb)
        {
            yieldCb.Invoke(null);
        }

        public void Shutdown()
        {
        }
    }
}

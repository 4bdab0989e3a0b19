/*
 * Keeps a geometry renderer and, when Setup receives the property container, stores the container
 * and lets a renderer that also implements IContextProvidingPropertyRenderer build its own setup
 * context, which is passed to the inherited Reg.
 */
using Velletra.Base.Math;

namespace Velletra.Comm.Prop.JournalInterop
{
    public class GeometryPropertyBindings : APropertyBoundManager
    {
        protected PropertySetManager container;
        protected IGeometryPropertyRenderer renderer;

        public IGeometryPropertyRenderer Renderer => renderer;

        public GeometryPropertyBindings(IGeometryPropertyRenderer geo)
        {
            this.renderer = geo;
        }

        public override void Setup(PropertySetManager container)
        {
            // Stored before the renderer runs, so the container is already set when the renderer's
            // SetupContext is called.
            this.container = container;

            //Defer to renderer for setup if the renderer is so inclined
            if(renderer is IContextProvidingPropertyRenderer ctxProvidingpropRenderer)
            {
                this.Reg(ctxProvidingpropRenderer.SetupContext(container));
            }
        }
    }
}

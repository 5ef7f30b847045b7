/*
 * Abstract base for render-texture renderers. It holds a native renderer pointer in obj and
 * requires each subclass to build an InternalCommandList through createCommand. Dispose() calls
 * Dispose(true) and then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace SharpZalvabexGfx
{
    public partial class RenderTexture
    {
        public abstract partial class Renderer : IDisposable
        {
            /// <summary>
            /// Starts null; any assignment of a native renderer is left to code outside this base.
            /// </summary>
            public unsafe nativeRenderTextureRenderer*
            obj = null;
        
            abstract public InternalCommandList
            createCommand();

            /// <summary>
            /// destruct runs only on explicit disposal; subclasses must chain to this method.
            /// </summary>
            protected virtual void Dispose(
                [MarshalAs(UnmanagedType.U1)] bool disposing
            ) 
            {
                if (disposing)
                {
                    // dispose managed objects.
                    destruct();
                }
            }
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }
}

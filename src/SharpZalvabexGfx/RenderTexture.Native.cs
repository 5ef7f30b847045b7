using System;
using System.Runtime.InteropServices;

namespace SharpZalvabexGfx
{
    /// <summary>
    /// The engine's renderer of a render texture: a native object carrying the managed Renderer's
    /// GCHandle as a pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct nativeRenderTextureRenderer
    {
        public zalvabexGfx.GfxObject gfxObject;

        public void* thisPtr;
    }

    public partial class RenderTexture
    {
        /// <summary>
        /// Releases the native render texture, if there is one.
        /// </summary>
        private unsafe void destruct()
        {
            if (obj != null)
            {
                Module1.releaseGfxObject((zalvabexGfx.GfxObject*)obj);
                obj = null;
            }
            GC.KeepAlive(this);
        }

        public abstract partial class Renderer
        {
            /// <summary>
            /// Releases the native renderer when there is one.
            /// </summary>
            private unsafe void destruct()
            {
                if (obj != null)
                {
                    Module1.releaseGfxObject((zalvabexGfx.GfxObject*)obj);
                    obj = null;
                }
                GC.KeepAlive(this);
            }
        }
    }
}

/*
 * Wraps a native render texture held in obj and hands out new Texture and Framebuffer wrappers for
 * its native parts. Both getters return null when obj is null; getFramebuffer also returns null
 * when the native framebuffer is null. Every path calls GC.KeepAlive(this) before returning, so
 * the wrapper outlives the native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace SharpZalvabexGfx
{
    public partial class RenderTexture : IDisposable
    {
        public unsafe zalvabexGfx.RenderTexture*
        obj = null;

        public unsafe Texture getTexture()
        {
            var rt = obj;
            if (rt == null)
            {
                GC.KeepAlive(this);
                return null;
            }

            // Unlike getFramebuffer, the native pointer returned here is wrapped without a null
            // check.
            zalvabexGfx.Texture* ptr = zalvabexGfx.RenderTexture.getTexture(rt);
            var tex = new Texture(
                ptr
            );
            GC.KeepAlive(this);

            return tex;
        }
        public unsafe
        Framebuffer
        getFramebuffer()
        {
            var rt = obj;
            if (rt == null)
            {
                GC.KeepAlive(this);
                return null;
            }

            // The native framebuffer is fetched once for this null test and again below to fill
            // the wrapper.
            if (zalvabexGfx.RenderTexture.getFramebuffer(rt) == null)
            {
                GC.KeepAlive(this);
                return null;
            }

            // The wrapper is built empty and then given the native pointer through _obj, so the
            // result is a new Framebuffer on each call.
            var fb = new Framebuffer();
            fb._obj = zalvabexGfx.RenderTexture.getFramebuffer(this.obj);

            GC.KeepAlive(this);
            return fb;
        }

        /// <summary>
        /// destruct runs only on Dispose(true).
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
            // Runs destruct through Dispose(true), then suppresses finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

/*
 * Adds only disposal to Primitive. Dispose(true) calls destruct, which destroys the native object
 * in obj through GfxObject.destroy and sets obj to null, so a second Dispose finds null and skips
 * the destroy.
 */
using System;
using System.Runtime.InteropServices;

namespace SharpZalvabexGfx
{
    public class Cube : Primitive, IDisposable
    {
        unsafe void destruct()
        {
            {
                var c = this.obj;
                if (c != null)
                {

                    zalvabexGfx.GfxObject.destroy((zalvabexGfx.GfxObject*)c);
                    this.obj = null;
                }
            }
            GC.KeepAlive(this);
        }
        
		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool disposing
		)
        {
            // Dispose(false) does nothing here, leaving any native object in place.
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

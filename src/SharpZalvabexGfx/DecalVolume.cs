/*
 * Gives Primitive a disposal path for a native decal volume. Dispose(true) runs destruct, which
 * hands obj to GfxObject.destroy and then nulls it, so repeated disposal destroys the native
 * object at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace SharpZalvabexGfx
{
    public class DecalVolume : Primitive, IDisposable
    {
        unsafe void destruct()
        {
            {
                var dv = this.obj;
                if (dv != null)
                {

                    zalvabexGfx.GfxObject.destroy((zalvabexGfx.GfxObject*)dv);
                    this.obj = null;
                }
            }
            GC.KeepAlive(this);

        }

        protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool disposing
			)
        {
            // Cleanup happens only when disposing is true; the false branch leaves obj untouched.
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

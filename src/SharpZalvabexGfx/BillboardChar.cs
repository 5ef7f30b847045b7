/*
 * Wraps a native billboard character kept in the inherited obj pointer and forwards resolution,
 * position, flip, scale, view-mode and billboard-mode settings to native BillboardChr functions.
 * Most instance methods cast obj, skip the native call when it is null, and end with
 * GC.KeepAlive(this) so the wrapper stays reachable until native work returns. Dispose(true) runs
 * destruct, which destroys the native object and nulls obj, so later null-checked calls do
 * nothing. Static members manage shared circle-shadow resources and the cascade-shadow and
 * orthographic flags.
 */
using System;
using System.Runtime.InteropServices;

namespace SharpZalvabexGfx
{
    public partial class BillboardChar : Primitive, IDisposable
    {
        /// <summary>
        /// Chains to the four-argument constructor with fixed values false and true for the two
        /// middle parameters.
        /// </summary>
        public BillboardChar(
            uint resolution,
            Guid guid
        )
            : this(resolution, false, true, guid)
        {
        }

        /// <summary>
        /// Destroys through the generic GfxObject entry point, then clears obj so a repeated
        /// Dispose finds null and skips a second destroy.
        /// </summary>
        unsafe void destruct()
        {
            {
                var chr = this.obj;
                if (chr != null)
                {

                    zalvabexGfx.GfxObject.destroy((zalvabexGfx.GfxObject*)chr);
                    this.obj = null;
                }
            }			
            // Keeps the wrapper alive until the native destroy has returned.
            GC.KeepAlive(this);
        }

        public unsafe void setResolution(
            uint resolution
        )
        {
            var chr = (zalvabexGfx.BillboardChr*)this.obj;
            if (chr != null)
            {
                zalvabexGfx.BillboardChr.setResolution(chr, resolution);
            }
            GC.KeepAlive(this);
        }
        public unsafe void removeMotion(
            int index
        )
        {
            var chr = (zalvabexGfx.BillboardChr*)this.obj;
            zalvabexGfx.BillboardChr.removeMotion(chr, index);
            GC.KeepAlive(this);
        }
        public void play(
            string name
        )
        {
            // Shorthand for the two-argument overload with false as the second argument.
            play(name, false);
        }
        public unsafe void setTopViewMode(
            [MarshalAs(UnmanagedType.U1)] bool enabled
        )
        {
            var chr = (zalvabexGfx.BillboardChr*)this.obj;
            if (chr != null)
            {
                zalvabexGfx.BillboardChr.setTopViewMode(chr, enabled);
            }
            GC.KeepAlive(this);
        }
        public unsafe void setXY(
            int x,
            int y
        )
        {
            var chr = (zalvabexGfx.BillboardChr*)this.obj;
            if (chr != null)
            {
                zalvabexGfx.BillboardChr.setXY(chr, x, y);
            }
            GC.KeepAlive(this);
        }
        public unsafe void setFlip(
            [MarshalAs(UnmanagedType.U1)] bool flipH,
            [MarshalAs(UnmanagedType.U1)] bool flipV
        )
        {
            var chr = (zalvabexGfx.BillboardChr*)this.obj;
            if (chr != null)
            {
                zalvabexGfx.BillboardChr.setFlip(chr, flipH, flipV);
            }
            GC.KeepAlive(this);
        }
        public unsafe void setScale(
            float sclX,
            float sclY
        )
        {
            var chr = (zalvabexGfx.BillboardChr*)this.obj;
            if (chr != null)
            {
                zalvabexGfx.BillboardChr.setScale(chr, sclX, sclY);
            }
            GC.KeepAlive(this);
        }
        public unsafe void setScale(
            float scl
        )
        {
            var chr = (zalvabexGfx.BillboardChr*)this.obj;
            if (chr != null)
            {
                zalvabexGfx.BillboardChr.setScale(chr, scl);
            }
            GC.KeepAlive(this);
        }
        public unsafe void setBillboardMode(
            uint mode
        )
        {
            var chr = (zalvabexGfx.BillboardChr*)this.obj;
            if (chr != null)
            {
                zalvabexGfx.BillboardChr.setBillboardMode(chr, mode);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns 0 when obj is null, so a disposed character reports zero divisions.
        /// </summary>
        public unsafe int getDivY()
        {
            var chr = (zalvabexGfx.BillboardChr*)this.obj;
            if (chr != null)
            {
                int ret = chr->getDivY();
                GC.KeepAlive(this);
                return ret;
            }

            GC.KeepAlive(this);
            return 0;
        }
        /// <summary>
        /// Builds a new PhysicsObject wrapper on every call; it returns null when obj is null or
        /// the native character has no physics object.
        /// </summary>
        public unsafe SharpZalvabexPhysics.PhysicsObject getPhysicsObject()
        {
            var chr = (zalvabexGfx.BillboardChr*)this.obj;
            if (chr != null)
            {
                zalvabexPhysics.PhysicsObject* obj = zalvabexGfx.BillboardChr.getPhysicsObject(chr);
                if (obj != null)
                {
                    // Placed after the last native call so the wrapper cannot be collected
                    // mid-call; constructing the result needs only the native pointer.
                    GC.KeepAlive(this);

                    var physicsObject = new SharpZalvabexPhysics.PhysicsObject(
                            obj
                        );

                    return physicsObject;
                }
            }

            GC.KeepAlive(this);

            return null;
        }

        /// <summary>
        /// Static and instance-independent; it works on native resources shared by all billboard
        /// characters, paired with circleShadowResourceFinalize.
        /// </summary>
        public static void circleShadowResourceInitialize()
        {
            zalvabexGfx.BillboardChr.circleShadowResourceInitialize();
        }
        public static void circleShadowResourceFinalize()
        {
            zalvabexGfx.BillboardChr.circleShadowResourceFinalize();
        }
        public static void enableCascadeShadow(
              [MarshalAs(UnmanagedType.U1)] bool flg
        )
        {
            zalvabexGfx.BillboardChr.setCascadeShadow(flg);
        }
        public static unsafe void setOrtho(
        [MarshalAs(UnmanagedType.U1)] bool flg
        )
        {
            // Writes a process-wide global flag rather than per-instance state.
            global.g_orthoBillboard = flg;
        }

        protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool disposing
			)
        {
            // The disposing-false path does nothing, so the native object is destroyed only by
            // explicit Dispose.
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

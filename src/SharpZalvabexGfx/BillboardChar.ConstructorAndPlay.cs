using System;
using System.Runtime.InteropServices;

namespace SharpZalvabexGfx
{
    public partial class BillboardChar
    {
        /// <summary>
        /// Creates the native billboard for the character resource guid at the given resolution;
        /// topView starts it in top view mode and withPhysics gives it a physics object.
        /// </summary>
        public unsafe BillboardChar(
            uint resolution,
            [MarshalAs(UnmanagedType.U1)] bool topView,
            [MarshalAs(UnmanagedType.U1)] bool withPhysics,
            Guid guid
        )
        {
            _GUID nativeGuid = Module1.toNativeGuid(guid);
            this.obj = (zalvabexGfx.Primitive*)Module1.zalvabexGfx_BillboardChr_new(resolution, topView, withPhysics, nativeGuid);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// With queue set the motion plays after those already set; otherwise it replaces them.
        /// </summary>
        public unsafe void play(
            string name,
            [MarshalAs(UnmanagedType.U1)] bool queue
        )
        {
            var chr = (zalvabexGfx.BillboardChr*)this.obj;
            if (chr != null)
            {
                sbyte* bstr = (sbyte*)Marshal.StringToHGlobalAnsi(name);
                Module1.zalvabexGfx_BillboardChr_play(chr, bstr, queue);
                Marshal.FreeHGlobal((IntPtr)bstr);
            }
            GC.KeepAlive(this);
        }
    }
}

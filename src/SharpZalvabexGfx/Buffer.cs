/*
 * Static pass-throughs to native buffer-store job functions. The int serial returned by
 * getBufferStoreJobSerial is the kind of value bufferStoreJobFinished takes, and every result
 * comes straight from native code.
 */
using System;
using System.Runtime.InteropServices;

namespace SharpZalvabexGfx
{
    public class Buffer
    {
        public static int getBufferStoreJobSerial()
        {
            return zalvabexGfx.Buffer.getBufferStoreJobSerial();
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool bufferStoreJobFinished(
            int serial
        )
        {
            return zalvabexGfx.Buffer.bufferStoreJobFinished(serial);
        }
        public static void bufferStoreJobDispatchAll()
        {
            zalvabexGfx.Buffer.bufferStoreJobDispatchAll();
        }
    }
}

/*
 * Forwards performance-meter calls to native code. AutoPeriod starts a named period, drawn in red,
 * when it is constructed and ends it on Dispose(true). A using block therefore brackets the
 * measured region. end turns the stored IntPtr back into a raw pointer for the native call, and
 * showCpu toggles CPU display.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.Contracts;
using System.Runtime.ExceptionServices;
using System.Drawing;

namespace SharpEvleZo
{
    public partial class PerformanceMeter
    {
        public class AutoPeriod : IDisposable
        {
            /// <summary>
            /// Holds the value returned by begin; the same value is handed back to end when the
            /// period closes.
            /// </summary>
            public IntPtr ptr = IntPtr.Zero;

            public AutoPeriod(string name)
            {
                this.ptr = PerformanceMeter.begin(name, Color.Red);
            }

            void destruct()
            {
                PerformanceMeter.end(this.ptr);
            }

            protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool disposing
            )
            {
                // Only explicit disposal ends the period, so an AutoPeriod that is never disposed
                // leaves its native period open.
                if (disposing)
                {
                    // dispose managed objects.
					
					PerformanceMeter.end(this.ptr);          
                    
                }
            }
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// ToPointer yields the raw void* unchanged; IntPtr.Zero becomes a null pointer.
        /// </summary>
        public static unsafe void end(
        IntPtr p
        )
        {
            evleZo.PerformanceMeter.end(p.ToPointer());
        }
        public static void showCpu(
        [MarshalAs(UnmanagedType.U1)] bool flg
        )
        {
            evleZo.PerformanceMeter.showCpu(flg);
        }
    }
}

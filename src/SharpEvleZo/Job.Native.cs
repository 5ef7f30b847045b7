using System;
using System.Runtime.InteropServices;

namespace SharpEvleZo
{
    /// <summary>
    /// The native half of a Job: the engine's job followed by the GCHandle (as a pointer) that the
    /// engine hands to Job.call when the job runs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct nativeJob
    {
        public evleZo.Job job;

        public void* thisPtr;
    }

    public partial class Job
    {
        /// <summary>
        /// Tears down the native part, if there is one: frees its handle and its memory.
        /// </summary>
        unsafe void __nativedtor()
        {
            nativeJob* n = native;
            if (n != null)
            {
                GCHandle.FromIntPtr(new IntPtr(n->thisPtr)).Free();
                NativeMemory.Free(n);
                native = null;
            }
        }
    }
}

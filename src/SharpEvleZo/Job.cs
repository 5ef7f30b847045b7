/*
 * Wraps a native job pointer so managed code can supply the job's work. Native code reaches the
 * managed object through the static call entry point. It takes a raw GCHandle pointer, recovers
 * the Job and runs its virtual func. isEndJob queries the native side with the stored pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace SharpEvleZo
{
    public partial class Job : IDisposable
    {
        /// <summary>
        /// Never assigned in the shown code, so isEndJob passes whatever pointer is held here, null
        /// by default.
        /// </summary>
        unsafe nativeJob* native = null;

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool isEndJob(Job job)
        {
            return evleZo.Job.isEndJob((evleZo.Job*)job.native);
        }
        /// <summary>
        /// ptr must come from GCHandle.ToIntPtr on a handle whose Target is a Job; a zero pointer
        /// makes FromIntPtr throw, and another target type makes the cast throw. The handle is not
        /// freed here.
        /// </summary>
        public static unsafe void call(void* ptr)
        {
            IntPtr p = new IntPtr(ptr);
            GCHandle gch = GCHandle.FromIntPtr(p);
            Job job = (Job)gch.Target;
            job.func();
        }

        void destruct()
        {
        }
        /// <summary>
        /// Does nothing by default; call dispatches here, so a subclass override is what gives a
        /// job work.
        /// </summary>
        public virtual void func()
        {
        }

        public unsafe Job()
        {
            native = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
        [MarshalAs(UnmanagedType.U1)] bool disposing
        )
        {
            // Only the finalizer path (disposing false) calls __nativedtor; Dispose() passes true,
            // so it never reaches __nativedtor.
            if (!disposing)
            {
                __nativedtor();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

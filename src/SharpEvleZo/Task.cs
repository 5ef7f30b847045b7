using System;
using System.Runtime.InteropServices;

namespace SharpEvleZo
{
    /// <summary>
    /// The native half of a Task: the engine's task, whose function table points at the glue in
    /// __generatedCsEntrance.cs, followed by the GCHandle of the managed Task as a pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct subTask
    {
        public evleZo.Task task;

        public void* thisPtr;

        static readonly void** s_vtbl = makeTable();

        static void** makeTable()
        {
            void** v = (void**)NativeMemory.AllocZeroed((nuint)(4 * sizeof(void*)));
            v[0] = (delegate*<subTask*, void>)&Module1.releaseSubTask;
            v[1] = (delegate*<subTask*, float, void>)&Module1.updateSubTask;
            v[2] = (delegate*<subTask*, void>)&Module1.initializeSubTask;
            v[3] = (delegate*<subTask*, void>)&Module1.finalizeSubTask;
            return v;
        }

        internal static subTask* create(void* thisPtr)
        {
            subTask* st = (subTask*)NativeMemory.AllocZeroed((nuint)sizeof(subTask));
            st->task.vtbl = s_vtbl;
            st->thisPtr = thisPtr;
            return st;
        }
    }

    /// <summary>
    /// A unit of per-frame work run by the engine's task manager: initialized on its first tick,
    /// updated on every tick, finalized when it is released.
    /// </summary>
    public class Task
    {
        public unsafe subTask* task;

        public GCHandle handle;

        public unsafe Task()
        {
            this.handle = GCHandle.Alloc(this);
            this.task = subTask.create(GCHandle.ToIntPtr(this.handle).ToPointer());
            Module1.evleZo_TaskManager_addTask((evleZo.Task*)this.task);
        }

        /// <summary>
        /// The task manager removes the task (finalizing it if it was initialized) and frees the
        /// native part; the handle is freed after that, as the engine no longer calls back.
        /// </summary>
        public unsafe void Release()
        {
            Module1.evleZo_TaskManager_removeTask((evleZo.Task*)this.task);
            this.task = null;
            this.handle.Free();
        }

        public virtual void onUpdate(float elapsed)
        {
        }

        public virtual void onInitialize()
        {
        }

        public virtual void onFinalize()
        {
        }

        static unsafe Task fromHandle(void* ptr)
        {
            return (Task)GCHandle.FromIntPtr(new IntPtr(ptr)).Target;
        }

        public static unsafe void onUpdate(void* ptr, float elapsed)
        {
            fromHandle(ptr).onUpdate(elapsed);
        }

        public static unsafe void onInitialize(void* ptr)
        {
            fromHandle(ptr).onInitialize();
        }

        public static unsafe void onFinalize(void* ptr)
        {
            fromHandle(ptr).onFinalize();
        }
    }
}

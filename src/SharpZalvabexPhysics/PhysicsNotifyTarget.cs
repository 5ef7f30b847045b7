/*
 * Pairs a managed object with a native physics notify target. The constructor allocates a GCHandle
 * to itself and builds the native target, around that handle, in a 16-byte malloc block. The empty
 * virtual on* methods are hooks for subclasses. Both Dispose paths end in __nativedtor.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SharpZalvabexIO;
using SharpValviNor;
namespace SharpZalvabexPhysics
{
	public partial class PhysicsNotifyTarget : IDisposable
	{
		public unsafe NativePhysicsNotifyTarget* nativetgt;

		public GCHandle handle;

		public unsafe PhysicsNotifyTarget()
		{
			handle = GCHandle.Alloc(this);
			NativePhysicsNotifyTarget* ptr = (NativePhysicsNotifyTarget*)Module1.malloc(16uL);
			try
			{
				if (ptr != null)
				{
					nativetgt = Module1.constructPhysicsNotifyTarget(ptr, handle);
				}
				else
				{
					// A failed malloc leaves nativetgt null and does not throw.
					nativetgt = null;
				}
			}
			catch
			{
				// If building the native target throws, the block is handed to
				// deletePhysicsNotifyTarget and the exception is rethrown.
				Module1.___CxxCallUnwindDelDtor(&Module1.deletePhysicsNotifyTarget, ptr);
				throw;
			}
			GC.KeepAlive(this);
		}

		private void __dtor()
		{
			__nativedtor();
		}

		public virtual void onUpdate()
		{
		}

		public virtual void onStartContact(PhysicsNotifyTarget other, Vector3 position, Vector3 normal)
		{
		}

		public virtual void onContact(PhysicsNotifyTarget other, Vector3 position, Vector3 normal)
		{
		}

		public virtual void onEndContact(PhysicsNotifyTarget other, Vector3 position, Vector3 normal)
		{
		}

		public virtual void onDestroy()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// An explicit Dispose(true) tears down through __dtor; the non-disposing path directly.
			if (!disposing)
			{
				__nativedtor();
			}
			else
			{
				__dtor();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

/*
 * Wraps a native physics object pointer that is passed in through the constructor. Each operation
 * checks the pointer and forwards to the matching native call. Once the pointer is null, the
 * operations do nothing and isEnabled returns false. Dispose(true) clears the pointer, and
 * releases the native object as a GfxObject only when ownptr is set.
 */
using System;
using System.Runtime.InteropServices;
using zalvabexGfx;
using SharpZalvabexGfx;
using SharpValviNor;

namespace SharpZalvabexPhysics
{
	public class PhysicsObject : IDisposable
	{
		private unsafe zalvabexPhysics.PhysicsObject* obj;

		/// <summary>
		/// Controls whether destruct releases the native object. The constructor sets it false, so
		/// a pointer wrapped there is treated as borrowed.
		/// </summary>
		private bool ownptr;

		public unsafe PhysicsObject(zalvabexPhysics.PhysicsObject* o)
		{
			obj = null;
			ownptr = false;
			obj = o;
		}

		private unsafe void destruct()
		{
			zalvabexPhysics.PhysicsObject* ptr = obj;
			if (ptr != null && ownptr)
			{
				Module1.releaseGfxObject((GfxObject*)ptr);
			}
			// obj is cleared even when it is not released, so after Dispose every method here
			// becomes a no-op.
			obj = null;
			GC.KeepAlive(this);
		}

		public unsafe void clearPhysics()
		{
			zalvabexPhysics.PhysicsObject* ptr = obj;
			if (ptr != null)
			{
				Module1.zalvabexPhysics_PhysicsObject_clearPhysics(ptr);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setFellowId(int id)
		{
			zalvabexPhysics.PhysicsObject* ptr = obj;
			if (ptr != null)
			{
				Module1.zalvabexPhysics_PhysicsObject_setFellowId(ptr, id);
			}
			GC.KeepAlive(this);
		}

		public unsafe void resetRigidBodyPosition()
		{
			zalvabexPhysics.PhysicsObject* ptr = obj;
			if (ptr != null)
			{
				Module1.zalvabexPhysics_PhysicsObject_resetRigidBodyPosition(ptr);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Makes no native call and has no effect.
		/// </summary>
		public void updateMatrix()
		{
		}

		public unsafe void enable()
		{
			zalvabexPhysics.PhysicsObject* ptr = obj;
			if (ptr != null)
			{
				Module1.zalvabexPhysics_PhysicsObject_enable(ptr);
			}
			GC.KeepAlive(this);
		}

		public unsafe void disable()
		{
			zalvabexPhysics.PhysicsObject* ptr = obj;
			if (ptr != null)
			{
				Module1.zalvabexPhysics_PhysicsObject_disable(ptr);
			}
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool isEnabled()
		{
			zalvabexPhysics.PhysicsObject* ptr = obj;
			bool result;
			// A null pointer reports false without calling native code.
			if (ptr == null)
			{
				result = false;
			}
			else
			{
				bool enabled = Module1.zalvabexPhysics_PhysicsObject_isEnabled(ptr);
				GC.KeepAlive(this);
				result = enabled;
			}
			GC.KeepAlive(this);
			return result;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
				destruct();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

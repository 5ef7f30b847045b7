/*
 * Lets the physics engine call into a managed PhysicsNotifyTarget. One function table, built when
 * the type is first used, sends each engine slot to a glue method in Module1.
 * constructPhysicsNotifyTarget writes that table and the target's GCHandle into native memory.
 * Each glue method gets the managed target back through managed() and forwards the call to it. For
 * the contact slots the other target is converted too, so a null other arrives in managed code as
 * null.
 */
using System;
using System.Runtime.InteropServices;
using SharpValviNor;

namespace SharpZalvabexPhysics
{
	/// <summary>
	/// The native side of a PhysicsNotifyTarget: the engine's target (its function table) followed
	/// by the GCHandle of the managed target, 16 bytes in all.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativePhysicsNotifyTarget
	{
		/// <summary>
		/// The engine's target comes first, so a pointer to this struct is also a pointer to the
		/// engine's target. The casts in managed() and in the glue rely on that.
		/// </summary>
		public zalvabexPhysics.PhysicsNotifyTarget target;

		public void* thisPtr;

		/// <summary>
		/// A single table is shared by every target, built once and never freed.
		/// </summary>
		internal static readonly void** table = makeTable();

		private static void** makeTable()
		{
			// The table is allocated zeroed, so any of the SlotCount slots not assigned below
			// stays null.
			void** t = (void**)NativeMemory.AllocZeroed((nuint)(zalvabexPhysics.PhysicsNotifyTarget.SlotCount * sizeof(void*)));
			// Slot 0 is the deleting destructor and takes a plain pointer rather than the struct
			// type.
			t[0] = (delegate*<void*, void>)&Module1.deletePhysicsNotifyTarget;
			t[zalvabexPhysics.PhysicsNotifyTarget.SlotUpdate] = (delegate*<NativePhysicsNotifyTarget*, void>)&Module1.updatePhysicsNotifyTarget;
			t[zalvabexPhysics.PhysicsNotifyTarget.SlotStartContact] = (delegate*<NativePhysicsNotifyTarget*, zalvabexPhysics.PhysicsNotifyTarget*, Vector3, Vector3, void>)&Module1.startContactPhysicsNotifyTarget;
			t[zalvabexPhysics.PhysicsNotifyTarget.SlotContact] = (delegate*<NativePhysicsNotifyTarget*, zalvabexPhysics.PhysicsNotifyTarget*, Vector3, Vector3, void>)&Module1.contactPhysicsNotifyTarget;
			t[zalvabexPhysics.PhysicsNotifyTarget.SlotEndContact] = (delegate*<NativePhysicsNotifyTarget*, zalvabexPhysics.PhysicsNotifyTarget*, Vector3, Vector3, void>)&Module1.endContactPhysicsNotifyTarget;
			t[zalvabexPhysics.PhysicsNotifyTarget.SlotDestroy] = (delegate*<NativePhysicsNotifyTarget*, void>)&Module1.destroyPhysicsNotifyTarget;
			return t;
		}

		/// <summary>
		/// The managed target behind a native one; null for null.
		/// </summary>
		internal static PhysicsNotifyTarget managed(void* tgt)
		{
			// This null check is what lets the contact callbacks pass a missing other target
			// through as null.
			if (tgt == null)
			{
				return null;
			}
			// Reads thisPtr, which follows the engine part. tgt must have been built by
			// constructPhysicsNotifyTarget and its handle must still be allocated.
			return (PhysicsNotifyTarget)GCHandle.FromIntPtr(new IntPtr(((NativePhysicsNotifyTarget*)tgt)->thisPtr)).Target;
		}
	}
}

internal partial class Module1
{
	/// <summary>
	/// Builds the native target in place on ptr, holding the managed target's handle.
	/// </summary>
	internal static unsafe SharpZalvabexPhysics.NativePhysicsNotifyTarget* constructPhysicsNotifyTarget(SharpZalvabexPhysics.NativePhysicsNotifyTarget* ptr, GCHandle handle)
	{
		// Only the table pointer and the handle are written; the rest of ptr stays as the caller
		// left it.
		ptr->target.vtbl = SharpZalvabexPhysics.NativePhysicsNotifyTarget.table;
		ptr->thisPtr = GCHandle.ToIntPtr(handle).ToPointer();
		return ptr;
	}

	/// <summary>
	/// Deleting destructor: the target holds nothing of its own, so its memory is freed.
	/// </summary>
	internal static unsafe void deletePhysicsNotifyTarget(void* ptr)
	{
		// Frees only the block; the GCHandle stored in thisPtr is not touched by this slot.
		NativeMemory.Free(ptr);
	}

	internal static unsafe void updatePhysicsNotifyTarget(SharpZalvabexPhysics.NativePhysicsNotifyTarget* self)
	{
		SharpZalvabexPhysics.NativePhysicsNotifyTarget.managed(self).onUpdate();
	}

	internal static unsafe void startContactPhysicsNotifyTarget(SharpZalvabexPhysics.NativePhysicsNotifyTarget* self, zalvabexPhysics.PhysicsNotifyTarget* other, SharpValviNor.Vector3 position, SharpValviNor.Vector3 normal)
	{
		// Both self and other go through managed(), so the managed handler sees the other body's
		// managed target, or null.
		SharpZalvabexPhysics.NativePhysicsNotifyTarget.managed(self).onStartContact(SharpZalvabexPhysics.NativePhysicsNotifyTarget.managed(other), position, normal);
	}

	internal static unsafe void contactPhysicsNotifyTarget(SharpZalvabexPhysics.NativePhysicsNotifyTarget* self, zalvabexPhysics.PhysicsNotifyTarget* other, SharpValviNor.Vector3 position, SharpValviNor.Vector3 normal)
	{
		SharpZalvabexPhysics.NativePhysicsNotifyTarget.managed(self).onContact(SharpZalvabexPhysics.NativePhysicsNotifyTarget.managed(other), position, normal);
	}

	internal static unsafe void endContactPhysicsNotifyTarget(SharpZalvabexPhysics.NativePhysicsNotifyTarget* self, zalvabexPhysics.PhysicsNotifyTarget* other, SharpValviNor.Vector3 position, SharpValviNor.Vector3 normal)
	{
		SharpZalvabexPhysics.NativePhysicsNotifyTarget.managed(self).onEndContact(SharpZalvabexPhysics.NativePhysicsNotifyTarget.managed(other), position, normal);
	}

	internal static unsafe void destroyPhysicsNotifyTarget(SharpZalvabexPhysics.NativePhysicsNotifyTarget* self)
	{
		// Forwards the engine's destroy notice to onDestroy; freeing memory is left to slot 0.
		SharpZalvabexPhysics.NativePhysicsNotifyTarget.managed(self).onDestroy();
	}
}

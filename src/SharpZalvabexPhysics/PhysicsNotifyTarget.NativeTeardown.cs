using System;

namespace SharpZalvabexPhysics
{
	public partial class PhysicsNotifyTarget
	{
		/// <summary>
		/// Deletes the native target and frees the handle it called back through. A node that still
		/// has this target set must have left the world first.
		/// </summary>
		private unsafe void __nativedtor()
		{
			NativePhysicsNotifyTarget* ptr = nativetgt;
			if (ptr != null)
			{
				Module1.deletePhysicsNotifyTarget(ptr);
				nativetgt = null;
			}
			if (handle.IsAllocated)
			{
				handle.Free();
			}
		}
	}
}

/*
 * Wraps a native physics node pointer. The pointer starts null and is assigned from outside
 * through the public obj field. The setters forward to native calls only when obj is set, so calls
 * made before that are silently ignored.
 */
using System;
using System.Runtime.InteropServices;
using SharpZalvabexGfx;
using SharpValviNor;
namespace SharpZalvabexPhysics
{
	public class PhysicsNode
	{
		public unsafe zalvabexPhysics.PhysicsNode* obj;

		public unsafe void setNotifyTarget(PhysicsNotifyTarget tgt)
		{
			zalvabexPhysics.PhysicsNode* ptr = obj;
			if (ptr != null)
			{
				// A null tgt makes no native call, so the native node keeps whatever target it had
				// before.
				if (tgt != null)
				{
					zalvabexPhysics.PhysicsNotifyTarget* target = (zalvabexPhysics.PhysicsNotifyTarget*)tgt.nativetgt;
					Module1.zalvabexPhysics_PhysicsNode_setNotifyTarget(ptr, target);
				}
			}
			GC.KeepAlive(this);
		}

		public unsafe void setFellowId(int id)
		{
			zalvabexPhysics.PhysicsNode* ptr = obj;
			if (ptr != null)
			{
				Module1.zalvabexPhysics_PhysicsNode_setFellowId(ptr, id);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setIgnoreFromRaycast([MarshalAs(UnmanagedType.U1)] bool f)
		{
			zalvabexPhysics.PhysicsNode* ptr = obj;
			if (ptr != null)
			{
				Module1.zalvabexPhysics_PhysicsNode_setIgnoreFromRaycast(ptr, f);
			}
			GC.KeepAlive(this);
		}

		public unsafe PhysicsBase getPhysicsBase()
		{
			zalvabexPhysics.PhysicsNode* ptr = obj;
			// Unlike the setters, this passes obj to the native call without a null check, so obj
			// must be set first. The result is always wrapped in a new PhysicsBase.
			zalvabexPhysics.PhysicsBase* value = Module1.zalvabexPhysics_PhysicsNode_getPhysicsBase(ptr);
			PhysicsBase result = new PhysicsBase(value);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe PhysicsNode()
		{
			obj = null;
		}
	}
}

/*
 * Convenience overloads for ray casts and convex sweeps. They fill in default arguments and
 * forward to the seven- and nine-argument overloads of the same class. An omitted notify target
 * becomes null, an omitted type becomes ushort.MaxValue, and the final argument is always -1.
 */
using SharpEvleZo;
using System.Runtime.InteropServices;
using SharpValviNor;

namespace SharpZalvabexPhysics {
unsafe
public partial class PhysicsBase {
		public PhysicsBase(zalvabexPhysics.PhysicsBase* p) {
		this.obj=null;
		this.obj=p;
	}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool rayCast(Vector3 from,Vector3 to,ushort mask,RayCastHit hit,PhysicsNotifyTarget self,ushort type) {
			// Keeps the caller's type and passes -1 as the final argument.
			return rayCast( from, to, mask, hit, self, type, -1 );
		}
					[return: MarshalAs(UnmanagedType.U1)]
		public bool rayCast(Vector3 from,Vector3 to,ushort mask,RayCastHit hit,PhysicsNotifyTarget self) {
			return rayCast( from, to, mask, hit, self,ushort.MaxValue,-1 );
		}
					[return: MarshalAs(UnmanagedType.U1)]
		public bool rayCast(Vector3 from,Vector3 to,ushort mask,RayCastHit hit) {
			// For example, rayCast(a, b, mask, hit) becomes rayCast(a, b, mask, hit, null, 65535,
			// -1).
			return rayCast( from, to, mask, hit,null,ushort.MaxValue,-1 );
		}
					[return: MarshalAs(UnmanagedType.U1)]
		public bool convexSweepTest(float radius,float height,Vector3 from,Vector3 to,ushort mask,RayCastHit hit,PhysicsNotifyTarget self,ushort type) {
			return convexSweepTest( radius, height, from, to, mask, hit, self, type, -1 );
		}
					[return: MarshalAs(UnmanagedType.U1)]
		public bool convexSweepTest(float radius,float height,Vector3 from,Vector3 to,ushort mask,RayCastHit hit) {
			// Same defaults as the shortest rayCast: null target, ushort.MaxValue type and -1.
			return convexSweepTest( radius, height, from, to, mask, hit,null,ushort.MaxValue,-1 );
		}
	/// <summary>
	/// Set only by the constructor and never freed by this class.
	/// </summary>
	private zalvabexPhysics.PhysicsBase* obj;

};
}

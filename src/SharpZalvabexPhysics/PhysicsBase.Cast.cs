using System;
using System.Runtime.InteropServices;
using SharpValviNor;

namespace SharpZalvabexPhysics {
unsafe
public partial class PhysicsBase {
		/// <summary>
		/// Casts a ray from from to to and fills hit with the nearest body it meets. Bodies whose
		/// type is not in mask, the node of self, and nodes whose fellow id is fellowId (when it is
		/// not -1) are passed over.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool rayCast(Vector3 from,Vector3 to,ushort mask,RayCastHit hit,PhysicsNotifyTarget self,ushort type,int fellowId) {
			zalvabexPhysics.PhysicsNotifyTarget* tgt=self!=null ? (zalvabexPhysics.PhysicsNotifyTarget*)self.nativetgt : null;
			zalvabexPhysics.RayCastHit result;
			bool found=Module1.zalvabexPhysics_PhysicsBase_rayCast(obj,from,to,mask,&result,tgt,type,fellowId);
			GC.KeepAlive(this);
			if(found) {
				fillHit(hit,&result);
			}
			return found;
		}
		/// <summary>
		/// rayCast for a shape of the given radius and height swept from from to to.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool convexSweepTest(float radius,float height,Vector3 from,Vector3 to,ushort mask,RayCastHit hit,PhysicsNotifyTarget self,ushort type,int fellowId) {
			zalvabexPhysics.PhysicsNotifyTarget* tgt=self!=null ? (zalvabexPhysics.PhysicsNotifyTarget*)self.nativetgt : null;
			zalvabexPhysics.RayCastHit result;
			bool found=Module1.zalvabexPhysics_PhysicsBase_convexSweepTest(obj,radius,height,from,to,mask,&result,tgt,type,fellowId);
			GC.KeepAlive(this);
			if(found) {
				fillHit(hit,&result);
			}
			return found;
		}
		private static void fillHit(RayCastHit hit,zalvabexPhysics.RayCastHit* result) {
			PhysicsNode node=new PhysicsNode();
			node.obj=result->node;
			hit.node=node;
			hit.position=result->position;
			hit.normal=result->normal;
			hit.distance=result->distance;
			hit.triangleIndex=result->triangleIndex;
		}
};
}

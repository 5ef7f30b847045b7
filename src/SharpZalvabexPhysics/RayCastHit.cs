/*
 * Mutable hit record passed as the hit argument of the PhysicsBase ray casts and sweeps. Each
 * field carries its own meaning.
 */
using SharpEvleZo;
using SharpValviNor;

namespace SharpZalvabexPhysics {
public class RayCastHit {
		public PhysicsNode node;//!< 当たった対象のノード
		public Vector3 position;//!< 当たった位置
		public Vector3 normal;//!< 当たった面の法線
		public float distance;//!< レイの始点から当たったところまでの距離
		public int triangleIndex;//!< 当たった三角形のインデックス

};
}

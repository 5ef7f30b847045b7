/*
 * Stores a plane as a normal and an offset d. distanceTo returns dot(normal, point) minus d, which
 * is positive on the side the normal points to.
 */
namespace SharpValviNor
{
	public class Plane
	{
		public Vector3 normal;
		public float d;

		public Plane(float nx, float ny, float nz, float pd)
		{
			d = 0f;
			normal.x = nx;
			normal.y = ny;
			normal.z = nz;
			d = pd;
		}

		public Plane()
		{
			d = 0f;
		}

		public float distanceTo(Vector3 point)
		{
			double num = Vector3.dotProduct(normal, point);
			return (float)(num - (double)d);
		}
	}
}

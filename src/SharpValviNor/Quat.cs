/*
 * Holds the four float components of a quaternion. identity() sets x, y and z to zero and w to
 * one, and the constructor sets all four directly.
 */
namespace SharpValviNor
{
	public struct Quat
	{
		public float x;

		public float y;

		public float z;

		public float w;

		public static Quat identity()
		{
			Quat result = default(Quat);
			result.z = 0f;
			result.y = 0f;
			result.x = 0f;
			result.w = 1f;
			return result;
		}

		public Quat(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}
}

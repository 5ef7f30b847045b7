/*
 * A plain 4x4 float matrix value type, with sixteen public fields and a factory that builds the
 * identity matrix.
 */
namespace SharpValviNor
{
	/// <summary>
	/// A 4x4 matrix of 16 floats, m&lt;row&gt;&lt;column&gt;, stored row by row.
	/// </summary>
	public struct Matrix4
	{
		public float m00;

		public float m01;

		public float m02;

		public float m03;

		public float m10;

		public float m11;

		public float m12;

		public float m13;

		public float m20;

		public float m21;

		public float m22;

		public float m23;

		public float m30;

		public float m31;

		public float m32;

		public float m33;

		public static Matrix4 identity()
		{
			// default zeroes all sixteen fields, so only the diagonal m00, m11, m22 and m33 need
			// setting to 1.
			Matrix4 result = default(Matrix4);
			result.m00 = 1f;
			result.m11 = 1f;
			result.m22 = 1f;
			result.m33 = 1f;
			return result;
		}
	}
}

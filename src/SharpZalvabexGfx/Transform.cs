/*
 * Holds translate, rotate and scale vectors. copyFrom assigns all three fields from t, which must
 * not be null.
 */
using SharpValviNor;
namespace SharpZalvabexGfx
{
	public class Transform
	{
		public Vector3 translate;

		public Vector3 rotate;

		public Vector3 scale;

		public Transform(Vector3 translate, Vector3 rotate, Vector3 scale)
		{
			this.translate = translate;
			this.rotate = rotate;
			this.scale = scale;
		}

		public void copyFrom(Transform t)
		{
			translate = t.translate;
			rotate = t.rotate;
			scale = t.scale;
		}
	}
}

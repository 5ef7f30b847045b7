/*
 * Checks the value math used by the engine wrappers. It covers Vector3 arithmetic, angle and
 * interpolation helpers, quaternion identity, plane distance, Aabb construction, resizing,
 * intersection and expansion, Transform copying, blend and state presets, and Color built from
 * bytes. Nothing here touches the native engine, so the class is not in the "engine" collection.
 * Float comparisons use xUnit's decimal-place precision.
 */
using SharpEvleZo;
using SharpValviNor;
using SharpZalvabexGfx;
using Xunit;

namespace SharpZalvabex.Tests
{
	public class MathTests
	{
		/// <summary>
		/// Compares each component rounded to four decimal places.
		/// </summary>
		static void Near(Vector3 expected, Vector3 actual)
		{
			Assert.Equal(expected.x, actual.x, 4);
			Assert.Equal(expected.y, actual.y, 4);
			Assert.Equal(expected.z, actual.z, 4);
		}

		[Fact]
		public void Vector3OperatorsLengthNormalizeDotCross()
		{
			Vector3 a = new Vector3(1, 2, 3);
			Vector3 b = new Vector3(4, 5, 6);
			Near(new Vector3(5, 7, 9), a + b);
			Near(new Vector3(-3, -3, -3), a - b);
			Near(new Vector3(-1, -2, -3), -a);
			Near(new Vector3(2, 4, 6), a * 2f);
			Near(new Vector3(0.5f, 1, 1.5f), a / 2f);
			Assert.Equal(5f, new Vector3(3, 4, 0).length(), 4);
			Near(new Vector3(0.6f, 0.8f, 0), Vector3.normalize(new Vector3(3, 4, 0)));
			// The dot product is 4 + 10 + 18 = 32.
			Assert.Equal(32f, Vector3.dotProduct(a, b), 4);
			Near(new Vector3(0, 0, 1), Vector3.crossProduct(new Vector3(1, 0, 0), new Vector3(0, 1, 0)));
			// The cross product is (2·6 − 3·5, 3·4 − 1·6, 1·5 − 2·4) = (−3, 6, −3).
			Near(new Vector3(-3, 6, -3), Vector3.crossProduct(a, b));
		}

		[Fact]
		public void HelperQuatAndPlane()
		{
			Assert.Equal(180f, Helper.ToDeg(Helper.PI), 3);
			Assert.Equal(Helper.PI / 2f, Helper.ToRad(90f), 4);
			Assert.Equal(12.5f, Helper.lerp(10f, 20f, 0.25f), 4);
			// lerp does not clamp t: 10 + (20 − 10) × 2 = 30.
			Assert.Equal(30f, Helper.lerp(10f, 20f, 2f), 4);
			Quat q = Quat.identity();
			Assert.Equal(new Quat(0, 0, 0, 1), q);
			// These distances fit n·p − d: 5 − 2 = 3 above the plane and 0 − 2 = −2 below it.
			Assert.Equal(3f, new SharpValviNor.Plane(0, 1, 0, 2).distanceTo(new Vector3(0, 5, 0)), 4);
			Assert.Equal(-2f, new SharpValviNor.Plane(0, 1, 0, 2).distanceTo(new Vector3(7, 0, 1)), 4);
		}

		[Fact]
		public void AabbShape()
		{
			Aabb box = new Aabb(new Vector3(0, 0, 0), new Vector3(2, 4, 6));
			Near(new Vector3(1, 2, 3), box.getCenter());
			Near(new Vector3(2, 4, 6), box.getSize());
			Near(new Vector3(0, 0, 0), box.getMin());
			Near(new Vector3(2, 4, 6), box.getMax());
			Assert.Equal(48f, box.getVolume(), 3);
			// Corners given in reverse order are expected to be sorted into min and max.
			Near(new Vector3(2, 4, 6), new Aabb(new Vector3(2, 4, 6), new Vector3(0, 0, 0)).getMax());
			// inflate(1) pushes each face out by 1, so the size grows by 2 on every axis.
			box.inflate(1f);
			Near(new Vector3(-1, -1, -1), box.getMin());
			Near(new Vector3(4, 6, 8), box.getSize());
			// inflateRate scales the size about the fixed center: (4, 6, 8) × 0.5 = (2, 3, 4), and
			// the center stays at (1, 2, 3).
			box.inflateRate(0.5f);
			Near(new Vector3(2, 3, 4), box.getSize());
			Near(new Vector3(1, 2, 3), box.getCenter());
		}

		[Fact]
		public void AabbIntersections()
		{
			Aabb a = new Aabb(new Vector3(0, 0, 0), new Vector3(2, 2, 2));
			Aabb touching = new Aabb(new Vector3(2, 0, 0), new Vector3(4, 2, 2));
			Aabb apart = new Aabb(new Vector3(3, 0, 0), new Vector3(4, 2, 2));
			// Boxes that share only a face count as intersecting here.
			Assert.True(a.intersect(touching));
			Assert.False(a.intersect(apart));
			Aabb res = new Aabb();
			Assert.True(a.intersectAabb(new Aabb(new Vector3(1, 1, 1), new Vector3(3, 3, 3)), res));
			Near(new Vector3(1, 1, 1), res.getMin());
			Near(new Vector3(2, 2, 2), res.getMax());
			Assert.False(a.intersectAabb(apart, res));
			Assert.Equal(0f, res.getVolume());
			// intersectAabb rejects the zero-volume face contact, and a failed call leaves res at
			// volume 0.
			Assert.False(a.intersectAabb(touching, res));
			// The plane x = 1 cuts the box, while x = 5 and x = −5 lie outside it.
			Assert.True(a.intersectPlane(new SharpValviNor.Plane(1, 0, 0, 1)));
			Assert.False(a.intersectPlane(new SharpValviNor.Plane(1, 0, 0, 5)));
			Assert.False(a.intersectPlane(new SharpValviNor.Plane(1, 0, 0, -5)));
		}

		[Fact]
		public void AabbExpand()
		{
			Aabb a = new Aabb(new Vector3(0, 0, 0), new Vector3(1, 1, 1));
			// expand takes the union of the two boxes on each axis.
			a.expand(new Aabb(new Vector3(-1, 0, 0), new Vector3(0.5f, 3, 0.5f)));
			Near(new Vector3(-1, 0, 0), a.getMin());
			Near(new Vector3(1, 3, 1), a.getMax());
			a.expand(new Vector3(0, 0, 5));
			Near(new Vector3(1, 3, 5), a.getMax());
			// A point already inside the box changes neither corner.
			a.expand(new Vector3(0, 1, 1));
			Near(new Vector3(-1, 0, 0), a.getMin());
			Near(new Vector3(1, 3, 5), a.getMax());
		}

		[Fact]
		public void TransformBlendStateAndColor()
		{
			Transform t = new Transform(new Vector3(0), new Vector3(0), new Vector3(1));
			Transform src = new Transform(new Vector3(1, 2, 3), new Vector3(4, 5, 6), new Vector3(2));
			// Changing src after copyFrom must not reach t, so the values are copied.
			t.copyFrom(src);
			src.translate.x = 9;
			Near(new Vector3(1, 2, 3), t.translate);
			Near(new Vector3(4, 5, 6), t.rotate);
			Near(new Vector3(2), t.scale);

			BlendInfo none = BlendInfo.noBlend();
			Assert.False(none.blend);
			Assert.Equal(BlendFactor.One, none.srcColor);
			Assert.Equal(BlendFactor.Zero, none.dstColor);
			BlendInfo alpha = BlendInfo.alphaBlend();
			Assert.True(alpha.blend);
			Assert.Equal(BlendFactor.SrcAlpha, alpha.srcColor);
			Assert.Equal(BlendFactor.OneMinusSrcAlpha, alpha.dstColor);
			Assert.Equal(BlendFactor.One, alpha.dstAlpha);
			Assert.Equal(EquationType.Add, alpha.alphaEquation);

			StateInfo si = StateInfo.standard();
			Assert.Equal(FUNCTYPE.kLEQUAL, si.depthFunc);
			Assert.Equal(FUNCTYPE.kALWAYS, si.stencilFunc);
			Assert.Equal(STENCILOP.kKEEP, si.stencilOpPass);
			Assert.True(si.depthTest && si.depthWrite && si.colorWriteA);
			Assert.False(si.stencilTest);

			// Byte channels are divided by 255, and alpha defaults to 1.
			Color c = new Color(255, 128, 0);
			Assert.Equal(1f, c.r);
			Assert.Equal(128f / 255f, c.g, 5);
			Assert.Equal(0f, c.b);
			Assert.Equal(1f, c.a);
			// This constructor keeps the color's RGB and replaces only the alpha.
			Color faded = new Color(c, 0.25f);
			Assert.Equal(c.g, faded.g);
			Assert.Equal(0.25f, faded.a);
		}
	}
}

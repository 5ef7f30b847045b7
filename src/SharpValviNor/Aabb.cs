/*
 * Represents an axis-aligned box as a center plus half-extents, and derives min, max, size and
 * volume from those two fields. Corner input goes through construct, which also accepts swapped
 * corners. expand and the intersection tests convert to min/max, work one axis at a time, and
 * rebuild through construct. intersectAabb writes the overlap into a box the caller supplies, and
 * intersectPlane checks whether the box's corners lie on both sides of a Plane.
 */
using System;
using System.Runtime.InteropServices;
namespace SharpValviNor
{
	public class Aabb
	{
		private Vector3 center;
		/// <summary>
		/// Half-extents, which getSize doubles: a box from (0,0,0) to (4,2,2) stores hsize (2,1,1).
		/// </summary>
		private Vector3 hsize;

		public Aabb(Aabb o)
		{
			center = o.center;
			hsize = o.hsize;
		}

		public Aabb(Vector3 min, Vector3 max)
		{
			construct(min, max);
		}

		public Aabb()
		{
		}

		public Vector3 getCenter()
		{
			return center;
		}

		public void setCenter(Vector3 v)
		{
			center = v;
		}

		public Vector3 getSize()
		{
			Vector3 result = new Vector3(hsize.x * 2f, hsize.y * 2f, hsize.z * 2f);
			return result;
		}

		public void setSize(Vector3 v)
		{
			// Stores half of v, so calling setSize and then getSize gives v back.
			hsize = v * 0.5f;
		}

		public Vector3 getMin()
		{
			return center - hsize;
		}

		public Vector3 getMax()
		{
			return center + hsize;
		}

		public float getVolume()
		{
			return (float)((double)hsize.x * 2.0 * ((double)hsize.y * 2.0) * ((double)hsize.z * 2.0));
		}

		public void inflate(float v)
		{
			// Grows the half-extents, so each face moves outward by the added amount and the full
			// size grows by twice that, while the center stays fixed.
			hsize = hsize + new Vector3(v);
		}

		public void inflateRate(float r)
		{
			// Scales the box about its center, so r 2 doubles the size. A negative r leaves
			// negative half-extents, because only construct takes absolute values.
			hsize = hsize * r;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool intersect(Aabb p)
		{
			Vector3 min = this.getMin();
			Vector3 max = this.getMax();
			Vector3 otherMin = p.getMin();
			Vector3 otherMax = p.getMax();
			// The comparisons are inclusive, so boxes that only share a face or an edge count as
			// intersecting.
			return min.x <= otherMax.x && max.x >= otherMin.x && min.y <= otherMax.y && max.y >= otherMin.y && min.z <= otherMax.z && max.z >= otherMin.z;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool intersectAabb(Aabb p, Aabb res)
		{
			Vector3 min = getMin();
			Vector3 max = getMax();
			Vector3 otherMin = p.getMin();
			Vector3 otherMax = p.getMax();
			Vector3 resMin = new Vector3(0f);
			Vector3 resMax = new Vector3(0f);
			// res is reset to a zero-size box first, so every early exit (an axis with no overlap)
			// leaves it empty and the method returns false.
			res.construct(resMin, resMax);
			float minX;
			float otherMaxX;
			if (min.x <= otherMax.x)
			{
				minX = min.x;
				otherMaxX = otherMax.x;
				if (max.x >= otherMin.x)
				{
					if (minX <= otherMin.x)
					{
						resMin.x = otherMin.x;
					}
					else
					{
						resMin.x = minX;
					}
					if (max.x >= otherMaxX)
					{
						resMax.x = otherMaxX;
					}
					else
					{
						resMax.x = max.x;
					}
					float minY = min.y;
					float otherMaxY = otherMax.y;
					if (minY <= otherMaxY)
					{
						float maxY = max.y;
						float otherMinY = otherMin.y;
						if (maxY >= otherMinY)
						{
							// As on the x axis, this keeps the larger of the two minimums here and
							// the smaller of the two maximums below.
							if (!(minY > otherMinY))
							{
								minY = otherMin.y;
							}
							resMin.y = minY;
							if (maxY >= otherMaxY)
							{
								maxY = otherMaxY;
							}
							resMax.y = maxY;
							float minZ = min.z;
							float otherMaxZ = otherMax.z;
							if (minZ <= otherMaxZ)
							{
								float maxZ = max.z;
								float otherMinZ = otherMin.z;
								if (maxZ >= otherMinZ)
								{
									if (!(minZ > otherMinZ))
									{
										minZ = otherMin.z;
									}
									resMin.z = minZ;
									if (maxZ >= otherMaxZ)
									{
										maxZ = otherMaxZ;
									}
									resMax.z = maxZ;
									// Reached only when all three axes overlap. For example, [0,2]
									// and [1,3] on every axis give [1,2] and volume 1, so the
									// result is true. Boxes that only touch at a face give zero
									// volume and false, even though intersect returns true for
									// them.
									res.construct(resMin, resMax);
									return res.getVolume() > 0f;
								}
							}
							return res.getVolume() > 0f;
						}
					}
					return res.getVolume() > 0f;
				}
			}
			return res.getVolume() > 0f;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool intersectPlane(Plane plane)
		{
			Vector3 min = this.getMin();
			Vector3 max = this.getMax();
			Vector3[] corners = new Vector3[8];
			float minZ = min.z;
			float minY = min.y;
			float minX = min.x;
			corners[0] = new Vector3(minX, minY, minZ);
			float maxX = max.x;
			corners[1] = new Vector3(maxX, minY, minZ);
			float maxZ = max.z;
			corners[2] = new Vector3(minX, minY, maxZ);
			corners[3] = new Vector3(maxX, minY, maxZ);
			float maxY = max.y;
			corners[4] = new Vector3(minX, maxY, minZ);
			corners[5] = new Vector3(maxX, maxY, minZ);
			corners[6] = new Vector3(minX, maxY, maxZ);
			corners[7] = new Vector3(maxX, maxY, maxZ);
			bool front = false;
			bool back = false;
			int index = 0;
			do
			{
				// Only a strictly positive distance counts as front, so a corner lying exactly on
				// the plane counts as back. A box in front of the plane with one corner on it
				// therefore returns true.
				if (plane.distanceTo(corners[index]) > 0f)
				{
					front = true;
				}
				else
				{
					back = true;
				}
				index++;
			}
			while (index < 8);
			return back && front;
		}

		public void expand(Aabb aabb)
		{
			Vector3 min = this.getMin();
			Vector3 max = this.getMax();
			Vector3 otherMin = aabb.getMin();
			Vector3 otherMax = aabb.getMax();
			float minX = otherMin.x;
			if (minX < min.x)
			{
				min.x = minX;
			}
			float minY = otherMin.y;
			if (minY < min.y)
			{
				min.y = minY;
			}
			float minZ = otherMin.z;
			if (minZ < min.z)
			{
				min.z = minZ;
			}
			float maxX = otherMax.x;
			if (maxX > max.x)
			{
				max.x = maxX;
			}
			float maxY = otherMax.y;
			if (maxY > max.y)
			{
				max.y = maxY;
			}
			float maxZ = otherMax.z;
			if (maxZ > max.z)
			{
				max.z = maxZ;
			}
			// Rebuilding from the widened corners makes this box the union of both boxes.
			construct(min, max);
		}

		public void expand(Vector3 p)
		{
			Vector3 min = this.getMin();
			Vector3 max = this.getMax();
			float px = p.x;
			if (px < min.x)
			{
				min.x = px;
			}
			float py = p.y;
			if (py < min.y)
			{
				min.y = py;
			}
			float pz = p.z;
			if (pz < min.z)
			{
				min.z = pz;
			}
			if (px > max.x)
			{
				max.x = px;
			}
			if (py > max.y)
			{
				max.y = py;
			}
			if (pz > max.z)
			{
				max.z = pz;
			}
			construct(min, max);
		}

		private void construct(Vector3 min, Vector3 max)
		{
			// The center is computed before the absolute values are taken, so swapped corners
			// still work. For min (4,0,0) and max (0,2,2), hsize is (-2,1,1) and center is
			// (2,1,1), and hsize then becomes (2,1,1).
			hsize = (max - min) * 0.5f;
			center = min + hsize;
			hsize = new Vector3(Math.Abs(hsize.x), Math.Abs(hsize.y), Math.Abs(hsize.z));
		}
	}
}

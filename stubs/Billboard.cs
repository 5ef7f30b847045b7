// Stand-in for the native engine (not the engine itself): billboard characters. A billboard is a
// primitive that keeps the character resource id it shows, its resolution, sheet division, top
// view, flip, scale and billboard mode, the list of motions set to play (a few names, in order),
// and the physics object it owns when made with one. The circle shadow resource is shared by all
// billboards and counted; the cascade shadow and orthographic flags are process-wide. Nothing is
// drawn or animated.
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct BillboardChr
	{
		public const int MotionMax = 4;

		public const int MotionNameMax = 32;

		public Primitive primitive;

		public _GUID guid;

		public uint resolution;

		public int divX;

		public int divY;

		public bool topView;

		public bool flipH;

		public bool flipV;

		public float scaleX;

		public float scaleY;

		public uint billboardMode;

		public zalvabexPhysics.PhysicsObject* physicsObject;

		public int motionCount;

		public fixed sbyte motions[MotionMax * MotionNameMax];

		/// <summary>
		/// The circle shadow resource; its reference count is the number of initializations not yet
		/// finalized.
		/// </summary>
		public static GfxObject* circleShadow;

		public static bool cascadeShadow;

		public int getDivY()
		{
			return divY;
		}

		public static void setResolution(BillboardChr* chr, uint resolution)
		{
			chr->resolution = resolution;
		}

		/// <summary>
		/// Takes the motion at index out of the list; an index outside it changes nothing.
		/// </summary>
		public static void removeMotion(BillboardChr* chr, int index)
		{
			if (index < 0 || index >= chr->motionCount)
			{
				return;
			}
			for (int i = index; i < chr->motionCount - 1; i++)
			{
				for (int c = 0; c < MotionNameMax; c++)
				{
					chr->motions[i * MotionNameMax + c] = chr->motions[(i + 1) * MotionNameMax + c];
				}
			}
			chr->motionCount--;
		}

		public static void setTopViewMode(BillboardChr* chr, bool enabled)
		{
			chr->topView = enabled;
		}

		/// <summary>
		/// The number of columns and rows the character sheet is divided into.
		/// </summary>
		public static void setXY(BillboardChr* chr, int x, int y)
		{
			chr->divX = x;
			chr->divY = y;
		}

		public static void setFlip(BillboardChr* chr, bool flipH, bool flipV)
		{
			chr->flipH = flipH;
			chr->flipV = flipV;
		}

		public static void setScale(BillboardChr* chr, float sclX, float sclY)
		{
			chr->scaleX = sclX;
			chr->scaleY = sclY;
		}

		public static void setScale(BillboardChr* chr, float scl)
		{
			chr->scaleX = scl;
			chr->scaleY = scl;
		}

		public static void setBillboardMode(BillboardChr* chr, uint mode)
		{
			chr->billboardMode = mode;
		}

		public static zalvabexPhysics.PhysicsObject* getPhysicsObject(BillboardChr* chr)
		{
			return chr->physicsObject;
		}

		public static void circleShadowResourceInitialize()
		{
			if (circleShadow == null)
			{
				circleShadow = GfxObject.create((nuint)sizeof(GfxObject), null);
			}
			else
			{
				Module1.zalvabexGfx_GfxObject_addRef(circleShadow);
			}
		}

		public static void circleShadowResourceFinalize()
		{
			if (circleShadow == null)
			{
				return;
			}
			bool last = circleShadow->refCount == 1;
			Module1.zalvabexGfx_GfxObject_removeRef(circleShadow);
			if (last)
			{
				circleShadow = null;
			}
		}

		public static void setCascadeShadow(bool flg)
		{
			cascadeShadow = flg;
		}

		public static void teardown(GfxObject* obj)
		{
			BillboardChr* chr = (BillboardChr*)obj;
			Primitive.teardown(obj);
			if (chr->physicsObject != null)
			{
				Module1.zalvabexGfx_GfxObject_removeRef((GfxObject*)chr->physicsObject);
				chr->physicsObject = null;
			}
		}
	}
}

internal static class global
{
	public static bool g_orthoBillboard;
}

internal partial class Module1
{
	/// <summary>
	/// A billboard showing the character resource guid, with a geometry instance, and a physics
	/// object of its own when withPhysics is set.
	/// </summary>
	internal static unsafe zalvabexGfx.BillboardChr* zalvabexGfx_BillboardChr_new(uint resolution, bool topView, bool withPhysics, _GUID guid)
	{
		zalvabexGfx.BillboardChr* chr = (zalvabexGfx.BillboardChr*)zalvabexGfx.GfxObject.create((nuint)sizeof(zalvabexGfx.BillboardChr), &zalvabexGfx.BillboardChr.teardown);
		chr->primitive.geometryInstance = zalvabexGfx.GeometryInstance.create();
		chr->guid = guid;
		chr->resolution = resolution;
		chr->topView = topView;
		if (withPhysics)
		{
			chr->physicsObject = (zalvabexPhysics.PhysicsObject*)zalvabexGfx.GfxObject.create((nuint)sizeof(zalvabexPhysics.PhysicsObject), &zalvabexPhysics.PhysicsObject.teardown);
		}
		return chr;
	}

	/// <summary>
	/// Sets the motion name to play: queued after those already set, or in place of them all. A
	/// full list takes no more; a name is cut to fit its slot.
	/// </summary>
	internal static unsafe void zalvabexGfx_BillboardChr_play(zalvabexGfx.BillboardChr* chr, sbyte* name, bool queue)
	{
		if (!queue)
		{
			chr->motionCount = 0;
		}
		if (chr->motionCount >= zalvabexGfx.BillboardChr.MotionMax)
		{
			return;
		}
		sbyte* slot = chr->motions + chr->motionCount * zalvabexGfx.BillboardChr.MotionNameMax;
		int c = 0;
		for (; c < zalvabexGfx.BillboardChr.MotionNameMax - 1 && name[c] != 0; c++)
		{
			slot[c] = name[c];
		}
		slot[c] = 0;
		chr->motionCount++;
	}
}

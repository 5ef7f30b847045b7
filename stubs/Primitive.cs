// Stand-in for the native engine (not the engine itself): primitives and their geometry. A
// primitive (cube, plane, decal volume, line cube, grid) is a GfxObject of its kind that holds the
// material instance and the geometry instance it draws with, and frees both when it is destroyed;
// a grid also keeps its line counts. A geometry instance keeps its display and pickup ids,
// visibility, pickup stop, whether it uses a VAO and whether its VAO and boundary are still valid.
// A geometry cluster keeps its primitive type. No geometry is built or drawn.
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	public enum PrimitiveKind
	{
		Cube,
		Plane,
		DecalVolume,
		LineCube,
		Grid,
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GeometryInstanceBase
	{
		public uint displayID;

		public ushort pickupID;

		public bool visible;

		public bool pickupStopped;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GeometryInstance
	{
		public GeometryInstanceBase instanceBase;

		public bool useVAO;

		public bool vaoValid;

		public bool boundaryValid;

		/// <summary>
		/// A new instance is visible, and its VAO and boundary are built from its geometry.
		/// </summary>
		public static GeometryInstance* create()
		{
			GeometryInstance* gi = (GeometryInstance*)NativeMemory.AllocZeroed((nuint)sizeof(GeometryInstance));
			gi->instanceBase.visible = true;
			gi->vaoValid = true;
			gi->boundaryValid = true;
			return gi;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Primitive
	{
		public GfxObject gfxObject;

		public PrimitiveKind kind;

		public MaterialInstance* materialInstance;

		public GeometryInstance* geometryInstance;

		public static MaterialInstance* getMaterialInstance(Primitive* p)
		{
			return p->materialInstance;
		}

		public static GeometryInstance* getGeometryInstance(Primitive* p)
		{
			return p->geometryInstance;
		}

		/// <summary>
		/// Gives the primitive an instance of mtl and a geometry instance to draw it with; a
		/// primitive with no material gets neither.
		/// </summary>
		public static void initialize(Primitive* p, PrimitiveKind kind, Material* mtl)
		{
			p->kind = kind;
			if (mtl != null)
			{
				MaterialInstance* mi = (MaterialInstance*)Module1.zalvabexGfx_MaterialInstance_new((ulong)sizeof(MaterialInstance));
				p->materialInstance = Module1.zalvabexGfx_MaterialInstance_MaterialInstance(mi, mtl);
				p->geometryInstance = GeometryInstance.create();
			}
		}

		public static void teardown(GfxObject* obj)
		{
			Primitive* p = (Primitive*)obj;
			if (p->materialInstance != null)
			{
				Module1.zalvabexGfx_MaterialInstance_release(p->materialInstance);
				Module1.zalvabexGfx_MaterialInstance_delete(p->materialInstance);
				p->materialInstance = null;
			}
			if (p->geometryInstance != null)
			{
				Module1.zalvabexGfx_GeometryInstance_release(p->geometryInstance);
				Module1.zalvabexGfx_GeometryInstance_delete(p->geometryInstance);
				p->geometryInstance = null;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Grid
	{
		public Primitive primitive;

		public uint hcount;

		public uint vcount;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct geomCluster
	{
		public int type;
	}
}

internal partial class Module1
{
	internal static unsafe void zalvabexGfx_GeometryInstanceBase_setDisplayID(zalvabexGfx.GeometryInstanceBase* gi, uint id)
	{
		gi->displayID = id;
	}

	internal static unsafe void zalvabexGfx_GeometryInstanceBase_setPickupID(zalvabexGfx.GeometryInstanceBase* gi, ushort id)
	{
		gi->pickupID = id;
	}

	internal static unsafe void zalvabexGfx_GeometryInstanceBase_setVisibility(zalvabexGfx.GeometryInstanceBase* gi, bool flg)
	{
		gi->visible = flg;
	}

	internal static unsafe void zalvabexGfx_GeometryInstanceBase_stopPickup(zalvabexGfx.GeometryInstanceBase* gi, bool flg)
	{
		gi->pickupStopped = flg;
	}

	internal static unsafe void zalvabexGfx_GeometryInstance_useVAO(zalvabexGfx.GeometryInstance* gi, bool flg)
	{
		gi->useVAO = flg;
	}

	internal static unsafe void zalvabexGfx_GeometryInstance_invalidateVAO(zalvabexGfx.GeometryInstance* gi)
	{
		gi->vaoValid = false;
	}

	internal static unsafe void zalvabexGfx_GeometryInstance_boundaryInvalidate(zalvabexGfx.GeometryInstance* gi)
	{
		gi->boundaryValid = false;
	}

	/// <summary>
	/// Lets go of the VAO built for the instance.
	/// </summary>
	internal static unsafe void zalvabexGfx_GeometryInstance_release(zalvabexGfx.GeometryInstance* gi)
	{
		gi->vaoValid = false;
	}

	internal static unsafe void zalvabexGfx_GeometryInstance_delete(void* gi)
	{
		NativeMemory.Free(gi);
	}

	internal static unsafe void zalvabexGfx_Grid_setCount(zalvabexGfx.Grid* grid, uint hcount, uint vcount)
	{
		grid->hcount = hcount;
		grid->vcount = vcount;
	}

	internal static unsafe void zalvabexGfx_geomCluster_delete(zalvabexGfx.geomCluster* cluster)
	{
		NativeMemory.Free(cluster);
	}
}

namespace SharpZalvabexCore
{
	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// A primitive of the given kind with one reference; with a material it holds an instance
		/// of it and a geometry instance, without one it holds neither.
		/// </summary>
		public static zalvabexGfx.Primitive* createPrimitive(zalvabexGfx.PrimitiveKind kind, zalvabexGfx.Material* mtl)
		{
			nuint size = kind == zalvabexGfx.PrimitiveKind.Grid ? (nuint)sizeof(zalvabexGfx.Grid) : (nuint)sizeof(zalvabexGfx.Primitive);
			zalvabexGfx.Primitive* p = (zalvabexGfx.Primitive*)zalvabexGfx.GfxObject.create(size, &zalvabexGfx.Primitive.teardown);
			zalvabexGfx.Primitive.initialize(p, kind, mtl);
			return p;
		}

		/// <summary>
		/// A geometry cluster as a loaded model gives it; GeomCluster.Dispose frees it.
		/// </summary>
		public static zalvabexGfx.geomCluster* createGeomCluster()
		{
			return (zalvabexGfx.geomCluster*)NativeMemory.AllocZeroed((nuint)sizeof(zalvabexGfx.geomCluster));
		}
	}
}

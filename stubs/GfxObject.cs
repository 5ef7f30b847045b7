// Stand-in for the native engine (not the engine itself): the root of every native graphics
// object. It keeps a function table pointer (slot 0 is the release the engine calls when the
// object is destroyed; null for objects the engine owns alone), a reference count and the
// engine's own teardown of the derived struct. Destroying, under each of its names, is one body.
// It also opens EngineHost, the class of the host's calls that every area adds to.
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GfxObject
	{
		public void** vtbl;

		public int refCount;

		public delegate*<GfxObject*, void> dtor;

		/// <summary>
		/// Makes a zeroed native object of size bytes with one reference; dtor (may be null) tears
		/// down what the derived struct holds before its memory is freed.
		/// </summary>
		public static GfxObject* create(nuint size, delegate*<GfxObject*, void> dtor)
		{
			GfxObject* obj = (GfxObject*)NativeMemory.AllocZeroed(size);
			obj->refCount = 1;
			obj->dtor = dtor;
			return obj;
		}

		public static void destroy(GfxObject* obj)
		{
			Module1.releaseGfxObject(obj);
		}
	}
}

internal partial class Module1
{
	/// <summary>
	/// Destroys the object now, whatever its count: the engine's teardown first, then the release
	/// slot of its function table, which frees it; an object with no table is freed here.
	/// </summary>
	internal static unsafe void releaseGfxObject(zalvabexGfx.GfxObject* obj)
	{
		if (obj == null)
		{
			return;
		}
		if (obj->dtor != null)
		{
			obj->dtor(obj);
		}
		if (obj->vtbl != null)
		{
			((delegate*<zalvabexGfx.GfxObject*, void>)obj->vtbl[0])(obj);
		}
		else
		{
			NativeMemory.Free(obj);
		}
	}

	internal static unsafe void zalvabexGfx_GfxObject_addRef(zalvabexGfx.GfxObject* obj)
	{
		obj->refCount++;
	}

	/// <summary>
	/// Drops one reference; the last one destroys the object.
	/// </summary>
	internal static unsafe void zalvabexGfx_GfxObject_removeRef(zalvabexGfx.GfxObject* obj)
	{
		if (--obj->refCount <= 0)
		{
			releaseGfxObject(obj);
		}
	}
}

namespace SharpZalvabexCore
{
	internal static unsafe partial class NativeModule
	{
		internal static void DestroyGfxObject(zalvabexGfx.GfxObject* obj)
		{
			Module1.releaseGfxObject(obj);
		}
	}

	/// <summary>
	/// The host's side of the stand-in: what the engine would get from outside the program (loaded
	/// data, device values, frame ticks). Each area of the stand-in adds its calls here.
	/// </summary>
	public static unsafe partial class EngineHost
	{
	}
}

using System;
using System.Runtime.InteropServices;

namespace SharpZalvabexGfx
{
	/// <summary>
	/// The native side of a Drawable: the engine's drawable, whose function table points at
	/// releaseDrawable and drawDrawable, followed by the GCHandle of the managed Drawable.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct nativeDrawable
	{
		public zalvabexGfx.Drawable drawable;

		public void* thisPtr;

		internal static readonly void** table = makeTable();

		private static void** makeTable()
		{
			void** t = (void**)NativeMemory.AllocZeroed((nuint)(2 * sizeof(void*)));
			t[0] = (delegate*<nativeDrawable*, void>)&Module1.releaseDrawable;
			t[zalvabexGfx.Drawable.SlotDraw] = (delegate*<nativeDrawable*, zalvabexGfx.Viewport*, void>)&Module1.drawDrawable;
			return t;
		}
	}

	/// <summary>
	/// The native side of a DrawInfoMod: the engine's modifier, whose function table points at
	/// disposeDrawInfoMod and modifyDrawInfo, followed by the GCHandle of the managed DrawInfoMod.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct nativeDrawInfoMod
	{
		public zalvabexGfx.DrawInfoMod mod;

		public void* userData_value;

		internal static readonly void** table = makeTable();

		private static void** makeTable()
		{
			void** t = (void**)NativeMemory.AllocZeroed((nuint)(2 * sizeof(void*)));
			t[0] = (delegate*<nativeDrawInfoMod*, void>)&Module1.disposeDrawInfoMod;
			t[zalvabexGfx.DrawInfoMod.SlotModify] = (delegate*<nativeDrawInfoMod*, zalvabexGfx.DrawInfo*, bool>)&Module1.modifyDrawInfo;
			return t;
		}
	}
}

internal partial class Module1
{
	/// <summary>
	/// Builds the native drawable in place on ptr, holding the managed drawable's handle.
	/// </summary>
	internal static unsafe SharpZalvabexGfx.nativeDrawable* constructDrawable(SharpZalvabexGfx.nativeDrawable* ptr, GCHandle handle)
	{
		zalvabexGfx_Drawable_ctor(&ptr->drawable);
		ptr->drawable.gfxObject.vtbl = SharpZalvabexGfx.nativeDrawable.table;
		ptr->thisPtr = GCHandle.ToIntPtr(handle).ToPointer();
		return ptr;
	}

	/// <summary>
	/// Builds the native modifier in place on ptr, holding the managed modifier's handle.
	/// </summary>
	internal static unsafe SharpZalvabexGfx.nativeDrawInfoMod* constructDrawInfoMod(SharpZalvabexGfx.nativeDrawInfoMod* ptr, GCHandle handle)
	{
		zalvabexGfx_DrawInfoMod_ctor(&ptr->mod);
		ptr->mod.gfxObject.vtbl = SharpZalvabexGfx.nativeDrawInfoMod.table;
		ptr->userData_value = GCHandle.ToIntPtr(handle).ToPointer();
		return ptr;
	}
}

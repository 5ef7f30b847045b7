using System;
using System.Runtime.InteropServices;
namespace SharpZalvabexGfx
{
	/// <summary>
	/// Where in a view's frame a draw hook is called; the values are the engine's.
	/// </summary>
	public enum GameViewDrawHookPoint
	{
		BeforeDraw = zalvabexGfx.GameViewDrawHookPoint.BeforeDraw,
		AfterDraw = zalvabexGfx.GameViewDrawHookPoint.AfterDraw
	}

	/// <summary>
	/// The engine's draw hook followed by the managed hook's GCHandle as a pointer. Its function
	/// table points at releaseGameViewDrawHook and drawGameViewDrawHook.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeGameViewDrawHook
	{
		public zalvabexGfx.GameViewDrawHook hook;

		public void* thisPtr;

		private static readonly void** s_vtbl = makeTable();

		private static void** makeTable()
		{
			void** table = (void**)NativeMemory.Alloc((nuint)(2 * sizeof(void*)));
			table[0] = (delegate*<NativeGameViewDrawHook*, void>)&Module1.releaseGameViewDrawHook;
			table[1] = (delegate*<NativeGameViewDrawHook*, zalvabexGfx.GameViewDrawCommandBuffer*, zalvabexGfx.GameViewDrawHookPoint, void>)&Module1.drawGameViewDrawHook;
			return table;
		}

		public static NativeGameViewDrawHook* create(GCHandle handle)
		{
			NativeGameViewDrawHook* self = (NativeGameViewDrawHook*)NativeMemory.AllocZeroed((nuint)sizeof(NativeGameViewDrawHook));
			self->hook.vtbl = s_vtbl;
			self->thisPtr = GCHandle.ToIntPtr(handle).ToPointer();
			return self;
		}
	}

	public partial class GameViewDrawHook
	{
		/// <summary>
		/// The native part holds a GCHandle to this hook, which keeps it alive until the engine
		/// releases the native part.
		/// </summary>
		public unsafe GameViewDrawHook()
		{
			native = null;
			native = NativeGameViewDrawHook.create(GCHandle.Alloc(this));
			GC.KeepAlive(this);
		}
	}
}

internal partial class Module1
{
	/// <summary>
	/// Release slot of the native draw hook: frees the hook's GCHandle and its native part.
	/// </summary>
	internal static unsafe void releaseGameViewDrawHook(SharpZalvabexGfx.NativeGameViewDrawHook* self)
	{
		GCHandle.FromIntPtr(new IntPtr(self->thisPtr)).Free();
		NativeMemory.Free(self);
	}

	internal static unsafe void drawGameViewDrawHook(SharpZalvabexGfx.NativeGameViewDrawHook* self, zalvabexGfx.GameViewDrawCommandBuffer* icb, zalvabexGfx.GameViewDrawHookPoint point)
	{
		SharpZalvabexGfx.GameViewDrawHook.call(self->thisPtr, icb, point);
	}
}

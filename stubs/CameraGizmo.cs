// Stand-in for the native engine (not the engine itself): the editor's camera gizmo. A gizmo keeps
// whether it is selected; the engine counts the gizmos alive (made and not yet destructed).
// Nothing is drawn.
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CameraGizmo
	{
		public bool selected;

		public static int liveCount;
	}
}

internal partial class Module1
{
	/// <summary>
	/// new and construct: a zeroed, unselected gizmo.
	/// </summary>
	internal static unsafe zalvabexGfx.CameraGizmo* zalvabexGfx_CameraGizmo_new()
	{
		zalvabexGfx.CameraGizmo* gizmo = (zalvabexGfx.CameraGizmo*)NativeMemory.AllocZeroed((nuint)sizeof(zalvabexGfx.CameraGizmo));
		zalvabexGfx.CameraGizmo.liveCount++;
		return gizmo;
	}

	internal static unsafe void zalvabexGfx_CameraGizmo_select(zalvabexGfx.CameraGizmo* gizmo, bool flg)
	{
		gizmo->selected = flg;
	}

	/// <summary>
	/// The destructor: the gizmo is deselected and no longer counted.
	/// </summary>
	internal static unsafe void zalvabexGfx_CameraGizmo_dtor(zalvabexGfx.CameraGizmo* gizmo)
	{
		gizmo->selected = false;
		zalvabexGfx.CameraGizmo.liveCount--;
	}

	/// <summary>
	/// operator delete of the gizmo.
	/// </summary>
	internal static unsafe void zalvabexGfx_CameraGizmo_delete(void* gizmo)
	{
		NativeMemory.Free(gizmo);
	}
}

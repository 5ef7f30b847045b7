/*
 * Wraps a native camera gizmo pointer. The constructor allocates it, and select forwards the flag
 * only while the pointer is non-null. Dispose(true) runs the native destructor and delete.
 */
using System;
using System.Runtime.InteropServices;
using zalvabexGfx;
using SharpZalvabexGfx;
using SharpValviNor;
namespace SharpZalvabexGfx
{
	public class CameraGizmo : IDisposable
	{
		private unsafe zalvabexGfx.CameraGizmo* obj;

		/// <summary>
		/// Creates the native gizmo, unselected.
		/// </summary>
		public unsafe CameraGizmo()
		{
			obj = Module1.zalvabexGfx_CameraGizmo_new();
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The destructor runs before delete, and obj is nulled afterwards, so a second Dispose or
		/// a later select does nothing.
		/// </summary>
		private unsafe void destruct()
		{
			zalvabexGfx.CameraGizmo* ptr = obj;
			if (ptr != null)
			{
				Module1.zalvabexGfx_CameraGizmo_dtor(ptr);
				Module1.zalvabexGfx_CameraGizmo_delete(ptr);
				obj = null;
			}
			GC.KeepAlive(this);
		}

		public unsafe void select([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			zalvabexGfx.CameraGizmo* ptr = obj;
			if (ptr != null)
			{
				Module1.zalvabexGfx_CameraGizmo_select(ptr, flg);
			}
			GC.KeepAlive(this);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				destruct();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

/*
 * Disposes a native primitive held in the inherited obj field. Dispose(true) releases it as a
 * GfxObject and nulls obj, so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;
using zalvabexGfx;
using SharpZalvabexGfx;
namespace SharpZalvabexGfx
{
	public class Plane : Primitive, IDisposable
	{
		private unsafe void destruct()
		{
			zalvabexGfx.Primitive* ptr = obj;
			if (ptr != null)
			{
				Module1.releaseGfxObject((GfxObject*)ptr);
				obj = null;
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

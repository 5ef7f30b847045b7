using System;
using System.Runtime.InteropServices;

/// <summary>
/// GameView's managed handle: m_ptr is unmanaged storage for a shared native view handle
/// (std.cy), made zeroed by the constructor and freed by Dispose.
/// </summary>
internal unsafe class GameViewHandle : IDisposable
{
	public std.cy* m_ptr;

	public GameViewHandle()
	{
		m_ptr = (std.cy*)NativeMemory.AllocZeroed((nuint)sizeof(std.cy));
	}

	/// <summary>
	/// True while the handle storage is held.
	/// </summary>
	public static implicit operator bool(GameViewHandle h)
	{
		return h != null && h.m_ptr != null;
	}

	/// <summary>
	/// The native view the handle points at, read as getNativePtr does.
	/// </summary>
	public zalvabexGfx.GameView* nativeView()
	{
		return *(zalvabexGfx.GameView**)m_ptr;
	}

	public void Dispose()
	{
		NativeMemory.Free(m_ptr);
		m_ptr = null;
	}
}

/// <summary>
/// The Windows GUID layout.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct _GUID
{
	public uint Data1;

	public ushort Data2;

	public ushort Data3;

	public fixed byte Data4[8];
}

internal partial class Module1
{
	/// <summary>
	/// Managed Guid to the native GUID; Guid's byte form is the GUID layout in little-endian order.
	/// </summary>
	internal static unsafe _GUID toNativeGuid(Guid guid)
	{
		_GUID result;
		guid.TryWriteBytes(new Span<byte>(&result, sizeof(_GUID)));
		return result;
	}
}

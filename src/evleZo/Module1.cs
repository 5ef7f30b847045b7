/*
 * Declares fixed-size value types that mirror native structures, so that pointers to them can pass
 * between managed and native code. Each one sets an explicit Size in StructLayout and usually
 * declares a single private leading field. The runtime therefore reserves the full native size,
 * but managed code cannot read the contents. The only behavior is CharArrayRange.Cleanup, which
 * hands its pointer to a native cleanup routine.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SharpZalvabexGfx;
using SharpZalvabexIO;
using SharpValviNor;
using SharpZalvabexPhysics;

/// <summary>
/// Explicit layout puts the single int at offset 0, which fills all 4 bytes. The nested Part
/// structs are separate 4-byte types and take no space in this struct.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
[NativeCppClass]
internal struct _AMD64_MXCSR_REG
{
	[FieldOffset(0)]
	private int _AMD64_MXCSR_REG__Buffer;

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part0
	{
		private int bits;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part4
	{
		private int bits;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part3
	{
		private int bits;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part2
	{
		private int bits;
	}
}

/// <summary>
/// Laid out like the struct above: one int at offset 0, plus four nested 4-byte types that are not
/// fields of it.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
[NativeCppClass]
internal struct _ARM64_FPCR_REG
{
	[FieldOffset(0)]
	private int _ARM64_FPCR_REG__Buffer;

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part0
	{
		private int bits;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part4
	{
		private int bits;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part3
	{
		private int bits;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part2
	{
		private int bits;
	}
}

/// <summary>
/// Uses the same 4-byte shape again.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
[NativeCppClass]
internal struct _ARM64_FPSR_REG
{
	[FieldOffset(0)]
	private int _ARM64_FPSR_REG__Buffer;

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part0
	{
		private int bits;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part4
	{
		private int bits;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part3
	{
		private int bits;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Part2
	{
		private int bits;
	}
}

namespace evleZo
{
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	internal struct CharArrayRange
	{
		/// <summary>
		/// Size 40 is larger than this 8-byte field, so the other 32 bytes are reserved but
		/// unnamed, and copying the struct copies all 40.
		/// </summary>
		private long _CharArrayRange__first;

		/// <summary>
		/// Forwards the pointer unchanged to the native cleanup. Nothing is checked here, so the
		/// caller must pass a valid range.
		/// </summary>
		[SpecialName]
		public static unsafe void Cleanup(CharArrayRange* range)
		{
			Module1.evleZo_CharArrayRange_cleanup(range);
		}
	}
}

/// <summary>
/// An 8-byte struct holding one pointer-sized field, like the two structs that follow it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IBindCtx
{
	private long _IBindCtx__vfptr;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IShellItem
{
	private long _IShellItem__vfptr;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IShellLibrary
{
	private long _IShellLibrary__vfptr;
}

/// <summary>
/// Reserves 112 bytes behind a single 8-byte leading field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 112)]
[UnsafeValueType]
[NativeCppClass]
internal struct KNOWNFOLDER_DEFINITION
{
	private long _KNOWNFOLDER_DEFINITION__ptrplace;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
	private int _Hierarchy;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
[UnsafeValueType]
internal struct _tagpropertykey
{
	private int fmtid;
}

/// <summary>
/// As with the other timespec struct below, only the leading 8-byte field of the 16 bytes is
/// declared.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct timespec
{
	private long _sec;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct _timespec64
{
	private long tv_sec;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor
{
	private int _TypeDescriptor;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _CUSTOM_SYSTEM_EVENT_TRIGGER_CONFIG
{
	private long _u0;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _DEVICE_DATA_SET_RANGE
{
	private long _DEVICE_DATA_SET_RANGE__u;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[UnsafeValueType]
[NativeCppClass]
internal struct _DEVICE_DSM_DEFINITION
{
	private int __anon_3_0;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[UnsafeValueType]
[NativeCppClass]
internal struct _DEVICE_MANAGE_DATA_SET_ATTRIBUTES
{
	private int __anon_0_0;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[UnsafeValueType]
internal struct _DEVICE_MANAGE_DATA_SET_ATTRIBUTES_OUTPUT
{
	private int __anon_0_0;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _Thrd_t
{
	private long _Hnd;
}

/// <summary>
/// Explicit layout places the 8-byte field at offset 0 within a 16-byte size, leaving the upper 8
/// bytes unnamed.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct __m128i
{
	[FieldOffset(0)]
	private long __m128i_u64;
}

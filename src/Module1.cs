/*
 * Declares the static state and the unmanaged entry points that Module1 uses to reach native code.
 * The entry points cover Windows GDI font calls, file and window calls, C runtime file, memory and
 * C++ exception helpers, and many native routines over Texture, Font, ModelInstance,
 * ParticleInstance, Viewport, Light, WaveSound, Controller and similar structures. Every method is
 * extern and has no managed body. Callers pass raw pointers they own, so lifetime, pinning and
 * null handling rest with them and with the native side. ThisCall imports treat their first
 * pointer as the native object instance. Cdecl imports are free functions, and the named Windows
 * APIs use StdCall or the platform default.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using evleZo;
using zalvabexGfx;

using j;
using zalvabexIO;
using std;
using valviNor;
using zalvabexModel;
using zalvabexPlugin;
using zalvabexSound;
using zalvabexVr;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static at one address for the whole app domain, so a raw
	/// pointer taken to it stays valid across garbage collections. Because the attribute applies
	/// only to value types, the Progress value is stored inline in that fixed slot.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress alo;

	/// <summary>
	/// Also held at a fixed address. As a plain int, unmanaged code can read or write it through a
	/// pointer with no marshaling step in between.
	/// </summary>
	[FixedAddressValueType]
	internal static int alq;

	/// <summary>
	/// A second fixed-address Progress slot with storage of its own. A write through alo's address
	/// never changes this one, and the reverse also holds.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress alr;

	/// <summary>
	/// Fixed-address 32-bit signed integer. A native reader must treat it as four bytes in the
	/// platform's byte order.
	/// </summary>
	[FixedAddressValueType]
	internal static int alw;

	/// <summary>
	/// Another independent fixed-address Progress slot. Its address can be handed to native code
	/// and will not move for the life of the app domain.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress alx;

	/// <summary>
	/// A managed bool field occupies one byte. Native code reading it through a pointer must use a
	/// one-byte type, not a four-byte BOOL.
	/// </summary>
	[FixedAddressValueType]
	internal static bool alz;

	/// <summary>
	/// Fixed-address Progress slot, kept apart from alo, alr and alx. Each of the four has its own
	/// address.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress ama;

	/// <summary>
	/// delegate*&lt;void&gt;* points at storage holding managed function pointers that take no
	/// arguments and return nothing. It has the same type as __onexitbegin_app_domain, and its
	/// fixed address lets native code update it in place.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Untyped pointer at a fixed address. Any use needs a cast to a concrete pointer type, and
	/// nothing in its type says what it points to or who frees it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* amn;

	/// <summary>
	/// Fixed-address signed int. Unmanaged code can increment it through a raw pointer.
	/// </summary>
	[FixedAddressValueType]
	internal static int amo;

	/// <summary>
	/// Unsigned 32-bit count held at a fixed address. Subtracting past zero wraps to a large value
	/// (0 minus 1 gives 4294967295) instead of going negative.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Same function-pointer-array type as __onexitend_app_domain. Each slot is called with no
	/// arguments, and the fixed address keeps a native-held pointer to this field valid.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Reverses EncodePointer within the same process: DecodePointer(EncodePointer(p)) yields p
	/// again. The ReliabilityContract promises no state corruption, so constrained execution
	/// regions may call it. No CallingConvention is given, so the platform default for Windows APIs
	/// applies.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Mixes a pointer with a per-process value so the stored form cannot be called directly;
	/// decode it before any call. Encoding null does not give null, so test a stored value for null
	/// only after decoding it.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	/// <summary>
	/// ThisCall passes p0 as the native object's this pointer, so it must point at a live
	/// StreamBase. Nothing is returned, so any failure shows only in native state or in the
	/// last-error value that SetLastError saves.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhl(StreamBase* p0);

	/// <summary>
	/// Returns an unsigned 32-bit value for the Texture passed as this. bhn has the identical
	/// signature, so swapping the two at a call site still compiles but reaches a different native
	/// routine.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint bhm(Texture* p0);

	/// <summary>
	/// Same shape as bhm: Texture instance in, uint out. The name alone tells the two imports
	/// apart.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint bhn(Texture* p0);

	/// <summary>
	/// MarshalAs U1 sends the bool as a single byte, 0 or 1, to match a one-byte native bool.
	/// Without it the default four-byte Win32 BOOL would be pushed and the native side would
	/// misread the argument.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bho(Font* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Cdecl, so the caller pops the argument. sbyte* passes the pointer unchanged with no string
	/// marshaling, so the bytes must stay fixed in memory until the call returns.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhp(sbyte* p0);

	/// <summary>
	/// Returns a raw Texture pointer taken from the Font instance. The managed side receives no
	/// ownership information with it and must check it for null before use.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Texture* bhq(Font* p0);

	/// <summary>
	/// Overloaded with the two-float bhr further down. C# picks between them by argument count, so
	/// passing one float or two reaches different native entry points.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Vector2* bhr(Vector2* p0, float p1);

	/// <summary>
	/// Takes the Font as this, then a Vector2 pointer, a narrow-character pointer and a second
	/// Vector2 pointer, and returns a Vector2 pointer. All pointed-to memory must stay fixed for
	/// the duration of the call.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Vector2* bhs(Font* p0, Vector2* p1, sbyte* p2, Vector2* p3);

	/// <summary>
	/// Overloaded with the four-argument bht. Here the first argument is byte* followed by a signed
	/// 64-bit long, so passing an sbyte* with three uints binds to the other import instead.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Font* bht(byte* p0, long p1, uint p2, uint p3, uint p4, int p5);

	/// <summary>
	/// Frees a GDI object such as a font, pen, brush or bitmap, returning nonzero on success. It
	/// returns zero if the handle is invalid or still selected into a DC. p0 is void*, so an
	/// HFONT__* from CreateFontW needs an explicit cast.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DeleteObject(void* p0);

	/// <summary>
	/// Copies font file data from the font selected into the DC: p1 is the table tag (0 means the
	/// whole file), p2 the offset, p3 the buffer and p4 its size. A null buffer with size 0 returns
	/// the size needed, so callers usually call it twice. For a 40000-byte font, the first call
	/// returns 40000 and the second fills a 40000-byte buffer. It returns 0xFFFFFFFF (GDI_ERROR) on
	/// failure.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetFontData(HDC__* p0, uint p1, uint p2, void* p3, uint p4);

	/// <summary>
	/// With p2 null it returns the byte count the variable-length _OUTLINETEXTMETRICA needs,
	/// because its face and style strings follow the fixed part. A second call with a buffer of
	/// that size fills it. A zero result means failure, as when the selected font is not a TrueType
	/// outline font.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetOutlineTextMetricsA(HDC__* p0, uint p1, _OUTLINETEXTMETRICA* p2);

	/// <summary>
	/// Selects p1 into the DC and returns the object of the same kind that was selected before.
	/// Keep that value and select it back before deleting either the new object or the DC, or
	/// DeleteObject fails on the still-selected object.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* SelectObject(HDC__* p0, void* p1);

	/// <summary>
	/// Fourteen arguments in Win32 order: height, width, escapement, orientation, weight, italic,
	/// underline, strike-out, charset, output precision, clip precision, quality, pitch and family,
	/// then a UTF-16 face name. A negative height matches the character height, a positive one the
	/// cell height, and 0 lets GDI choose. It returns null on failure.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HFONT__* CreateFontW(int p0, int p1, int p2, int p3, int p4, uint p5, uint p6, uint p7, uint p8, uint p9, uint p10, uint p11, uint p12, char* p13);

	/// <summary>
	/// Passing null for p0 creates a memory DC compatible with the screen. It returns null on
	/// failure, and the DC is released with DeleteDC rather than DeleteObject.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HDC__* CreateCompatibleDC(HDC__* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Font* bht(sbyte* p0, uint p1, uint p2, uint p3);

	/// <summary>
	/// Cdecl, returning a Font pointer built from a StreamBase. After the first argument, its three
	/// uints and trailing int sit in the same positions as in the longer bht overload.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Font* bhu(StreamBase* p0, uint p1, uint p2, uint p3, int p4);

	/// <summary>
	/// ThisCall on a BufferStream with a narrow-character pointer and a uint. It returns a pointer
	/// of the same type as the instance passed in.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern BufferStream* bhv(BufferStream* p0, sbyte* p1, uint p2);

	/// <summary>
	/// Carries no DllImport, so marshaling options such as SetLastError do not apply. PreserveSig
	/// keeps the signature exactly as written. The uint argument caps the value at 4294967295, and
	/// the result is an untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* bhw(uint p0);

	/// <summary>
	/// ThisCall with the GfxObject as this and no result, so p0 must point at a live native object.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhx(GfxObject* p0);

	/// <summary>
	/// ThisCall on a Vector2 instance with no other arguments and no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhy(Vector2* p0);

	/// <summary>
	/// Cdecl import taking one narrow-character pointer. The buffer must stay fixed until the call
	/// returns, since nothing is copied by marshaling.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhz(sbyte* p0);

	/// <summary>
	/// Overloaded with the two-argument bia (void*, uint). C# chooses by argument count, and
	/// neither form carries DllImport options.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bia(void* p0);

	/// <summary>
	/// C++ runtime helper that undoes __CxxRegisterExceptionObject. p0 must be the same storage
	/// block that was passed to the register call.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Returns the size of the storage block that the register and unregister helpers work on, so
	/// callers reserve exactly that many bytes.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Returns nonzero when the exception record in p0 describes a rethrow of the current exception
	/// rather than a new throw.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// Records the exception from p0 in the caller-supplied storage p1. That storage must be at
	/// least __CxxQueryExceptionSize bytes and must be unregistered afterwards.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Decides whether a C++ catch clause matches the exception in flight, returning an
	/// exception-filter result code. It is meant for use inside an exception filter.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Raises a C++ exception with p0 as the thrown object and p1 describing its type and how to
	/// destroy it. It does not return to the caller.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0, uint p1);

	/// <summary>
	/// Invokes the C runtime's invalid-parameter handler and never returns, so code after a call to
	/// it is unreachable.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// The @ prefix lets the C# keyword new serve as the method name. The uint size limits one
	/// request to 4294967295 bytes, and the result is an untyped pointer the caller must cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(uint p0);

	/// <summary>
	/// Cdecl with no arguments and no result, so only its native side effects matter to callers.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bib();

	/// <summary>
	/// Copies the exception_ptr at p1 into p0, so both refer to the same exception. Each copy must
	/// later be released with __ExceptionPtrDestroy.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// Releases one exception_ptr reference. The storage at p0 must hold a valid exception_ptr, for
	/// example one filled by __ExceptionPtrCopy.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrDestroy(void* p0);

	/// <summary>
	/// Two-argument form of bia. The extra uint is what makes the compiler pick this overload over
	/// the single-pointer one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bia(void* p0, uint p1);

	/// <summary>
	/// Unsized delete. It is selected over the sized overload whenever only a pointer is passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0);

	/// <summary>
	/// Frees the message string in the record if the record marks it as owned, then clears the
	/// record, so destroying a cleared record again does nothing.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

	/// <summary>
	/// Argument order is source first, destination second, the reverse of memmove. The copy
	/// duplicates an owned message string, so each record needs its own __std_exception_destroy.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	/// <summary>
	/// Copies p2 bytes from p1 to p0 and returns p0, and stays correct when the ranges overlap.
	/// Moving 8 bytes from buf to buf+2 shifts all eight intact, which a plain forward copy could
	/// corrupt. The uint count caps one call at 4294967295 bytes.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* memmove(void* p0, void* p1, uint p2);

	/// <summary>
	/// ThisCall on a FileTime instance that returns a pointer of the same type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern FileTime* bic(FileTime* p0);

	/// <summary>
	/// ThisCall on a FileTime with no result, so p0 must point at a valid FileTime.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bid(FileTime* p0);

	/// <summary>
	/// ThisCall on a StreamBase with no arguments and no result. Its shape matches bhl, and only
	/// the name tells them apart.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bie(StreamBase* p0);

	/// <summary>
	/// ThisCall on an FS instance that returns an FS pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern FS* bif(FS* p0);

	/// <summary>
	/// ThisCall on an FS with no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void big(FS* p0);

	/// <summary>
	/// ThisCall on a StreamBase that returns a pointer of the same type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern StreamBase* bih(StreamBase* p0);

	/// <summary>
	/// Cdecl with a uint and a narrow-character pointer, returning an FS pointer that callers must
	/// check for null.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern FS* bii(uint p0, sbyte* p1);

	/// <summary>
	/// Splits a FILETIME tick count into calendar fields. It applies no time-zone shift, so call
	/// FileTimeToLocalFileTime first if local time is wanted. It returns zero on failure, for
	/// example when the top bit of the value is set.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FileTimeToSystemTime(_FILETIME* p0, _SYSTEMTIME* p1);

	/// <summary>
	/// Shifts a UTC FILETIME by the current time-zone bias, not the bias in force at the stored
	/// moment, so times from the other side of a daylight-saving change come out an hour off. It
	/// returns zero on failure.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FileTimeToLocalFileTime(_FILETIME* p0, _FILETIME* p1);

	/// <summary>
	/// Renames p0 to p1 and returns 0 on success or nonzero on failure. On this runtime it fails if
	/// p1 already exists, so remove the target first if replacement is intended.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int rename(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Deletes the named file and returns 0 on success or -1 on failure, with errno set.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int remove(sbyte* p0);

	/// <summary>
	/// Creates a single directory level and returns -1 if the parent is missing or the directory
	/// already exists. Nested paths need one call per level.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int mkdir(sbyte* p0);

	/// <summary>
	/// Closes a search handle from FindFirstFileA. It must be used for that handle instead of
	/// CloseHandle, and it must be called even when FindNextFileA has run out of files.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FindClose(void* p0);

	/// <summary>
	/// Returns zero when no further match exists or on error. SetLastError=true keeps that code
	/// available through Marshal.GetLastWin32Error, which tells the end of the listing apart from a
	/// real failure.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FindNextFileA(void* p0, _WIN32_FIND_DATAA* p1);

	/// <summary>
	/// Takes a wildcard pattern such as dir\* and already writes the first match into p1. On
	/// failure it returns INVALID_HANDLE_VALUE, all bits set, not null, so checks must compare
	/// against that value.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* FindFirstFileA(sbyte* p0, _WIN32_FIND_DATAA* p1);

	/// <summary>
	/// Flushes and closes the stream and returns 0 on success. The _iobuf pointer is invalid
	/// afterwards, even if the call fails.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fclose(_iobuf* p0);

	/// <summary>
	/// Returns the number of complete items read, not bytes. Reading items of size 4 with count 10
	/// from a 30-byte remainder returns 7, and the last 2 bytes are consumed but not counted.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

	/// <summary>
	/// Writes the opened stream into *p0 and returns 0 on success. On failure it returns an errno
	/// value and sets *p0 to null. Both the path and the mode, such as rb, are UTF-16 strings.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _wfopen_s(_iobuf** p0, char* p1, char* p2);

	/// <summary>
	/// Fills p1 for a UTF-16 path with 64-bit times and a 32-bit size, returning 0 on success or -1
	/// when the path is missing or invalid.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _wstat64i32(char* p0, _stat64i32* p1);

	/// <summary>
	/// Cdecl, taking two narrow-character pointers after p0 and returning a pointer of p0's type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bx* bij(bx* p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// Converts p3 bytes of p2 in code page p0 to UTF-16. A p3 of -1 treats the input as
	/// null-terminated and counts the terminator, so abc yields 4. With p5 set to 0 it only returns
	/// the size needed, so the usual pattern is a size call, then an allocation, then a fill.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

	/// <summary>
	/// ThisCall on a Matrix4 that returns a pointer of the same type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Matrix4* bik(Matrix4* p0);

	/// <summary>
	/// ThisCall on a ParticleInstance with no further arguments or result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bil(ParticleInstance* p0);

	/// <summary>
	/// The U1 return reads one byte, and any nonzero value becomes true, matching a native one-byte
	/// bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool bim(ParticleInstance* p0);

	/// <summary>
	/// ThisCall with a ParticleInstance as this and a second pointer of the same type as the
	/// result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ji* bin(ParticleInstance* p0, ji* p1);

	/// <summary>
	/// Passes a Viewport pointer to the ParticleInstance used as this. Both objects must stay alive
	/// for the call.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bio(ParticleInstance* p0, Viewport* p1);

	/// <summary>
	/// ThisCall with a float and a Matrix4 pointer. The matrix is read in place, so it must not
	/// move during the call.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bip(ParticleInstance* p0, float p1, Matrix4* p2);

	/// <summary>
	/// ThisCall on a ParticleInstance with no arguments or result. Its shape matches bil.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void biq(ParticleInstance* p0);

	/// <summary>
	/// The trailing bool travels as one byte because of U1, after the Matrix4 pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bir(ParticleInstance* p0, Matrix4* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Links a ParticleRoot pointer to the ParticleInstance passed as this.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bis(ParticleInstance* p0, ParticleRoot* p1);

	/// <summary>
	/// ThisCall on a ParticleInstance that returns a pointer of the same type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ParticleInstance* bit(ParticleInstance* p0);

	/// <summary>
	/// TextReader* must name an unmanaged struct, because C# forbids pointers to managed classes,
	/// so this cannot be System.IO.TextReader.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void biu(ParticleRoot* p0, TextReader* p1);

	/// <summary>
	/// ThisCall on the native TextReader with no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void biv(TextReader* p0);

	/// <summary>
	/// ThisCall on a TextReader with an FS pointer and a narrow-character pointer, returning a
	/// pointer of the reader's type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern TextReader* biw(TextReader* p0, FS* p1, sbyte* p2);

	/// <summary>
	/// ThisCall on a ParticleRoot that returns a pointer of the same type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ParticleRoot* bix(ParticleRoot* p0);

	/// <summary>
	/// The int index is signed, so a negative value reaches native code unchanged. The DrawInfo
	/// result is a raw pointer that callers should check for null.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern DrawInfo* biy(StaticModelBatcher* p0, int p1);

	/// <summary>
	/// ThisCall with three Matrix4 pointers, the first used as this, returning a Matrix4 pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Matrix4* biz(Matrix4* p0, Matrix4* p1, Matrix4* p2);

	/// <summary>
	/// Same matrix types as biz, but Cdecl, so both pointers are ordinary arguments. The convention
	/// must match the native definition, or the stack is unbalanced on 32-bit x86.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Matrix4* bja(Matrix4* p0, Matrix4* p1);

	/// <summary>
	/// Cdecl taking a single float.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bjb(float p0);

	/// <summary>
	/// Cdecl with no arguments and no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bjc();

	/// <summary>
	/// ThisCall on a Controller with a uint, returning a one-byte bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool bjd(Controller* p0, uint p1);

	/// <summary>
	/// Takes a narrow-character pointer after the Controller. bje, bjf, bjg and bjh share this
	/// exact signature, so only the name selects the native routine.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool bje(Controller* p0, sbyte* p1);

	/// <summary>
	/// Same signature as bje, with Controller as this and a narrow-character pointer, returning a
	/// one-byte bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool bjf(Controller* p0, sbyte* p1);

	/// <summary>
	/// Same signature as bje and bjf, so picking the wrong name still compiles.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool bjg(Controller* p0, sbyte* p1);

	/// <summary>
	/// Last of the four Controller-and-string routines that return a one-byte bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool bjh(Controller* p0, sbyte* p1);

	/// <summary>
	/// Returns a float for the Controller and narrow-character argument. bjj has the identical
	/// signature.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float bji(Controller* p0, sbyte* p1);

	/// <summary>
	/// Same signature as bji, with Controller as this, a narrow-character pointer and a float
	/// result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float bjj(Controller* p0, sbyte* p1);

	/// <summary>
	/// Takes the Controller, a narrow-character pointer, two uints and a float, with no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjk(Controller* p0, sbyte* p1, uint p2, uint p3, float p4);

	/// <summary>
	/// Cdecl with no arguments, returning a Controller pointer that callers must null-check.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Controller* bjl();

	/// <summary>
	/// Logger is qualified with evleZo so the type resolves there whatever other using directives
	/// are in scope. The call returns a pointer of the same type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern evleZo.Logger* bjm(evleZo.Logger* p0);

	/// <summary>
	/// ThisCall on a PerformancePeriod with no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjn(PerformancePeriod* p0);

	/// <summary>
	/// Cdecl, so the Logger pointer is an ordinary argument rather than this. bjp has the same
	/// shape.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjo(evleZo.Logger* p0);

	/// <summary>
	/// Same Cdecl shape as bjo: one Logger pointer and no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjp(evleZo.Logger* p0);

	/// <summary>
	/// Cdecl that returns a pointer of the same type as its argument.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern og* bjq(og* p0);

	/// <summary>
	/// Cdecl with one bool sent as a single byte because of U1.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bjr([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Same shape as bjr: one byte-sized bool and no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bjs([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Cdecl with one signed 32-bit int.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bjt(int p0);

	/// <summary>
	/// Cdecl with no arguments or result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bju();

	/// <summary>
	/// Cdecl with no arguments or result, the same shape as bju.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bjv();

	/// <summary>
	/// Cdecl taking one narrow-character pointer. The bytes must stay fixed until it returns.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjw(sbyte* p0);

	/// <summary>
	/// Both arguments are raw uint pointers, so pass addresses of locals or fixed storage, such as
	/// &amp;a and &amp;b, rather than of movable heap fields.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjx(uint* p0, uint* p1);

	/// <summary>
	/// Cdecl with no arguments, returning an unsigned 32-bit value. bjz, bka, bkb and bkc share
	/// this shape.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint bjy();

	/// <summary>
	/// No arguments, uint result, the same shape as bjy.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint bjz();

	/// <summary>
	/// No arguments, uint result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint bka();

	/// <summary>
	/// No arguments, uint result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint bkb();

	/// <summary>
	/// No arguments, uint result, the last of this run of getters with identical signatures.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint bkc();

	/// <summary>
	/// Cdecl with one byte-sized bool. bke and bkf have the same shape.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bkd([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Same shape as bkd.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bke([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Same shape as bkd and bke.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bkf([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Cdecl with no arguments, returning a float.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern float bkg();

	/// <summary>
	/// Cdecl with no arguments or result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bkh();

	/// <summary>
	/// The cbSize field of tagWINDOWINFO must be set to the struct's size before the call, or it
	/// fails and returns zero. SetLastError keeps the failure code readable afterwards.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetWindowInfo(HWND__* p0, tagWINDOWINFO* p1);

	/// <summary>
	/// Cdecl with no arguments, returning a one-byte bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool bki();

	/// <summary>
	/// Cdecl with one byte-sized bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bkj([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Cdecl taking a window handle. bkl and bkr share this shape.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkk(HWND__* p0);

	/// <summary>
	/// Same shape as bkk: a window handle and no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkl(HWND__* p0);

	/// <summary>
	/// Cdecl with no arguments or result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bkm();

	/// <summary>
	/// Cdecl with no arguments or result. Its effect on native state is the only outcome.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void entryFinalize();

	/// <summary>
	/// Cdecl with one byte-sized bool and no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void entryRun([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Cdecl returning a PluginMgr pointer that callers should null-check.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PluginMgr* bkn();

	/// <summary>
	/// ThisCall on the PluginMgr with a narrow-character pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bko(PluginMgr* p0, sbyte* p1);

	/// <summary>
	/// Cdecl with no arguments or result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bkp();

	/// <summary>
	/// Returns a one-byte bool. A false result is the only failure signal this signature gives.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool entryInitialize(sbyte* p0);

	/// <summary>
	/// Returns a narrow-character pointer whose storage belongs to native code, so the caller must
	/// not free it from managed code.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* bkq();

	/// <summary>
	/// Cdecl taking a window handle, the same shape as bkk and bkl.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkr(HWND__* p0);

	/// <summary>
	/// Cdecl taking an unsigned 32-bit value, so the largest value it can carry is 4294967295.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void entrySetVramSize(uint p0);

	/// <summary>
	/// StdCall with a window handle, two uints and an int, returning an int.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bkt(HWND__* p0, uint p1, uint p2, int p3);

	/// <summary>
	/// Cdecl with no arguments, returning a uint.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint bku();

	/// <summary>
	/// Fills p1 with client-area coordinates, so left and top are always 0 and right and bottom
	/// give the size. An 800 by 600 client area yields {0, 0, 800, 600}.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetClientRect(HWND__* p0, tagRECT* p1);

	/// <summary>
	/// Fills p1 in screen coordinates, including borders and title bar. A window at (100, 50) sized
	/// 816 by 639 gives {100, 50, 916, 689}. Subtracting the client width of 800 from 816 leaves 16
	/// pixels of horizontal frame.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetWindowRect(HWND__* p0, tagRECT* p1);

	/// <summary>
	/// Synchronous: it does not return until the target window procedure has handled the message,
	/// and the meaning of the int result depends on the message sent.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);

	/// <summary>
	/// Cdecl with three Vector3 pointers, returning a Vector3 pointer. bkw has the identical
	/// signature.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Vector3* bkv(Vector3* p0, Vector3* p1, Vector3* p2);

	/// <summary>
	/// Same signature as bkv, so only the name selects the native routine.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Vector3* bkw(Vector3* p0, Vector3* p1, Vector3* p2);

	/// <summary>
	/// ThisCall on a Vector3 with no other arguments.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkx(Vector3* p0);

	/// <summary>
	/// Overloaded with the three-float bky. Argument count picks the native entry point.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Vector3* bky(Vector3* p0, float p1);

	/// <summary>
	/// ThisCall on a StaticModelBatcher with a Matrix4 pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkz(StaticModelBatcher* p0, Matrix4* p1);

	/// <summary>
	/// ThisCall on a StaticModelBatcher with no arguments.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bla(StaticModelBatcher* p0);

	/// <summary>
	/// ThisCall on a StaticModelBatcher with a signed int.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blb(StaticModelBatcher* p0, int p1);

	/// <summary>
	/// Cdecl taking model data and an int, returning a new StaticModelBatcher pointer that callers
	/// must null-check.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern StaticModelBatcher* blc(ModelData* p0, int p1);

	/// <summary>
	/// Looks up by narrow-character name on the ModelInstance and returns a NodeInstance pointer
	/// that may be null.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NodeInstance* bld(ModelInstance* p0, sbyte* p1);

	/// <summary>
	/// Takes an unsigned index on the ModelInstance and returns a MeshInstance pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern MeshInstance* ble(ModelInstance* p0, uint p1);

	/// <summary>
	/// Returns a signed int for the ModelInstance passed as this.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int blf(ModelInstance* p0);

	/// <summary>
	/// Takes a narrow-character pointer and returns a one-byte bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool blg(ModelInstance* p0, sbyte* p1);

	/// <summary>
	/// Takes the ModelInstance, a narrow-character pointer and two floats, with no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blh(ModelInstance* p0, sbyte* p1, float p2, float p3);

	/// <summary>
	/// Six-argument overload of bli, with two floats before the trailing byte-sized bool. Omitting
	/// the floats binds to the four-argument import instead.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bli(ModelInstance* p0, sbyte* p1, ModelData* p2, float p3, float p4, [MarshalAs(UnmanagedType.U1)] bool p5);

	/// <summary>
	/// Four-argument bli overload with no float arguments.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bli(ModelInstance* p0, sbyte* p1, ModelData* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// ThisCall passing a Matrix4 pointer to the ModelInstance.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blj(ModelInstance* p0, Matrix4* p1);

	/// <summary>
	/// ThisCall passing one float to the ModelInstance.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blk(ModelInstance* p0, float p1);

	/// <summary>
	/// Cdecl building a ModelInstance pointer from ModelData.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ModelInstance* bll(ModelData* p0);

	/// <summary>
	/// Cdecl taking an FS pointer and a narrow-character pointer, returning a ModelData pointer
	/// that callers must null-check.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ModelData* blm(FS* p0, sbyte* p1);

	/// <summary>
	/// Mutex here is an unmanaged struct, since C# forbids pointers to managed classes, so this is
	/// not System.Threading.Mutex.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Mutex* bln(sbyte* p0);

	/// <summary>
	/// ThisCall on a Viewport with a uint.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blo(Viewport* p0, uint p1);

	/// <summary>
	/// ThisCall on a Viewport with a Color pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blp(Viewport* p0, Color* p1);

	/// <summary>
	/// ThisCall on a Rect with no arguments.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blq(Rect* p0);

	/// <summary>
	/// ThisCall on a Point2 with no arguments.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blr(Point2* p0);

	/// <summary>
	/// ThisCall on a Light with a Color pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bls(Light* p0, Color* p1);

	/// <summary>
	/// ThisCall on a Light with one float. blu shares this shape.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blt(Light* p0, float p1);

	/// <summary>
	/// Same shape as blt: a Light and a float.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blu(Light* p0, float p1);

	/// <summary>
	/// Cdecl with no arguments, returning a Viewport pointer. blw, blx and bly share this shape.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Viewport* blv();

	/// <summary>
	/// No arguments, Viewport pointer result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Viewport* blw();

	/// <summary>
	/// No arguments, Viewport pointer result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Viewport* blx();

	/// <summary>
	/// No arguments, Viewport pointer result, the last of these four.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Viewport* bly();

	/// <summary>
	/// Cdecl with no arguments or result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void blz();

	/// <summary>
	/// ThisCall on a Viewport with no arguments.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bma(Viewport* p0);

	/// <summary>
	/// ThisCall on a Point2 with two floats, returning a Point2 pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Point2* bmb(Point2* p0, float p1, float p2);

	/// <summary>
	/// Two-float overload of bhr. It is chosen over the one-float form when both floats are
	/// supplied.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Vector2* bhr(Vector2* p0, float p1, float p2);

	/// <summary>
	/// The third argument is a valviNor.Vector2 passed by value, so the struct is copied onto the
	/// native stack rather than passed as a pointer like the other vectors in these imports.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Rect* bmc(Rect* p0, Point2* p1, valviNor.Vector2 p2);

	/// <summary>
	/// ThisCall on a Viewport with a Rect pointer and a byte-sized bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmd(Viewport* p0, Rect* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// ThisCall on a Viewport returning a Texture pointer. bmf has the identical signature.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Texture* bme(Viewport* p0);

	/// <summary>
	/// Same signature as bme, so only the name selects the routine.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Texture* bmf(Viewport* p0);

	/// <summary>
	/// ThisCall on a RenderQueue with a signed int and three uints, returning a Viewport pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Viewport* bmg(RenderQueue* p0, int p1, uint p2, uint p3, uint p4);

	/// <summary>
	/// ThisCall on a Light returning a Viewport pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Viewport* bmh(Light* p0);

	/// <summary>
	/// ThisCall on a Light returning a Texture pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Texture* bmi(Light* p0);

	/// <summary>
	/// ThisCall on a Light with a Drawable pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmj(Light* p0, Drawable* p1);

	/// <summary>
	/// ThisCall on a Light with one float. bmm and bmn share this shape.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmk(Light* p0, float p1);

	/// <summary>
	/// ThisCall on a Light with a Matrix4 pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bml(Light* p0, Matrix4* p1);

	/// <summary>
	/// Same shape as bmk: a Light and a float.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmm(Light* p0, float p1);

	/// <summary>
	/// Same shape as bmk and bmm.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmn(Light* p0, float p1);

	/// <summary>
	/// Cdecl with no arguments, returning a RenderQueue pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern RenderQueue* bmo();

	/// <summary>
	/// Cdecl, so the RenderQueue is an ordinary first argument, not this. It takes a color, float,
	/// matrix, three floats and a uint, and returns a Light pointer to null-check.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Light* bmp(RenderQueue* p0, Color* p1, float p2, Matrix4* p3, float p4, float p5, float p6, uint p7);

	/// <summary>
	/// ThisCall on a Color with four floats, returning a pointer of the same type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Color* bmq(Color* p0, float p1, float p2, float p3, float p4);

	/// <summary>
	/// Cdecl taking a ResourceServer pointer. C# pointer types do not convert implicitly, so a
	/// StdResourceServer pointer needs an explicit cast here.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmr(ResourceServer* p0);

	/// <summary>
	/// ThisCall on a StdResourceServer with a narrow-character pointer. bmt and bmu share this
	/// signature.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bms(StdResourceServer* p0, sbyte* p1);

	/// <summary>
	/// Same signature as bms.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmt(StdResourceServer* p0, sbyte* p1);

	/// <summary>
	/// Same signature as bms and bmt.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmu(StdResourceServer* p0, sbyte* p1);

	/// <summary>
	/// Cdecl taking a ResourceServer pointer, the same shape as bmr and bmw.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmv(ResourceServer* p0);

	/// <summary>
	/// Cdecl taking a ResourceServer pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmw(ResourceServer* p0);

	/// <summary>
	/// Cdecl building a StdResourceServer pointer from an FS pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern StdResourceServer* bmx(FS* p0);

	/// <summary>
	/// ThisCall on a DrawInfoMod returning a pointer of the same type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern DrawInfoMod* bmy(DrawInfoMod* p0);

	/// <summary>
	/// ThisCall on a DrawInfoMod with no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmz(DrawInfoMod* p0);

	/// <summary>
	/// ThisCall on a Viewport with two Matrix4 pointers. bnf has the identical signature.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bna(Viewport* p0, Matrix4* p1, Matrix4* p2);

	/// <summary>
	/// Takes a Vector3 pointer and a float and returns a one-byte bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool bnb(Viewport* p0, Vector3* p1, float p2);

	/// <summary>
	/// Three-float overload of bky, selected over the single-float form by argument count.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Vector3* bky(Vector3* p0, float p1, float p2, float p3);

	/// <summary>
	/// ThisCall on a Viewport with a Vector3 pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnc(Viewport* p0, Vector3* p1);

	/// <summary>
	/// ThisCall on a Viewport with a Drawable pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnd(Viewport* p0, Drawable* p1);

	/// <summary>
	/// ThisCall on a Viewport with a DrawInfoMod pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bne(Viewport* p0, DrawInfoMod* p1);

	/// <summary>
	/// Same signature as bna: a Viewport and two Matrix4 pointers.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnf(Viewport* p0, Matrix4* p1, Matrix4* p2);

	/// <summary>
	/// ThisCall on a Viewport with a DrawInfo pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bng(Viewport* p0, DrawInfo* p1);

	/// <summary>
	/// Cdecl taking a narrow-character pointer, returning a Shader pointer that may be null.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Shader* bnh(sbyte* p0);

	/// <summary>
	/// ThisCall on a WaveSound with two uints.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bni(WaveSound* p0, uint p1, uint p2);

	/// <summary>
	/// ThisCall on a Player returning a uint. bnk has the identical signature.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint bnj(Player* p0);

	/// <summary>
	/// Same signature as bnj.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint bnk(Player* p0);

	/// <summary>
	/// Cdecl with a uint and a float. bnq and bns have the same shape.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bnl(uint p0, float p1);

	/// <summary>
	/// ThisCall on a Player with a uint. bnn has the identical signature.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnm(Player* p0, uint p1);

	/// <summary>
	/// Same signature as bnm.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnn(Player* p0, uint p1);

	/// <summary>
	/// ThisCall on a SoundSystem with a uint, returning a Player pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Player* bno(SoundSystem* p0, uint p1);

	/// <summary>
	/// Cdecl with no arguments, returning a SoundSystem pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SoundSystem* bnp();

	/// <summary>
	/// Same shape as bnl: a uint and a float.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bnq(uint p0, float p1);

	/// <summary>
	/// Cdecl with a uint and two floats.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bnr(uint p0, float p1, float p2);

	/// <summary>
	/// Same shape as bnl and bnq.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bns(uint p0, float p1);

	/// <summary>
	/// Cdecl, unlike bnu and bnw, so here the WaveSound pointer is an ordinary argument rather than
	/// this.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint bnt(WaveSound* p0);

	/// <summary>
	/// ThisCall on a WaveSound with no result. bnw has the same shape.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnu(WaveSound* p0);

	/// <summary>
	/// Cdecl taking an FS pointer and a narrow-character pointer, returning a WaveSound pointer to
	/// null-check.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern WaveSound* bnv(FS* p0, sbyte* p1);

	/// <summary>
	/// Same ThisCall shape as bnu.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnw(WaveSound* p0);

	/// <summary>
	/// ThisCall on a QuadLinePrimitive with a uint.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnx(QuadLinePrimitive* p0, uint p1);

	/// <summary>
	/// Cdecl with no arguments, returning a QuadFillPrimitive pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern QuadFillPrimitive* bny();

	/// <summary>
	/// Takes a signed int slot and a Texture pointer. It mirrors bpo, which takes the same int and
	/// returns a Texture pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnz(DrawInfo* p0, int p1, Texture* p2);

	/// <summary>
	/// Cdecl with no arguments, returning a QuadTexturedPrimitive pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern QuadTexturedPrimitive* boa();

	/// <summary>
	/// ThisCall on a GridPrimitive with two uints, two floats, a uint and a byte-sized bool, in
	/// that order.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bob(GridPrimitive* p0, uint p1, uint p2, float p3, float p4, uint p5, [MarshalAs(UnmanagedType.U1)] bool p6);

	/// <summary>
	/// Cdecl with no arguments, returning a GridPrimitive pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern GridPrimitive* boc();

	/// <summary>
	/// Cdecl with no arguments, returning a LineStripPrimitive pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern LineStripPrimitive* bod();

	/// <summary>
	/// ThisCall on a LinePrimitive with no arguments.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void boe(LinePrimitive* p0);

	/// <summary>
	/// ThisCall on a LinePrimitive with a Vector3 pointer and a Color pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bof(LinePrimitive* p0, Vector3* p1, Color* p2);

	/// <summary>
	/// Cdecl with no arguments, returning a LinePrimitive pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern LinePrimitive* bog();

	/// <summary>
	/// Cdecl with no arguments, returning a QuadLinePrimitive pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern QuadLinePrimitive* boh();

	/// <summary>
	/// Cdecl with no arguments, returning a BoxLinePrimitive pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern BoxLinePrimitive* boi();

	/// <summary>
	/// ThisCall on a BoxLinePrimitive with three floats.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void boj(BoxLinePrimitive* p0, float p1, float p2, float p3);

	/// <summary>
	/// Cdecl with no arguments, returning a BoxFillPrimitive pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern BoxFillPrimitive* bok();

	/// <summary>
	/// ThisCall on a SpriteBatch with three Vector2 pointers, a float, a Color pointer and an int.
	/// bom has the identical signature.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bol(SpriteBatch* p0, Vector2* p1, Vector2* p2, Vector2* p3, float p4, Color* p5, int p6);

	/// <summary>
	/// Same signature as bol, so only the name selects the routine.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bom(SpriteBatch* p0, Vector2* p1, Vector2* p2, Vector2* p3, float p4, Color* p5, int p6);

	/// <summary>
	/// Thirteen-argument bon overload. The five trailing ints after the two bytes are what separate
	/// it from the nine-argument form.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bon(SpriteBatch* p0, Font* p1, sbyte* p2, Vector2* p3, Color* p4, float p5, byte p6, byte p7, int p8, int p9, int p10, int p11, int p12);

	/// <summary>
	/// Has the same nine parameters as the short bon overload. The distinct name is the only thing
	/// keeping the two apart.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void boo(SpriteBatch* p0, Font* p1, sbyte* p2, Vector2* p3, Color* p4, float p5, byte p6, byte p7, int p8);

	/// <summary>
	/// Nine-argument bon overload, identical in parameters to boo.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bon(SpriteBatch* p0, Font* p1, sbyte* p2, Vector2* p3, Color* p4, float p5, byte p6, byte p7, int p8);

	/// <summary>
	/// ThisCall on a SpriteBatch with a Texture, five Vector2 pointers and a float between them,
	/// then a Color pointer and an int. boq matches it exactly.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bop(SpriteBatch* p0, Texture* p1, Vector2* p2, Vector2* p3, Vector2* p4, float p5, Vector2* p6, Vector2* p7, Color* p8, int p9);

	/// <summary>
	/// Same signature as bop.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void boq(SpriteBatch* p0, Texture* p1, Vector2* p2, Vector2* p3, Vector2* p4, float p5, Vector2* p6, Vector2* p7, Color* p8, int p9);

	/// <summary>
	/// Cdecl with no arguments, returning a SpriteBatch pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SpriteBatch* bor();

	/// <summary>
	/// ThisCall on a DrawInfo with a Shader pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bos(DrawInfo* p0, Shader* p1);

	/// <summary>
	/// ThisCall on a Task with no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bot(Task* p0);

	/// <summary>
	/// ThisCall on a Task returning a pointer of the same type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Task* bou(Task* p0);

	/// <summary>
	/// Cdecl with one byte-sized bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bov([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Cdecl, so the Task pointer is an ordinary argument rather than this.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bow(Task* p0);

	/// <summary>
	/// Cdecl with a Task pointer and a signed int.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void box(Task* p0, int p1);

	/// <summary>
	/// Cdecl with no arguments or result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void boy();

	/// <summary>
	/// p1 and p2 are pointers to pointer slots, so pass the addresses of local pointer variables
	/// that stay fixed during the call. The result is a one-byte bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool boz(sbyte* p0, LoaderPluginDesc** p1, sbyte** p2);

	/// <summary>
	/// Cdecl taking a narrow-character pointer after p0 and returning a pointer of p0's type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bx* bpa(bx* p0, sbyte* p1);

	/// <summary>
	/// ThisCall on a Texture with a byte-sized bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bpb(Texture* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// The Texture.FORMAT enum is passed by value as its underlying integer, between two uints and
	/// a byte-sized bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Texture* bpc(uint p0, uint p1, Texture.FORMAT p2, [MarshalAs(UnmanagedType.U1)] bool p3, uint p4);

	/// <summary>
	/// Cdecl taking a narrow-character pointer and a byte-sized bool, returning a Texture pointer
	/// that may be null.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Texture* bpd(sbyte* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// bpe overload taking a StreamBase. Passing an FS pointer and a name instead binds to the
	/// four-argument overload.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Texture* bpe(StreamBase* p0, Texture.InitParam* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// ThisCall on a BufferStream with no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bpf(BufferStream* p0);

	/// <summary>
	/// Four-argument bpe overload: FS pointer, narrow-character pointer, InitParam pointer and
	/// byte-sized bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Texture* bpe(FS* p0, sbyte* p1, Texture.InitParam* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// ThisCall on a VertexDescriptor returning a uint.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint bpg(VertexDescriptor* p0);

	/// <summary>
	/// ThisCall on a Drawable returning a pointer of the same type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Drawable* bph(Drawable* p0);

	/// <summary>
	/// ThisCall on a Drawable with no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bpi(Drawable* p0);

	/// <summary>
	/// Cdecl taking a uint and returning a VertexBuffer pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern VertexBuffer* bpj(uint p0);

	/// <summary>
	/// Cdecl with no arguments, returning a VertexDescriptor pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern VertexDescriptor* bpk();

	/// <summary>
	/// Takes a DrawInfo, a narrow-character pointer and a float. bpm and bpn keep the same first
	/// two arguments and differ only in the third.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bpl(DrawInfo* p0, sbyte* p1, float p2);

	/// <summary>
	/// Same first two arguments as bpl, with a Color pointer third.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bpm(DrawInfo* p0, sbyte* p1, Color* p2);

	/// <summary>
	/// Same first two arguments as bpl, with a Matrix4 pointer third.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bpn(DrawInfo* p0, sbyte* p1, Matrix4* p2);

	/// <summary>
	/// Returns a Texture pointer for a signed int slot on the DrawInfo.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Texture* bpo(DrawInfo* p0, int p1);

	/// <summary>
	/// Cdecl taking a VertexDescriptor pointer. bpq and bps share this shape.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bpp(VertexDescriptor* p0);

	/// <summary>
	/// Same shape as bpp.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bpq(VertexDescriptor* p0);

	/// <summary>
	/// ThisCall on a RenderQueue with a pointer to VertexCompornent and two uints, returning an
	/// untyped pointer that callers must cast.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* bpr(RenderQueue* p0, VertexCompornent* p1, uint p2, uint p3);

	/// <summary>
	/// Same Cdecl shape as bpp and bpq.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bps(VertexDescriptor* p0);

	/// <summary>
	/// ThisCall on an IndexBufferRef with an IndexBuffer pointer, with no result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bpt(IndexBufferRef* p0, IndexBuffer* p1);

	/// <summary>
	/// ThisCall on a VertexBufferRef with a VertexBuffer pointer, returning a pointer of the ref's
	/// type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern VertexBufferRef* bpu(VertexBufferRef* p0, VertexBuffer* p1);

	/// <summary>
	/// Cdecl with no arguments, returning a DrawInfo pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern DrawInfo* bpv();

	/// <summary>
	/// Cdecl with no arguments, returning a one-byte bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool bpw();

	/// <summary>
	/// Cdecl with no arguments, returning a float.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern float bpx();

	/// <summary>
	/// Cdecl taking and returning a Vector3 pointer. bqc has the identical signature.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Vector3* bpy(Vector3* p0);

	/// <summary>
	/// ThisCall with two Matrix4 pointers, whereas bja has the same types under Cdecl. The
	/// conventions are not interchangeable.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Matrix4* bpz(Matrix4* p0, Matrix4* p1);

	/// <summary>
	/// Cdecl taking and returning a Matrix4 pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Matrix4* bqa(Matrix4* p0);

	/// <summary>
	/// EyeType.Enum is passed by value as its underlying integer. bqd has the identical signature.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Matrix4* bqb(Matrix4* p0, EyeType.Enum p1);

	/// <summary>
	/// Same signature as bpy.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Vector3* bqc(Vector3* p0);

	/// <summary>
	/// Same signature as bqb.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Matrix4* bqd(Matrix4* p0, EyeType.Enum p1);

	/// <summary>
	/// Cdecl with no arguments or result.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bqe();

	/// <summary>
	/// Cdecl with no arguments, returning a one-byte bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool bqf();

	/// <summary>
	/// Carries no DllImport, so no last-error value is saved. PreserveSig keeps the signature as
	/// written, and the result is an untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Runs registered exit handlers and flushes streams but leaves the process running. Code that
	/// relies on the C runtime should not run after it.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// Suspends the thread for p0 milliseconds. Sleep(0) only gives up the rest of the time slice,
	/// and 0xFFFFFFFF (INFINITE) never returns.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Ends the process at once without running exit handlers or flushing streams. On this runtime
	/// the exit code is 3.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	/// <summary>
	/// Sets the stack-buffer check cookie. Without DllImport, the runtime calls it exactly as
	/// declared, with no marshaling.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Takes the exception-pointers record that an SEH filter receives and returns an int filter
	/// result, so it can sit inside an exception filter expression.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Calls the installed terminate handler, which by default calls abort. It never returns.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();
}

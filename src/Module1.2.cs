/*
 * Static helpers over raw memory for several three-slot buffers. The memory at self holds
 * pointer-sized slots for the first element, the end of the used part and the end of the storage.
 * Size, capacity, indexing and teardown all come from differences between those slots divided by
 * the element size: 4, 12, 24, 44, 56, 88 or 124 bytes. Tidy walks the used range with a
 * per-element routine where the elements need one, passes the start, the capacity count and the
 * element size to ani, then zeroes all three slots so a repeat call does nothing. The remaining
 * helpers handle appending and growth, float trigonometry through System.Math, byte-range
 * comparison, a window message and log forwarding.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1 {
	/// <summary>
	/// Copies the pointer stored at _Val into the slot at _Ptr. A null _Ptr makes this a no-op, so
	/// callers may pass a slot that was never obtained.
	/// </summary>
	internal static unsafe void Construct(std.ex* self, char** _Ptr, char** _Val) {
		if ((char**)_Ptr != null) {
			*(char**)_Ptr = *(char**)_Val;
		}
	}

	/// <summary>
	/// Returns the same address it receives. No bytes are moved, so the source stays valid and
	/// unchanged after the call.
	/// </summary>
	internal static unsafe std.bx* Move(std.bx* _Src) {
			return _Src;
	}

	/// <summary>
	/// Writes the _Src pointer into the slot _Dest points at and hands back _Dest, so the call can
	/// be chained into further use of the slot.
	/// </summary>
	internal static unsafe std.bx** ConstructInPlace(std.bx** _Dest, std.bx* _Src) {
		*(std.bx**)_Dest = (std.bx*)_Src;
		return _Dest;
	}

	/// <summary>
	/// Ignores other and returns self unchanged.
	/// </summary>
	internal static unsafe std._Any_tag* CombineTag(std._Any_tag* self, std.az* other) {
		return (self);
	}

	internal static unsafe std.bx* Forward(std.bx* _Arg) {
		return (_Arg);
	}

	/// <summary>
	/// Each trig helper works in double through System.Math and narrows the result to float.
	/// Precision is that of the double result rounded once, and the argument is taken in radians.
	/// </summary>
	internal static float cosf(float _X) {
		return ((float)Math.Cos(_X));
	}

	internal static float cos(float _Xx) {
		return ((float)Math.Cos(_Xx));
	}

	internal static float sinf(float _X) {
		return ((float)Math.Sin(_X));
	}

	internal static float sin(float _Xx) {
		return ((float)Math.Sin(_Xx));
	}

	internal static float tanf(float _X) {
		return ((float)Math.Tan(_X));
	}

	internal static float tan(float _Xx) {
		return ((float)Math.Tan(_Xx));
	}

	/// <summary>
	/// Returns self without copying any bytes from other. Assigning through this method leaves the
	/// target as it was.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.je* Assign(std.je* self, std.je* other) {
			return (self);
	}

	/// <summary>
	/// Runs bil on the object, then frees its 20 bytes only when bit 0 of flags is set. For
	/// example, flags 1 frees and flags 0 or 2 do not. The same pointer is returned either way, so
	/// callers must not use it after a freeing call.
	/// </summary>
	internal static unsafe void* DeletingDestructor(zalvabexGfx.ParticleInstance* self, uint flags) {
		bil(self);
		if ((flags & 1) != 0) {
			delete((void*)self, 20);
		}
		return ((void*)self);
	}

	/// <summary>
	/// Indexes the pointer array that starts at the first slot and does no range check, so _Pos
	/// must be below Size. With _Pos 3 the result is the fourth DrawInfo pointer.
	/// </summary>
	internal static unsafe zalvabexGfx.DrawInfo** At(std.ji* self, uint _Pos) {
		return (*(zalvabexGfx.DrawInfo***)(self) + _Pos);
	}

	/// <summary>
	/// Element count is the byte gap between the used-end slot and the first slot shifted right by
	/// 2, which takes each element as 4 bytes. For example, first 0x1000 and used end 0x1010 give
	/// 16 bytes, so the count is 4.
	/// </summary>
	internal static unsafe uint Size(std.ji* self) {
		return ((uint)(((nint)(*(zalvabexGfx.DrawInfo***)((nint)self + sizeof(zalvabexGfx.DrawInfo**))) - (nint)(*(zalvabexGfx.DrawInfo***)self)) >> 2));
	}

	/// <summary>
	/// Teardown is delegated to Tidy, which frees the storage and leaves all three slots zero.
	/// </summary>
	internal static unsafe void Destruct(std.ji* self) {
		Tidy(self);
	}

	/// <summary>
	/// Returns the address of the used-end slot, one pointer size past self, not the pointer stored
	/// there. Writing through it changes the size.
	/// </summary>
	internal static unsafe zalvabexGfx.DrawInfo*** Mylast(std.jk* self) {
		return (zalvabexGfx.DrawInfo***)((nint)self + sizeof(zalvabexGfx.DrawInfo**));
	}

	/// <summary>
	/// Returns the address of the first slot itself, which sits at offset 0 of self.
	/// </summary>
	internal static unsafe zalvabexGfx.DrawInfo*** Myfirst(std.jk* self) {
		return (zalvabexGfx.DrawInfo***)(self);
	}

	internal static unsafe zalvabexGfx.DrawInfo*** MyfirstConst(std.jk* self) {
		return (zalvabexGfx.DrawInfo***)(self);
	}

	/// <summary>
	/// Frees the storage only when the first slot is non-null, so an empty or already tidied buffer
	/// is left alone. The elements are plain pointers, so nothing runs for each one.
	/// </summary>
	internal static unsafe void Tidy(std.ji* self) {
		zalvabexGfx.DrawInfo** _Ptr = *(zalvabexGfx.DrawInfo***)self;
		if (_Ptr != null) {
			// Count is taken from the storage end rather than the used end, so ani receives the
			// full capacity. For example, an end 40 bytes past first gives 10.
			uint _Count = ((uint)((nint)(*(zalvabexGfx.DrawInfo***)((nint)self + 2 * sizeof(zalvabexGfx.DrawInfo**))) - (nint)_Ptr)) >> 2;
			// The slots are zeroed after this call, so the buffer reads as empty and a second Tidy
			// skips the free.
			ani((void*)_Ptr, _Count, 4);
			*(zalvabexGfx.DrawInfo***)self = (zalvabexGfx.DrawInfo**)0;
			*(zalvabexGfx.DrawInfo***)((nint)self + sizeof(zalvabexGfx.DrawInfo**)) = (zalvabexGfx.DrawInfo**)0;
			*(zalvabexGfx.DrawInfo***)((nint)self + 2 * sizeof(zalvabexGfx.DrawInfo**)) = (zalvabexGfx.DrawInfo**)0;
		}
	}

	/// <summary>
	/// Passes the start, the element count and the 4-byte element size on to ani unchanged.
	/// </summary>
	internal static unsafe void Deallocate(std.jm* self, zalvabexGfx.DrawInfo** _Ptr, uint _Count) {
		ani((void*)_Ptr, _Count, 4);
	}

	/// <summary>
	/// Returns the address of the storage-end slot, two pointer sizes past self, whose stored value
	/// marks capacity.
	/// </summary>
	internal static unsafe zalvabexGfx.DrawInfo*** Myend(std.jk* self) {
		return (zalvabexGfx.DrawInfo***)((nint)self + 2 * sizeof(zalvabexGfx.DrawInfo**));
	}

	internal static unsafe zalvabexGfx.DrawInfo*** MylastConst(std.jk* self) {
		return (zalvabexGfx.DrawInfo***)((nint)self + sizeof(zalvabexGfx.DrawInfo**));
	}

	/// <summary>
	/// The data block starts at offset 0 of self, so this is only a cast of the same address.
	/// </summary>
	internal static unsafe std.jo* GetFirst(std.jk* self) {
		return (std.jo*)((std.jk*)self);
	}

	internal static unsafe std.jo* GetFirstConst(std.jk* self) {
		return (std.jo*)((std.jk*)self);
	}

	/// <summary>
	/// Reinterprets the same address as a std.jm pointer; no separate object lives at another
	/// offset.
	/// </summary>
	internal static unsafe std.jm* Getal(std.jk* self) {
		return (std.jm*)((std.jk*)self);
	}

	internal static unsafe void TidyDeallocate(std.jk* self) {
	}

	internal static unsafe void DestroyRange(std.ji* self, zalvabexGfx.DrawInfo** _First, zalvabexGfx.DrawInfo** _Last) {
	}

	internal static unsafe std.jo* GetFirst(std.jq* self) {
		return (std.jo*)((std.jq*)self);
	}

	internal static unsafe std.jo* GetFirstConst(std.jq* self) {
		return (std.jo*)((std.jq*)self);
	}

	internal static unsafe std.jm* Getal(std.jq* self) {
		return (std.jm*)((std.jq*)self);
	}

	internal static unsafe void Deallocate(std.jr* self, zalvabexGfx.DrawInfo** _Ptr, uint _Count) {
		ani((void*)_Ptr, _Count, 4);
	}

	internal static unsafe void DestroyRange(zalvabexGfx.DrawInfo** _First, zalvabexGfx.DrawInfo** _Last, std.jm* _Al) {
	}

	internal static unsafe void DestroyRange(zalvabexGfx.DrawInfo** _First, zalvabexGfx.DrawInfo** _Last, std.jm* _Al, std.az tag) {
	}

	/// <summary>
	/// Teardown runs Tidy, which calls azy on each used element before freeing the whole
	/// 124-byte-element storage.
	/// </summary>
	internal static unsafe void Destruct(std.kc* self) {
		Tidy(self);
	}

	/// <summary>
	/// Zeroes the three pointer slots. Tidy treats a null first slot as nothing to free, and Size
	/// comes out as 0.
	/// </summary>
	internal static unsafe std.kc* Construct(std.kc* self) {
		*(zalvabexIO.TouchGesture._TouchInfo**)self = (zalvabexIO.TouchGesture._TouchInfo*)0;
		*(zalvabexIO.TouchGesture._TouchInfo**)((nint)self + sizeof(zalvabexIO.TouchGesture._TouchInfo*)) = (zalvabexIO.TouchGesture._TouchInfo*)0;
		*(zalvabexIO.TouchGesture._TouchInfo**)((nint)self + 2 * sizeof(zalvabexIO.TouchGesture._TouchInfo*)) = (zalvabexIO.TouchGesture._TouchInfo*)0;
		return (self);
	}

	/// <summary>
	/// Teardown is passed to ayf with the same pointer.
	/// </summary>
	internal static unsafe void Destruct(std.kd* self) {
		ayf(self);
	}

	/// <summary>
	/// Writes a 4-byte zero at each of the three slot offsets. The offsets step by the size of a
	/// _TouchInfo pointer.
	/// </summary>
	internal static unsafe std.kd* Construct(std.kd* self) {
		*(uint*)self = 0;
		*(uint*)((nint)self + sizeof(zalvabexIO.TouchGesture._TouchInfo*)) = 0;
		*(uint*)((nint)self + 2 * sizeof(zalvabexIO.TouchGesture._TouchInfo*)) = 0;
		return (self);
	}

	/// <summary>
	/// Zeroes the three slots of a buffer whose elements are _TouchInfo pointers.
	/// </summary>
	internal static unsafe std.ke* Construct(std.ke* self) {
		*(zalvabexIO.TouchGesture._TouchInfo***)self = (zalvabexIO.TouchGesture._TouchInfo**)0;
		*(zalvabexIO.TouchGesture._TouchInfo***)((nint)self + sizeof(zalvabexIO.TouchGesture._TouchInfo**)) = (zalvabexIO.TouchGesture._TouchInfo**)0;
		*(zalvabexIO.TouchGesture._TouchInfo***)((nint)self + 2 * sizeof(zalvabexIO.TouchGesture._TouchInfo**)) = (zalvabexIO.TouchGesture._TouchInfo**)0;
		return (self);
	}

	/// <summary>
	/// Does nothing when the first slot is null. Otherwise it calls azy on every used element, then
	/// frees by capacity, then zeroes the slots.
	/// </summary>
	internal static unsafe void Tidy(std.kc* self) {
		zalvabexIO.TouchGesture._TouchInfo* _Ptr = *(zalvabexIO.TouchGesture._TouchInfo**)self;
		if (_Ptr != null) {
			// The used-end value goes into _First and the walk cursor starts at the first element
			// in _Last. The loop stops when the cursor reaches the used end.
			zalvabexIO.TouchGesture._TouchInfo* _First = *(zalvabexIO.TouchGesture._TouchInfo**)((nint)self + sizeof(zalvabexIO.TouchGesture._TouchInfo*));
			zalvabexIO.TouchGesture._TouchInfo* _Last = _Ptr;
			if (_Last != _First) {
				do {
					azy(_Last);
					// Advancing 31 uints moves 124 bytes, one _TouchInfo. Every element must sit
					// on that stride or the cursor would never equal the end value.
					_Last = (zalvabexIO.TouchGesture._TouchInfo*)((uint*)_Last + 31);
				} while (_Last != _First);
			}
			// The first slot is read again after the loop before it is passed to ani.
			_Ptr = *(zalvabexIO.TouchGesture._TouchInfo**)self;
			// Capacity count is the storage-end gap divided by 124. For example, a gap of 372
			// bytes gives 3 elements, whatever the used count is.
			uint _Count = (uint)((nint)(*(zalvabexIO.TouchGesture._TouchInfo**)((nint)self + 2 * sizeof(zalvabexIO.TouchGesture._TouchInfo*))) - (nint)_Ptr) / 124;
			ani((void*)_Ptr, _Count, 124);
			*(zalvabexIO.TouchGesture._TouchInfo**)self = (zalvabexIO.TouchGesture._TouchInfo*)0;
			*(zalvabexIO.TouchGesture._TouchInfo**)((nint)self + sizeof(zalvabexIO.TouchGesture._TouchInfo*)) = (zalvabexIO.TouchGesture._TouchInfo*)0;
			*(zalvabexIO.TouchGesture._TouchInfo**)((nint)self + 2 * sizeof(zalvabexIO.TouchGesture._TouchInfo*)) = (zalvabexIO.TouchGesture._TouchInfo*)0;
		}
	}

	/// <summary>
	/// Zeroes the three slots of a Controller.Status buffer, leaving it empty with no storage.
	/// </summary>
	internal static unsafe std.kf* Construct(std.kf* self) {
		*(zalvabexIO.Controller.Status**)self = (zalvabexIO.Controller.Status*)0;
		*(zalvabexIO.Controller.Status**)((nint)self + sizeof(zalvabexIO.Controller.Status*)) = (zalvabexIO.Controller.Status*)0;
		*(zalvabexIO.Controller.Status**)((nint)self + 2 * sizeof(zalvabexIO.Controller.Status*)) = (zalvabexIO.Controller.Status*)0;
		return (self);
	}

	/// <summary>
	/// Frees with an element size of 124, matching the _TouchInfo stride used by Tidy and
	/// DestroyRange.
	/// </summary>
	internal static unsafe void Deallocate(std.kg* self, zalvabexIO.TouchGesture._TouchInfo* _Ptr, uint _Count) {
		ani((void*)_Ptr, _Count, 124);
	}

	/// <summary>
	/// Returns the address of the storage-end slot, two pointer sizes past self.
	/// </summary>
	internal static unsafe zalvabexIO.TouchGesture._TouchInfo** Myend(std.ke* self) {
		return (zalvabexIO.TouchGesture._TouchInfo**)((nint)self + 2 * sizeof(zalvabexIO.TouchGesture._TouchInfo**));
	}

	/// <summary>
	/// Returns the address of the used-end slot, one pointer size past self.
	/// </summary>
	internal static unsafe zalvabexIO.TouchGesture._TouchInfo** Mylast(std.ke* self) {
		return (zalvabexIO.TouchGesture._TouchInfo**)((nint)self + sizeof(zalvabexIO.TouchGesture._TouchInfo**));
	}

	internal static unsafe zalvabexIO.TouchGesture._TouchInfo** GetFirst(std.ke* self) {
		return (zalvabexIO.TouchGesture._TouchInfo**)((std.ke*)self);
	}

	/// <summary>
	/// Returns self under another type; the allocator view shares the address of the slot block.
	/// </summary>
	internal static unsafe std.kg* Getal(std.ke* self) {
		return (std.kg*)(self);
	}

	internal static unsafe void TidyDeallocate(std.ke* self) {
	}

	/// <summary>
	/// Calls azy on each _TouchInfo from _First up to but not including _Last, stepping 124 bytes.
	/// Equal pointers do nothing. The storage itself is not freed here.
	/// </summary>
	internal static unsafe void DestroyRange(std.kc* self, zalvabexIO.TouchGesture._TouchInfo* _First, zalvabexIO.TouchGesture._TouchInfo* _Last) {
		while (_First != _Last) {
			azy(_First);
			_First = (zalvabexIO.TouchGesture._TouchInfo*)((uint*)_First + 31);
		}
	}

	/// <summary>
	/// Controller.Status elements are freed with a size of 44 bytes each.
	/// </summary>
	internal static unsafe void Deallocate(std.ki* self, zalvabexIO.Controller.Status* _Ptr, uint _Count) {
		ani((void*)_Ptr, _Count, 44);
	}

	/// <summary>
	/// Storage-end slot address for the Controller.Status buffer, at two pointer sizes past self.
	/// </summary>
	internal static unsafe zalvabexIO.Controller.Status** Myend(std.kf* self) {
		return (zalvabexIO.Controller.Status**)((nint)self + 2 * sizeof(zalvabexIO.Controller.Status**));
	}

	/// <summary>
	/// Used-end slot address for the Controller.Status buffer, at one pointer size past self.
	/// </summary>
	internal static unsafe zalvabexIO.Controller.Status** Mylast(std.kf* self) {
		return (zalvabexIO.Controller.Status**)((nint)self + sizeof(zalvabexIO.Controller.Status**));
	}

	/// <summary>
	/// The first slot sits at offset 0, so this returns self under the pointer-to-pointer type.
	/// </summary>
	internal static unsafe zalvabexIO.Controller.Status** GetFirst(std.kf* self) {
		return (zalvabexIO.Controller.Status**)((std.kf*)self);
	}

	/// <summary>
	/// Same address as self under the std.ki type.
	/// </summary>
	internal static unsafe std.ki* Getal(std.kf* self) {
		return (std.ki*)(self);
	}

	internal static unsafe void TidyDeallocate(std.kf* self) {
	}

	/// <summary>
	/// Returns the same address as a std.kg pointer.
	/// </summary>
	internal static unsafe std.kg* Getal(std.kk* self) {
		return (std.kg*)((std.kk*)self);
	}

	/// <summary>
	/// The data block is at offset 0, so this only reinterprets self.
	/// </summary>
	internal static unsafe std.kl* GetData(std.ke* self) {
		return (std.kl*)(self);
	}

	/// <summary>
	/// Frees with the same 124-byte element size as the other _TouchInfo deallocators.
	/// </summary>
	internal static unsafe void Deallocate(std.km* self, zalvabexIO.TouchGesture._TouchInfo* _Ptr, uint _Count) {
		ani((void*)_Ptr, _Count, 124);
	}

	/// <summary>
	/// Reinterprets self as std.ki at the same address.
	/// </summary>
	internal static unsafe std.ki* Getpal(std.kn* self) {
		return (std.ki*)(self);
	}
	internal static unsafe std.ko* GetData(std.kf* self) {
		return (std.ko*)(self);
	}

	/// <summary>
	/// Frees Controller.Status storage with the 44-byte element size used by the other deallocator
	/// for that type.
	/// </summary>
	internal static unsafe void Deallocate(std.kp* self, zalvabexIO.Controller.Status* _Ptr, uint _Count) {
		ani((void*)_Ptr, _Count, 44);
	}

	internal static unsafe std.kl* GetData(std.kk* self) {
		return (std.kl*)((std.kk*)self);
	}

	internal static unsafe std.ko* GetData(std.kn* self) {
		return (std.ko*)((std.kn*)self);
	}

	/// <summary>
	/// The tag argument is not read. Three 4-byte zeros are written at the pointer-sized slot
	/// offsets.
	/// </summary>
	internal static unsafe std.kk* Construct(std.kk* self, std._Zero_then_variadic_args_t tag) {
		*(uint*)self = 0;
		*(uint*)((nint)self + sizeof(zalvabexIO.TouchGesture._TouchInfo*)) = 0;
		*(uint*)((nint)self + 2 * sizeof(zalvabexIO.TouchGesture._TouchInfo*)) = 0;
		return (self);
	}

	/// <summary>
	/// Same zeroing as the std.kk constructor, with offsets stepped by the size of a
	/// Controller.Status pointer. The tag is not read.
	/// </summary>
	internal static unsafe std.kn* Construct(std.kn* self, std._Zero_then_variadic_args_t tag) {
		*(uint*)self = 0;
		*(uint*)((nint)self + sizeof(zalvabexIO.Controller.Status*)) = 0;
		*(uint*)((nint)self + 2 * sizeof(zalvabexIO.Controller.Status*)) = 0;
		return (self);
	}

	/// <summary>
	/// Runs azy on each element in the half-open range [_First, _Last), 124 bytes apart. The
	/// allocator argument is not used.
	/// </summary>
	internal static unsafe void DestroyRange(zalvabexIO.TouchGesture._TouchInfo* _First, zalvabexIO.TouchGesture._TouchInfo* _Last, std.kg* _Al) {
		while (_First != _Last) {
			azy(_First);
			_First = (zalvabexIO.TouchGesture._TouchInfo*)((uint*)_First + 31);
		}
	}

	/// <summary>
	/// Zeroes all three _TouchInfo pointer slots and returns self for chaining.
	/// </summary>
	internal static unsafe std.kl* Construct(std.kl* self) {
		*(zalvabexIO.TouchGesture._TouchInfo**)self = (zalvabexIO.TouchGesture._TouchInfo*)0;
		*(zalvabexIO.TouchGesture._TouchInfo**)((nint)self + sizeof(zalvabexIO.TouchGesture._TouchInfo*)) = (zalvabexIO.TouchGesture._TouchInfo*)0;
		*(zalvabexIO.TouchGesture._TouchInfo**)((nint)self + 2 * sizeof(zalvabexIO.TouchGesture._TouchInfo*)) = (zalvabexIO.TouchGesture._TouchInfo*)0;
		return (self);
	}

	/// <summary>
	/// The ToPointer overloads all return their argument unchanged.
	/// </summary>
	internal static unsafe std.kg* ToPointer(std.kg* self) {
		return (self);
	}

	/// <summary>
	/// Zeroes all three Controller.Status slots and returns self.
	/// </summary>
	internal static unsafe std.ko* Construct(std.ko* self) {
		*(zalvabexIO.Controller.Status**)self = (zalvabexIO.Controller.Status*)0;
		*(zalvabexIO.Controller.Status**)((nint)self + sizeof(zalvabexIO.Controller.Status*)) = (zalvabexIO.Controller.Status*)0;
		*(zalvabexIO.Controller.Status**)((nint)self + 2 * sizeof(zalvabexIO.Controller.Status*)) = (zalvabexIO.Controller.Status*)0;
		return (self);
	}

	internal static unsafe std.ki* ToPointer(std.ki* self) {
		return (self);
	}

	internal static unsafe std.km* ToPointer(std.km* self) {
		return (self);
	}

	internal static unsafe std.kp* ToPointer(std.kp* self) {
		return (self);
	}

	/// <summary>
	/// Same walk as the three-argument overload; the tag only selects this overload and is not
	/// read.
	/// </summary>
	internal static unsafe void DestroyRange(zalvabexIO.TouchGesture._TouchInfo* _First, zalvabexIO.TouchGesture._TouchInfo* _Last, std.kg* _Al, std.ba tag) {
		while (_First != _Last) {
			azy(_First);
			_First = (zalvabexIO.TouchGesture._TouchInfo*)((uint*)_First + 31);
		}
	}

	/// <summary>
	/// Returns the pointer unchanged. The Unfancy helpers exist so callers can treat plain and
	/// wrapped pointers alike.
	/// </summary>
	internal static unsafe zalvabexIO.TouchGesture._TouchInfo* Unfancy(zalvabexIO.TouchGesture._TouchInfo* _Ptr) {
		return (_Ptr);
	}

	/// <summary>
	/// Each Destroy and DestroyInPlace calls the element's per-object routine on one element and
	/// frees nothing.
	/// </summary>
	internal static unsafe void Destroy(std.kg* self, zalvabexIO.TouchGesture._TouchInfo* _Ptr) {
		azy(_Ptr);
	}

	internal static unsafe zalvabexIO.Controller.Status* Unfancy(zalvabexIO.Controller.Status* _Ptr) {
		return (_Ptr);
	}

	internal static unsafe void DestroyInPlace(std.km* _Al, zalvabexIO.TouchGesture._TouchInfo* _Ptr) {
		azy(_Ptr);
	}

	internal static unsafe void Destroy(std.km* self, zalvabexIO.TouchGesture._TouchInfo* _Ptr) {
		azy(_Ptr);
	}

	/// <summary>
	/// Runs azy, then frees the 124-byte object only if bit 0 of flags is set. The pointer is
	/// returned in both cases.
	/// </summary>
	internal static unsafe void* DeletingDestructor(zalvabexIO.TouchGesture._TouchInfo* self, uint flags) {
		azy(self);
		if ((flags & 1) != 0) {
			delete((void*)self, 124);
		}
		return ((void*)self);
	}

	/// <summary>
	/// Forwards all four arguments to the Win32 SendMessageA call and returns its int result
	/// unchanged.
	/// </summary>
	internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam) {
		return SendMessageA(hWnd, Msg, wParam, lParam);
	}

	/// <summary>
	/// Reads a 4-byte int at offset 4 of self and passes it, with the message type and text, to
	/// SharpEvleZo.Logger._output.
	/// </summary>
	internal static unsafe void Output(SharpEvleZo.nativeLogger* self, uint type, sbyte* msg) {
		SharpEvleZo.Logger._output(*(int*)((nint)self + 4), type, msg);
	}

	/// <summary>
	/// Offsets into the first slot's storage by _Pos times 56 bytes. For example, _Pos 2 lands 112
	/// bytes in. No range check is done.
	/// </summary>
	internal static unsafe evleZo.PerformancePeriod* At(std.og* self, uint _Pos) {
		return (evleZo.PerformancePeriod*)((byte*)(*(evleZo.PerformancePeriod**)(self)) + _Pos * 56);
	}

	/// <summary>
	/// Count is the used-end gap divided by 56. For example, a gap of 168 bytes gives 3
	/// PerformancePeriod items.
	/// </summary>
	internal static unsafe uint Size(std.og* self) {
		return ((uint)(((nint)(*(evleZo.PerformancePeriod**)((nint)self + sizeof(evleZo.PerformancePeriod**))) - (nint)(*(evleZo.PerformancePeriod**)self)) / 56));
	}

	/// <summary>
	/// Teardown goes through Tidy, which calls bjn on each used item before freeing the whole
	/// storage.
	/// </summary>
	internal static unsafe void Destruct(std.og* self) {
		Tidy(self);
	}

	/// <summary>
	/// Used-end slot address for the PerformancePeriod buffer, at one pointer size past self.
	/// </summary>
	internal static unsafe evleZo.PerformancePeriod** Mylast(std.oh* self) {
		return (evleZo.PerformancePeriod**)((nint)self + sizeof(evleZo.PerformancePeriod**));
	}

	internal static unsafe evleZo.PerformancePeriod** Myfirst(std.oh* self) {
		return (evleZo.PerformancePeriod**)(self);
	}

	internal static unsafe evleZo.PerformancePeriod** MyfirstConst(std.oh* self) {
		return (evleZo.PerformancePeriod**)(self);
	}

	/// <summary>
	/// A null first slot means nothing to free. Otherwise each used item gets bjn, the storage is
	/// freed by capacity and the slots are zeroed.
	/// </summary>
	internal static unsafe void Tidy(std.og* self) {
		evleZo.PerformancePeriod* _Ptr = *(evleZo.PerformancePeriod**)self;
		if (_Ptr != null) {
			// The used-end value is held in _First and the cursor starts from the first item in
			// _Last. The loop runs until the cursor reaches the used end.
			evleZo.PerformancePeriod* _First = *(evleZo.PerformancePeriod**)((nint)self + sizeof(evleZo.PerformancePeriod*));
			evleZo.PerformancePeriod* _Last = _Ptr;
			if (_Last != _First) {
				do {
					bjn(_Last);
					// 14 uints is 56 bytes, one PerformancePeriod, matching the divisor used by
					// Size and At.
					_Last = (evleZo.PerformancePeriod*)((uint*)_Last + 14);
				} while (_Last != _First);
			}
			_Ptr = *(evleZo.PerformancePeriod**)self;
			// Capacity count comes from the storage-end slot divided by 56. With 560 bytes
			// reserved, ani receives 10.
			uint _Count = (uint)((nint)(*(evleZo.PerformancePeriod**)((nint)self + 2 * sizeof(evleZo.PerformancePeriod*))) - (nint)_Ptr) / 56;
			ani((void*)_Ptr, _Count, 56);
			*(evleZo.PerformancePeriod**)self = (evleZo.PerformancePeriod*)0;
			*(evleZo.PerformancePeriod**)((nint)self + sizeof(evleZo.PerformancePeriod*)) = (evleZo.PerformancePeriod*)0;
			*(evleZo.PerformancePeriod**)((nint)self + 2 * sizeof(evleZo.PerformancePeriod*)) = (evleZo.PerformancePeriod*)0;
		}
	}

	/// <summary>
	/// Frees PerformancePeriod storage with its 56-byte element size.
	/// </summary>
	internal static unsafe void Deallocate(std.oi* self, evleZo.PerformancePeriod* _Ptr, uint _Count) {
		ani((void*)_Ptr, _Count, 56);
	}

	/// <summary>
	/// Storage-end slot address for the PerformancePeriod buffer, at two pointer sizes past self.
	/// </summary>
	internal static unsafe evleZo.PerformancePeriod** Myend(std.oh* self) {
		return (evleZo.PerformancePeriod**)((nint)self + 2 * sizeof(evleZo.PerformancePeriod**));
	}

	internal static unsafe evleZo.PerformancePeriod** MylastConst(std.oh* self) {
		return (evleZo.PerformancePeriod**)((nint)self + sizeof(evleZo.PerformancePeriod**));
	}

	/// <summary>
	/// The first-slot block starts at self, so this is only a cast of the same address.
	/// </summary>
	internal static unsafe std.ok* GetFirst(std.oh* self) {
		return (std.ok*)((std.oh*)self);
	}
	internal static unsafe std.ok* GetFirstConst(std.oh* self) {
		return (std.ok*)((std.oh*)self);
	}

	internal static unsafe std.oi* Getal(std.oh* self) {
		return (std.oi*)((std.oh*)self);
	}

	internal static unsafe void TidyDeallocate(std.oh* self) {
	}

	/// <summary>
	/// Calls bjn on each item in [_First, _Last) at a 56-byte stride. It frees nothing, and an
	/// empty range does nothing.
	/// </summary>
	internal static unsafe void DestroyRange(std.og* self, evleZo.PerformancePeriod* _First, evleZo.PerformancePeriod* _Last) {
		evleZo.PerformancePeriod* _Cur = _First;
		if (_Cur != _Last) {
			do {
				bjn(_Cur);
				_Cur = (evleZo.PerformancePeriod*)((uint*)_Cur + 14);
			} while (_Cur != _Last);
		}
	}

	/// <summary>
	/// GetData and GetDataConst return self as std.ok with no offset.
	/// </summary>
	internal static unsafe std.ok* GetData(std.ol* self) {
		return (std.ok*)((std.ol*)self);
	}
	internal static unsafe std.ok* GetDataConst(std.ol* self) {
		return (std.ok*)((std.ol*)self);
	}

	internal static unsafe std.oi* Getal(std.ol* self) {
		return (std.oi*)((std.ol*)self);
	}

	/// <summary>
	/// Passes the start, count and the 56-byte size to ani.
	/// </summary>
	internal static unsafe void Deallocate(std.om* _Al, evleZo.PerformancePeriod* _Ptr, uint _Count) {
		ani((void*)_Ptr, _Count, 56);
	}

	/// <summary>
	/// Same 56-byte walk with bjn. The allocator argument is not used.
	/// </summary>
	internal static unsafe void DestroyRange(evleZo.PerformancePeriod* _First, evleZo.PerformancePeriod* _Last, std.oi* _Al) {
		while (_First != _Last) {
			bjn(_First);
			_First = (evleZo.PerformancePeriod*)((uint*)_First + 14);
		}
	}

	/// <summary>
	/// Identical walk; the tag only picks this overload.
	/// </summary>
	internal static unsafe void DestroyRange(evleZo.PerformancePeriod* _First, evleZo.PerformancePeriod* _Last, std.oi* _Al, std.ba tag) {
		while (_First != _Last) {
			bjn(_First);
			_First = (evleZo.PerformancePeriod*)((uint*)_First + 14);
		}
	}

	internal static unsafe evleZo.PerformancePeriod* Unfancy(evleZo.PerformancePeriod* _Ptr) {
		return (_Ptr);
	}

	internal static unsafe void Destroy(std.oi* self, evleZo.PerformancePeriod* _Ptr) {
		bjn(_Ptr);
	}

	internal static unsafe void DestroyInPlace(std.om* _Al, evleZo.PerformancePeriod* _Ptr) {
		bjn(_Ptr);
	}

	internal static unsafe void Destroy(std.om* self, evleZo.PerformancePeriod* _Ptr) {
		bjn(_Ptr);
	}

	/// <summary>
	/// Runs bjn, then frees the 56-byte object if bit 0 of flags is set. The pointer is returned in
	/// both cases.
	/// </summary>
	internal static unsafe void* DeletingDestructor(evleZo.PerformancePeriod* self, uint flags) {
		bjn(self);
		if ((flags & 1) != 0) {
			delete((void*)self, 56);
		}
		return ((void*)self);
	}

	internal static unsafe void delete(void* _Ptr, void* _Place) {
	}

	/// <summary>
	/// Compares _Count bytes as unsigned values and returns at the first difference. For example,
	/// 0x80 against 0x7F gives 1. A _Count of 0 returns 0.
	/// </summary>
	internal static unsafe int Compare(sbyte* _First1, sbyte* _First2, uint _Count) {
		for (uint i = 0; i < _Count; i++) {
			byte left = ((byte*)_First1)[i];
			byte right = ((byte*)_First2)[i];
			if (left < right) {
				return -1;
			}
			if (left > right) {
				return 1;
			}
		}
		return 0;
	}

	/// <summary>
	/// Indexes 2-byte ushort elements from the first slot with no range check.
	/// </summary>
	internal static unsafe ushort* At(std.su* self, uint _Pos) {
		return (*(ushort**)(self) + _Pos);
	}

	/// <summary>
	/// Count of 12-byte elements: the used-end gap divided by 12. For example, a gap of 36 gives 3.
	/// </summary>
	internal static unsafe uint Size(std.sv* self) {
		return ((uint)((*(nint*)((nint)self + sizeof(nint)) - *(nint*)self) / 12));
	}

	/// <summary>
	/// Count of 88-byte elements from the used-end gap. For example, a gap of 176 gives 2.
	/// </summary>
	internal static unsafe uint Size(std.sw* self) {
		return ((uint)((*(nint*)((nint)self + sizeof(nint)) - *(nint*)self) / 88));
	}

	/// <summary>
	/// Indexes an array of mtlInfo pointers; _Pos must be below Size because nothing checks it.
	/// </summary>
	internal static unsafe zalvabexModel.mtlInfo** At(std.tb* self, uint _Pos) {
		return (*(zalvabexModel.mtlInfo***)(self) + _Pos);
	}

	/// <summary>
	/// The shift by 2 treats each element as a 4-byte pointer. For example, a gap of 12 gives 3.
	/// </summary>
	internal static unsafe uint Size(std.tb* self) {
		return ((uint)((*(nint*)((nint)self + sizeof(nint)) - *(nint*)self) >> 2));
	}

	/// <summary>
	/// Indexes an array of geomInfo pointers without a range check.
	/// </summary>
	internal static unsafe zalvabexModel.geomInfo** At(std.td* self, uint _Pos) {
		return (*(zalvabexModel.geomInfo***)(self) + _Pos);
	}

	/// <summary>
	/// geomInfo pointer count, taken as the used-end gap shifted right by 2.
	/// </summary>
	internal static unsafe uint Size(std.td* self) {
		return ((uint)((*(nint*)((nint)self + sizeof(nint)) - *(nint*)self) >> 2));
	}

	/// <summary>
	/// Appends a copy of *_Val as a 24-byte element. Afterwards the used-end slot always advances
	/// by 24, so the append path must leave a new element there.
	/// </summary>
	internal static unsafe void PushBack(std.ig* self, std.bx* _Val) {
		std.bx* _First = *(std.bx**)self;
		std.bx* _Last = *(std.bx**)((nint)self + sizeof(std.bx*));
		std.bx* _End = *(std.bx**)((nint)self + 2 * sizeof(std.bx*));
		// When _Val points into the buffer's own used elements, its position is saved as an index
		// before asx can run. The source is then found again from the re-read first slot.
		if (_Val < _Last && _First <= _Val) {
			// Index is the byte offset over 24. For example, first 0x2000 and _Val 0x2030 give
			// index 2.
			nint _Index = ((nint)_Val - (nint)_First) / 24;
			// asx is called with 1 only when the used end has reached the storage end, that is,
			// when there is no spare room.
			if (_Last == _End) {
				asx(self, 1);
			}
			// The used-end slot is read again here because asx may have changed the slots.
			std.bx* _Dest = *(std.bx**)((nint)self + sizeof(std.bx*));
			if (_Dest != null) {
				aoe(_Dest, (std.bx*)((nint)(*(std.bx**)self) + _Index * 24));
			}
		} else {
			if (_Last == _End) {
				asx(self, 1);
			}
			// The outside case copies from _Val directly with bcy into the current used end, read
			// after any growth.
			bcy((std.ip*)self, *(std.bx**)((nint)self + sizeof(std.bx*)), _Val);
		}
		*(std.bx**)((nint)self + sizeof(std.bx*)) = (std.bx*)((byte*)(*(std.bx**)((nint)self + sizeof(std.bx*))) + 24);
	}

	/// <summary>
	/// Returns the element at first plus _Pos times 24 bytes, with no range check.
	/// </summary>
	internal static unsafe std.bx* At(std.ig* self, uint _Pos) {
		return (std.bx*)((byte*)(*(std.bx**)(self)) + _Pos * 24);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Empty(std.ig* self) {
		// Empty when the first and used-end slots are equal, which includes the all-zero state
		// that Construct writes.
		return (*(std.bx**)self == *(std.bx**)((nint)self + sizeof(std.bx*)));
	}

	internal static unsafe void Destruct(std.ig* self) {
		bbz(self);
	}

	/// <summary>
	/// Zeroes the three nint slots so Empty is true and Destruct finds nothing.
	/// </summary>
	internal static unsafe std.ig* Construct(std.ig* self) {
		*(nint*)self = 0;
		*(nint*)((nint)self + sizeof(nint)) = 0;
		*(nint*)((nint)self + 2 * sizeof(nint)) = 0;
		return (self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Empty(std.bx* self) {
		return (*(uint*)((nint)self + 16) == 0);
	}

	internal static unsafe uint Size(std.bx* self) {
		return (*(uint*)((nint)self + 16));
	}

	internal static unsafe ushort** Myfirst(std.tf* self) {
		return (ushort**)(self);
	}

	internal static unsafe zalvabexModel.geomCluster** Mylast(std.tg* self) {
		return (zalvabexModel.geomCluster**)((nint)self + sizeof(zalvabexModel.geomCluster*));
	}

	internal static unsafe zalvabexModel.geomCluster** Myfirst(std.tg* self) {
		return (zalvabexModel.geomCluster**)(self);
	}

	internal static unsafe zalvabexModel.skinJointInfo** Mylast(std.ti* self) {
		return (zalvabexModel.skinJointInfo**)((nint)self + sizeof(zalvabexModel.skinJointInfo*));
	}

	internal static unsafe zalvabexModel.skinJointInfo** Myfirst(std.ti* self) {
		return (zalvabexModel.skinJointInfo**)(self);
	}

	/// <summary>
	/// Zeroes the three nint-sized slots and returns self.
	/// </summary>
	internal static unsafe std.ih* Construct(std.ih* self) {
		*(nint*)self = 0;
		*(nint*)((nint)self + sizeof(nint)) = 0;
		*(nint*)((nint)self + 2 * sizeof(nint)) = 0;
		return (self);
	}

	internal static unsafe zalvabexModel.mtlInfo*** Mylast(std.tl* self) {
		return (zalvabexModel.mtlInfo***)((nint)self + sizeof(zalvabexModel.mtlInfo**));
	}

	internal static unsafe zalvabexModel.mtlInfo*** Myfirst(std.tl* self) {
		return (zalvabexModel.mtlInfo***)(self);
	}

	internal static unsafe zalvabexModel.mtlInfo*** MyfirstConst(std.tl* self) {
		return (zalvabexModel.mtlInfo***)(self);
	}

	internal static unsafe zalvabexModel.geomInfo*** Mylast(std.tm* self) {
		return (zalvabexModel.geomInfo***)((nint)self + sizeof(zalvabexModel.geomInfo**));
	}

	internal static unsafe zalvabexModel.geomInfo*** Myfirst(std.tm* self) {
		return (zalvabexModel.geomInfo***)(self);
	}

	internal static unsafe zalvabexModel.geomInfo*** MyfirstConst(std.tm* self) {
		return (zalvabexModel.geomInfo***)(self);
	}

	/// <summary>
	/// Compares the shared prefix first, and if that matches, the shorter length sorts first. For
	/// example, "ab" (2) against "abc" (3) matches on 2 bytes and returns -1; equal lengths return
	/// 0.
	/// </summary>
	internal static unsafe int Compare(sbyte* _Left, uint _Left_size, sbyte* _Right, uint _Right_size) {
		uint _Count = _Left_size < _Right_size ? _Left_size : _Right_size;
		int result = Compare(_Left, _Right, _Count);
		if (result != 0) {
			return result;
		}
		if (_Left_size < _Right_size) {
			return -1;
		}
		return (_Left_size > _Right_size ? 1 : 0);
	}

	internal static unsafe std.tq* GetFirst(std.tf* self) {
		return (std.tq*)(self);
	}

	internal static unsafe std.tr* GetFirst(std.tg* self) {
		return (std.tr*)(self);
	}

	internal static unsafe std.ts* GetFirst(std.ti* self) {
		return (std.ts*)(self);
	}

	internal static unsafe std.tv* GetFirst(std.tl* self) {
		return (std.tv*)(self);
	}

	internal static unsafe std.tv* GetFirstConst(std.tl* self) {
		return (std.tv*)(self);
	}

	internal static unsafe std.tx* GetFirst(std.tm* self) {
		return (std.tx*)(self);
	}

	internal static unsafe std.tx* GetFirstConst(std.tm* self) {
		return (std.tx*)(self);
	}

	internal static unsafe std.tq* GetData(std.tz* self) {
		return (std.tq*)(self);
	}

	internal static unsafe std.tr* GetData(std.ua* self) {
		return (std.tr*)(self);
	}

	internal static unsafe std.ts* GetData(std.ub* self) {
		return (std.ts*)(self);
	}

	internal static unsafe std.tv* GetData(std.ue* self) {
		return (std.tv*)(self);
	}

	internal static unsafe std.tv* GetDataConst(std.ue* self) {
		return (std.tv*)(self);
	}

	internal static unsafe std.tx* GetData(std.uf* self) {
		return (std.tx*)(self);
	}

	internal static unsafe std.tx* GetDataConst(std.uf* self) {
		return (std.tx*)(self);
	}

	/// <summary>
	/// True only when bbl returns exactly 0 for the element and the text.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringEquals(std.bx* _Left, sbyte* _Right) {
		return (bbl(_Left, _Right) == 0);
	}

	internal static unsafe std.bx* AddressOf(std.bx* _Val) {
		return (_Val);
	}

	/// <summary>
	/// The ConstructMoved overloads build the element through bcx, and the ConstructCopied
	/// overloads through bcy, at the address _Ptr.
	/// </summary>
	internal static unsafe void ConstructMoved(std.ii* self, std.bx* _Ptr, std.bx* _Val) {
		bcx((std.ip*)self, _Ptr, _Val);
	}

	internal static unsafe void ConstructCopied(std.ii* self, std.bx* _Ptr, std.bx* _Val) {
		bcy((std.ip*)self, _Ptr, _Val);
	}

	/// <summary>
	/// The tag is not read. The three slots are zeroed.
	/// </summary>
	internal static unsafe std.ik* Construct(std.ik* self, std._Zero_then_variadic_args_t tag) {
		*(nint*)self = 0;
		*(nint*)((nint)self + sizeof(nint)) = 0;
		*(nint*)((nint)self + 2 * sizeof(nint)) = 0;
		return (self);
	}

	internal static unsafe std.il* Construct(std.il* self) {
		*(nint*)self = 0;
		*(nint*)((nint)self + sizeof(nint)) = 0;
		*(nint*)((nint)self + 2 * sizeof(nint)) = 0;
		return (self);
	}

	internal static unsafe std.ii* ToPointer(std.ii* self) {
		return (self);
	}

	internal static unsafe std.ip* ToPointer(std.ip* self) {
		return (self);
	}

	internal static unsafe std.bx* ForwardMoved(std.bx* _Arg) {
		return (_Arg);
	}

	internal static unsafe void ConstructMoved(std.ip* _Al, std.bx* _Ptr, std.bx* _Val) {
		bcx(_Al, _Ptr, _Val);
	}

	internal static unsafe std.bx* ForwardCopied(std.bx* _Arg) {
		return (_Arg);
	}

	internal static unsafe void ConstructCopied(std.ip* _Al, std.bx* _Ptr, std.bx* _Val) {
		bcy(_Al, _Ptr, _Val);
	}

	/// <summary>
	/// Sets the used-end slot back to the first slot, so Size becomes 0 while the storage and
	/// capacity stay as they were. The stored Light pointers are not otherwise touched.
	/// </summary>
	internal static unsafe void Clear(std.uy* self) {
		*(zalvabexGfx.Light***)((nint)self + sizeof(zalvabexGfx.Light**)) = *(zalvabexGfx.Light***)self;
	}

	internal static unsafe zalvabexGfx.Light*** Myend(std.uz* self) {
		return (zalvabexGfx.Light***)((nint)self + 2 * sizeof(zalvabexGfx.Light**));
	}

	internal static unsafe zalvabexGfx.Light*** Mylast(std.uz* self) {
		return (zalvabexGfx.Light***)((nint)self + sizeof(zalvabexGfx.Light**));
	}

	internal static unsafe zalvabexGfx.Light*** Myfirst(std.uz* self) {
		return (zalvabexGfx.Light***)(self);
	}

	internal static unsafe std.va* Getal(std.uz* self) {
		return (std.va*)(self);
	}

	internal static unsafe void TidyDeallocate(std.uz* self) {
	}

	internal static unsafe void DestroyRange(std.uy* self, zalvabexGfx.Light** _First, zalvabexGfx.Light** _Last) {
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Inside(std.uy* self, zalvabexGfx.Light** _Ptr) {
		return (_Ptr < *(zalvabexGfx.Light***)((nint)self + sizeof(zalvabexGfx.Light**)) && *(zalvabexGfx.Light***)self <= _Ptr);
	}

	internal static unsafe void OrphanRange(std.uy* self, zalvabexGfx.Light** _First, zalvabexGfx.Light** _Last) {
	}

	internal static unsafe std.va* Getal(std.ve* self) {
		return (std.va*)(self);
	}

	internal static unsafe zalvabexGfx.Light*** MylastConst(std.uz* self) {
		return (zalvabexGfx.Light***)((nint)self + sizeof(zalvabexGfx.Light**));
	}

	internal static unsafe zalvabexGfx.Light*** MyfirstConst(std.uz* self) {
		return (zalvabexGfx.Light***)(self);
	}

	internal static unsafe std.vf* GetFirst(std.uz* self) {
		return (std.vf*)(self);
	}

	/// <summary>
	/// Grows capacity by half: the new capacity is old plus old/2, unless that would pass
	/// 1073741823, in which case the half step gives 0. The result is never below _Newsize. For
	/// example, capacity 10 gives 15, and a request of 20 gives 20.
	/// </summary>
	internal static unsafe uint CalculateGrowth(std.uy* self, uint _Newsize) {
		uint _Oldcapacity = (uint)(((nint)(*(zalvabexGfx.Light***)((nint)self + 2 * sizeof(zalvabexGfx.Light**))) - (nint)(*(zalvabexGfx.Light***)self)) >> 2);
		uint _Half = _Oldcapacity >> 1;
		// The test subtracts before adding so the 32-bit sum cannot wrap. For example, old
		// 1000000000 has half 500000000, and 1073741823 minus that is below old, so _Newsize wins.
		uint _Geometric = 1073741823u - _Half < _Oldcapacity ? 0u : _Half + _Oldcapacity;
		return (_Geometric >= _Newsize ? _Geometric : _Newsize);
	}

	/// <summary>
	/// Fixed element limit 1073741823, which is 2^30 - 1. Times 4 bytes it is 4294967292, which
	/// still fits in a uint.
	/// </summary>
	internal static unsafe uint MaxSize(std.uy* self) {
		return 1073741823u;
	}

	internal static unsafe uint Size(std.uy* self) {
		return ((uint)(((nint)(*(zalvabexGfx.Light***)((nint)self + sizeof(zalvabexGfx.Light**))) - (nint)(*(zalvabexGfx.Light***)self)) >> 2));
	}

	/// <summary>
	/// Spare slots are the storage-end gap from the used end over 4. For example, 8 spare bytes
	/// gives 2.
	/// </summary>
	internal static unsafe uint UnusedCapacity(std.uy* self) {
		return ((uint)(((nint)(*(zalvabexGfx.Light***)((nint)self + 2 * sizeof(zalvabexGfx.Light**))) - (nint)(*(zalvabexGfx.Light***)((nint)self + sizeof(zalvabexGfx.Light**)))) >> 2));
	}

	internal static unsafe std.vf* GetFirst(std.ve* self) {
		return (std.vf*)(self);
	}

	internal static unsafe uint MaxSize(std.va* self, std._Nil tag) {
		return 1073741823u;
	}

	internal static unsafe void Deallocate(std.va* self, zalvabexGfx.Light** _Ptr, uint _Count) {
		ani((void*)_Ptr, _Count, 4);
	}

	/// <summary>
	/// Requests _Count elements of 4 bytes each from anh, passing true as its third argument.
	/// </summary>
	internal static unsafe zalvabexGfx.Light** Allocate(std.va* self, uint _Count) {
		return (zalvabexGfx.Light**)anh(_Count, 4, true);
	}

	internal static unsafe zalvabexGfx.Light*** MyendConst(std.uz* self) {
		return (zalvabexGfx.Light***)((nint)self + 2 * sizeof(zalvabexGfx.Light**));
	}

	internal static unsafe std.vf* GetFirstConst(std.uz* self) {
		return (std.vf*)(self);
	}

	internal static unsafe std.va* GetalConst(std.uz* self) {
		return (std.va*)(self);
	}

	/// <summary>
	/// Capacity counts from the first slot to the storage end, so it is always at least Size.
	/// </summary>
	internal static unsafe uint Capacity(std.uy* self) {
		return ((uint)(((nint)(*(zalvabexGfx.Light***)((nint)self + 2 * sizeof(zalvabexGfx.Light**))) - (nint)(*(zalvabexGfx.Light***)self)) >> 2));
	}
}

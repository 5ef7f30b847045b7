// Stand-in for the native engine (not the engine itself): texture size queries, fonts (a font
// keeps the stream it reads its data from and a texture of the size it was made with; no glyph is
// drawn), memory streams over a block the caller keeps, the engine's base allocator (it counts the
// bytes it has handed out and not yet taken back), and the system fonts' data, which the host
// supplies by face name.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace zalvabexGfx
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Font
	{
		public GfxObject gfxObject;

		public Texture* texture;

		public zalvabexIO.StreamBase* stream;

		public uint height;

		public byte flag;

		public static Font* create(zalvabexIO.StreamBase* stream, uint height, uint textureWidth, uint textureHeight, bool flag)
		{
			Font* font = (Font*)GfxObject.create((nuint)sizeof(Font), &destruct);
			font->texture = Texture.create(textureWidth, textureHeight);
			font->stream = stream;
			font->height = height;
			font->flag = flag ? (byte)1 : (byte)0;
			return font;
		}

		private static void destruct(GfxObject* obj)
		{
			Module1.releaseGfxObject((GfxObject*)((Font*)obj)->texture);
		}
	}
}

namespace zalvabexIO
{
	/// <summary>
	/// A read stream over size bytes at data; the stream does not own them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct StreamBase
	{
		public byte* data;

		public uint size;

		public uint position;
	}
}

internal partial class Module1
{
	/// <summary>
	/// A host-supplied system font: face name bytes and font data, chained.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct SystemFont
	{
		public SystemFont* next;

		public byte* name;

		public int nameLength;

		public byte* data;

		public uint size;
	}

	internal static unsafe SystemFont* s_systemFonts;

	/// <summary>
	/// Bytes handed out by SharpZalvabexMemory_baseMalloc and not yet freed.
	/// </summary>
	internal static long baseMemoryInUse;

	internal static unsafe uint getTextureWidth(zalvabexGfx.Texture* tex)
	{
		return tex->width;
	}

	internal static unsafe uint getTextureHeight(zalvabexGfx.Texture* tex)
	{
		return tex->height;
	}

	internal static unsafe zalvabexGfx.Texture* getFontTexture(zalvabexGfx.Font* font)
	{
		return font->texture;
	}

	internal static unsafe zalvabexGfx.Font* zalvabexGfx_Font_create(zalvabexIO.StreamBase* stream, uint height, uint tw, uint th, bool flag)
	{
		return zalvabexGfx.Font.create(stream, height, tw, th, flag);
	}

	internal static unsafe zalvabexIO.StreamBase* zalvabexIO_StreamBase_createOnMemory(void* data, uint size)
	{
		zalvabexIO.StreamBase* stream = (zalvabexIO.StreamBase*)SharpZalvabexMemory_baseMalloc((nuint)sizeof(zalvabexIO.StreamBase));
		stream->data = (byte*)data;
		stream->size = size;
		stream->position = 0;
		return stream;
	}

	internal static unsafe void releaseStream(zalvabexIO.StreamBase* stream)
	{
		SharpZalvabexMemory_baseFree(stream);
	}

	/// <summary>
	/// Each block is preceded by a 16-byte header holding its size.
	/// </summary>
	internal static unsafe void* SharpZalvabexMemory_baseMalloc(nuint size)
	{
		byte* block = (byte*)NativeMemory.AllocZeroed(size + 16);
		*(nuint*)block = size;
		baseMemoryInUse += (long)size;
		return block + 16;
	}

	internal static unsafe void SharpZalvabexMemory_baseFree(void* ptr)
	{
		if (ptr == null)
		{
			return;
		}
		byte* block = (byte*)ptr - 16;
		baseMemoryInUse -= (long)*(nuint*)block;
		NativeMemory.Free(block);
	}

	internal static unsafe void freeMemory(void* ptr)
	{
		SharpZalvabexMemory_baseFree(ptr);
	}

	/// <summary>
	/// Like GetFontData: gives the size of the system font's data, and copies up to size bytes of
	/// it to dst when dst is set; 0 for a face the host has not supplied. The face name is
	/// faceName's bytes up to the first zero or faceNameLength.
	/// </summary>
	internal static unsafe uint getSystemFontData(byte* faceName, int faceNameLength, void* dst, uint size)
	{
		int length = 0;
		while (length < faceNameLength && faceName[length] != 0)
		{
			length++;
		}
		for (SystemFont* font = s_systemFonts; font != null; font = font->next)
		{
			if (font->nameLength == length && new ReadOnlySpan<byte>(font->name, length).SequenceEqual(new ReadOnlySpan<byte>(faceName, length)))
			{
				if (dst != null)
				{
					System.Buffer.MemoryCopy(font->data, dst, size, Math.Min(size, font->size));
				}
				return font->size;
			}
		}
		return 0;
	}
}

namespace SharpZalvabexCore
{
	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// Supplies the data of the system font named faceName (UTF-8); a later call for the same
		/// name takes the place of an earlier one.
		/// </summary>
		public static void addSystemFont(string faceName, byte[] data)
		{
			byte[] name = Encoding.UTF8.GetBytes(faceName);
			Module1.SystemFont* font = (Module1.SystemFont*)NativeMemory.AllocZeroed((nuint)sizeof(Module1.SystemFont));
			font->name = (byte*)NativeMemory.Alloc((nuint)name.Length + 1);
			font->nameLength = name.Length;
			name.CopyTo(new Span<byte>(font->name, name.Length));
			font->data = (byte*)NativeMemory.Alloc((nuint)data.Length + 1);
			font->size = (uint)data.Length;
			data.CopyTo(new Span<byte>(font->data, data.Length));
			font->next = Module1.s_systemFonts;
			Module1.s_systemFonts = font;
		}
	}
}

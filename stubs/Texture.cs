// Stand-in for the native engine (not the engine itself): a texture keeps only the size it was
// made with; no image is held or drawn.
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Texture
	{
		public GfxObject gfxObject;

		public uint width;

		public uint height;

		public static Texture* create(uint width, uint height)
		{
			Texture* tex = (Texture*)GfxObject.create((nuint)sizeof(Texture), null);
			tex->width = width;
			tex->height = height;
			return tex;
		}
	}
}

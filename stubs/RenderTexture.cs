// Stand-in for the native engine (not the engine itself): a render texture owns a texture and a
// framebuffer of the size it was made with, and destroys both with itself. Nothing is rendered.
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Framebuffer
	{
		public GfxObject gfxObject;

		public uint width;

		public uint height;

		public Texture* color;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct RenderTexture
	{
		public GfxObject gfxObject;

		public Texture* texture;

		public Framebuffer* framebuffer;

		public static RenderTexture* create(uint width, uint height)
		{
			RenderTexture* rt = (RenderTexture*)GfxObject.create((nuint)sizeof(RenderTexture), &destruct);
			rt->texture = Texture.create(width, height);
			Framebuffer* fb = (Framebuffer*)GfxObject.create((nuint)sizeof(Framebuffer), null);
			fb->width = width;
			fb->height = height;
			fb->color = rt->texture;
			rt->framebuffer = fb;
			return rt;
		}

		private static void destruct(GfxObject* obj)
		{
			RenderTexture* rt = (RenderTexture*)obj;
			Module1.releaseGfxObject((GfxObject*)rt->framebuffer);
			Module1.releaseGfxObject((GfxObject*)rt->texture);
		}

		public static Texture* getTexture(RenderTexture* rt)
		{
			return rt->texture;
		}

		public static Framebuffer* getFramebuffer(RenderTexture* rt)
		{
			return rt->framebuffer;
		}
	}
}

namespace SharpZalvabexCore
{
	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// Makes a native render texture whose texture and framebuffer are width x height.
		/// </summary>
		public static zalvabexGfx.RenderTexture* createRenderTexture(uint width, uint height)
		{
			return zalvabexGfx.RenderTexture.create(width, height);
		}
	}
}

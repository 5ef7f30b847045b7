// Stand-in for the native engine (not the engine itself): the render queue and its viewports,
// the Drawable / DrawInfoMod callback bases, DrawInfo, the vertex descriptor and raw new/delete.
// A viewport keeps its size, priority, clear mask, its own colour and depth textures, the
// DrawInfos drawn since its last batch, its drawables, its modifier and a count of draw calls.
// Nothing is drawn: a batch calls each drawable's draw slot, hands each pending DrawInfo to the
// modifier's slot and counts a draw call for it. The render queue (one per process) holds every
// viewport in priority order and the default, 2D, left and right viewports.
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	/// <summary>
	/// A growable array of pointers in unmanaged memory.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PtrArray
	{
		public void** items;

		public int count;

		public int capacity;

		public void insert(int at, void* p)
		{
			if (count == capacity)
			{
				capacity = capacity == 0 ? 4 : capacity * 2;
				items = (void**)NativeMemory.Realloc(items, (nuint)(capacity * sizeof(void*)));
			}
			for (int i = count; i > at; i--)
			{
				items[i] = items[i - 1];
			}
			items[at] = p;
			count++;
		}

		public void add(void* p)
		{
			insert(count, p);
		}

		/// <summary>
		/// Removes every occurrence of p.
		/// </summary>
		public void remove(void* p)
		{
			int n = 0;
			for (int i = 0; i < count; i++)
			{
				if (items[i] != p)
				{
					items[n++] = items[i];
				}
			}
			count = n;
		}

		public void free()
		{
			NativeMemory.Free(items);
			items = null;
			count = 0;
			capacity = 0;
		}
	}

	/// <summary>
	/// What one draw call draws; mesh instances and batchers begin with one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct DrawInfo
	{
		/// <summary>
		/// Draw calls made with it.
		/// </summary>
		public uint drawCount;
	}

	/// <summary>
	/// Base the engine calls back: table slot 0 release, slot 1 draw(self, viewport).
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Drawable
	{
		public GfxObject gfxObject;

		public const int SlotDraw = 1;

		/// <summary>
		/// Engine teardown: no viewport keeps the drawable once it is gone.
		/// </summary>
		internal static void teardown(GfxObject* obj)
		{
			RenderQueue.forget(obj);
		}
	}

	/// <summary>
	/// Base the engine calls back: table slot 0 release, slot 1 modify(self, info) returning bool.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct DrawInfoMod
	{
		public GfxObject gfxObject;

		public const int SlotModify = 1;

		internal static void teardown(GfxObject* obj)
		{
			RenderQueue.forget(obj);
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Viewport
	{
		public GfxObject gfxObject;

		public int priority;

		public uint width;

		public uint height;

		public uint flags;

		public uint clearMask;

		public Texture* colorTexture;

		public Texture* depthTexture;

		/// <summary>
		/// DrawInfos drawn since the last batch.
		/// </summary>
		public PtrArray pending;

		public PtrArray drawables;

		public DrawInfoMod* modifier;

		/// <summary>
		/// Draw calls made into this viewport.
		/// </summary>
		public uint drawCount;

		internal static Viewport* create(int priority, uint width, uint height, uint flags)
		{
			Viewport* vp = (Viewport*)GfxObject.create((nuint)sizeof(Viewport), &teardown);
			vp->priority = priority;
			vp->width = width;
			vp->height = height;
			vp->flags = flags;
			vp->colorTexture = Texture.create(width, height);
			vp->depthTexture = Texture.create(width, height);
			return vp;
		}

		private static void teardown(GfxObject* obj)
		{
			Viewport* vp = (Viewport*)obj;
			if (RenderQueue.instance != null)
			{
				RenderQueue.instance->viewports.remove(vp);
			}
			Module1.releaseGfxObject((GfxObject*)vp->colorTexture);
			Module1.releaseGfxObject((GfxObject*)vp->depthTexture);
			vp->pending.free();
			vp->drawables.free();
		}

		/// <summary>
		/// Draws the drawables, then makes one draw call for each pending DrawInfo, handing it to
		/// the modifier first; the pending list is empty afterwards.
		/// </summary>
		internal static void makeBatchAndDrawCall(Viewport* vp)
		{
			for (int i = 0; i < vp->drawables.count; i++)
			{
				Drawable* d = (Drawable*)vp->drawables.items[i];
				((delegate*<Drawable*, Viewport*, void>)d->gfxObject.vtbl[Drawable.SlotDraw])(d, vp);
			}
			for (int i = 0; i < vp->pending.count; i++)
			{
				DrawInfo* info = (DrawInfo*)vp->pending.items[i];
				DrawInfoMod* mod = vp->modifier;
				if (mod != null)
				{
					((delegate*<DrawInfoMod*, DrawInfo*, bool>)mod->gfxObject.vtbl[DrawInfoMod.SlotModify])(mod, info);
				}
				info->drawCount++;
				vp->drawCount++;
			}
			vp->pending.count = 0;
		}
	}

	/// <summary>
	/// The graphics instance: every viewport, ordered by priority, and the shared ones.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct RenderQueue
	{
		public PtrArray viewports;

		public Viewport* defaultViewport;

		public Viewport* viewport2D;

		public Viewport* viewportL;

		public Viewport* viewportR;

		internal static RenderQueue* instance;

		internal static RenderQueue* get()
		{
			if (instance == null)
			{
				instance = (RenderQueue*)NativeMemory.AllocZeroed((nuint)sizeof(RenderQueue));
				instance->defaultViewport = createViewport(instance, 0, 0, 0, 0);
				instance->viewport2D = createViewport(instance, 0, 0, 0, 0);
				instance->viewportL = createViewport(instance, 0, 0, 0, 0);
				instance->viewportR = createViewport(instance, 0, 0, 0, 0);
			}
			return instance;
		}

		internal static Viewport* createViewport(RenderQueue* q, int priority, uint width, uint height, uint flags)
		{
			Viewport* vp = Viewport.create(priority, width, height, flags);
			int at = q->viewports.count;
			while (at > 0 && ((Viewport*)q->viewports.items[at - 1])->priority > priority)
			{
				at--;
			}
			q->viewports.insert(at, vp);
			return vp;
		}

		/// <summary>
		/// Drops p from every viewport's drawables, pending DrawInfos and modifier.
		/// </summary>
		internal static void forget(void* p)
		{
			if (instance == null)
			{
				return;
			}
			for (int i = 0; i < instance->viewports.count; i++)
			{
				Viewport* vp = (Viewport*)instance->viewports.items[i];
				vp->drawables.remove(p);
				vp->pending.remove(p);
				if (vp->modifier == p)
				{
					vp->modifier = null;
				}
			}
		}
	}

	/// <summary>
	/// 20 bytes, as VertexBuffer.Release frees it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 20)]
	public unsafe struct VertexDescriptor
	{
		public void* components;

		public uint componentCount;

		public uint stride;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VertexBuffer
	{
		public GfxObject gfxObject;
	}
}

internal partial class Module1
{
	/// <summary>
	/// Constructs the engine part of a drawable in place: one reference, the engine's teardown.
	/// </summary>
	internal static unsafe void zalvabexGfx_Drawable_ctor(zalvabexGfx.Drawable* self)
	{
		self->gfxObject.refCount = 1;
		self->gfxObject.dtor = &zalvabexGfx.Drawable.teardown;
	}

	internal static unsafe void zalvabexGfx_DrawInfoMod_ctor(zalvabexGfx.DrawInfoMod* self)
	{
		self->gfxObject.refCount = 1;
		self->gfxObject.dtor = &zalvabexGfx.DrawInfoMod.teardown;
	}

	/// <summary>
	/// Deleting destructor of a drawable: frees its memory.
	/// </summary>
	internal static unsafe void destroyDrawable(zalvabexGfx.Drawable* d)
	{
		NativeMemory.Free(d);
	}

	internal static unsafe void destroyDrawInfoMod(zalvabexGfx.DrawInfoMod* m)
	{
		NativeMemory.Free(m);
	}
}

namespace SharpZalvabexCore
{
	internal static unsafe partial class NativeModule
	{
		internal static void* @new(uint size)
		{
			return NativeMemory.AllocZeroed(size);
		}

		internal static void delete(void* p, uint size)
		{
			NativeMemory.Free(p);
		}

		internal static zalvabexGfx.RenderQueue* GetGfxInstance()
		{
			return zalvabexGfx.RenderQueue.get();
		}

		internal static zalvabexGfx.Viewport* CreateViewport(zalvabexGfx.RenderQueue* gfx, int priority, uint width, uint height, uint flags)
		{
			return zalvabexGfx.RenderQueue.createViewport(gfx, priority, width, height, flags);
		}

		internal static zalvabexGfx.Viewport* GetDefaultViewport()
		{
			return zalvabexGfx.RenderQueue.get()->defaultViewport;
		}

		internal static zalvabexGfx.Viewport* GetViewport2D()
		{
			return zalvabexGfx.RenderQueue.get()->viewport2D;
		}

		internal static zalvabexGfx.Viewport* GetViewportL()
		{
			return zalvabexGfx.RenderQueue.get()->viewportL;
		}

		internal static zalvabexGfx.Viewport* GetViewportR()
		{
			return zalvabexGfx.RenderQueue.get()->viewportR;
		}

		internal static zalvabexGfx.Texture* ViewportGetColorTexture(zalvabexGfx.Viewport* vp)
		{
			return vp->colorTexture;
		}

		internal static zalvabexGfx.Texture* ViewportGetDepthTexture(zalvabexGfx.Viewport* vp)
		{
			return vp->depthTexture;
		}

		internal static void ViewportSetClearMask(zalvabexGfx.Viewport* vp, uint mask)
		{
			vp->clearMask = mask;
		}

		internal static void ViewportDraw(zalvabexGfx.Viewport* vp, zalvabexGfx.DrawInfo* info)
		{
			vp->pending.add(info);
		}

		internal static void ViewportAddDrawable(zalvabexGfx.Viewport* vp, zalvabexGfx.Drawable* d)
		{
			vp->drawables.add(d);
		}

		internal static void ViewportSetModifier(zalvabexGfx.Viewport* vp, zalvabexGfx.DrawInfoMod* mod)
		{
			vp->modifier = mod;
		}

		internal static void ViewportMakeBatchAndDrawCall(zalvabexGfx.Viewport* vp)
		{
			zalvabexGfx.Viewport.makeBatchAndDrawCall(vp);
		}

		/// <summary>
		/// Batches every viewport, lowest priority first.
		/// </summary>
		internal static void MakeBatchAndDrawCallAll()
		{
			zalvabexGfx.RenderQueue* q = zalvabexGfx.RenderQueue.get();
			for (int i = 0; i < q->viewports.count; i++)
			{
				zalvabexGfx.Viewport.makeBatchAndDrawCall((zalvabexGfx.Viewport*)q->viewports.items[i]);
			}
		}

		internal static zalvabexGfx.VertexDescriptor* CreateVertexDescriptor()
		{
			return (zalvabexGfx.VertexDescriptor*)@new((uint)sizeof(zalvabexGfx.VertexDescriptor));
		}
	}
}

/*
 * Managed wrappers over a native graphics and input engine: each class holds a raw engine pointer
 * and forwards its calls to SharpZalvabexCore.NativeModule. No finalizer is defined, so native
 * objects are freed only when a Release method is called explicitly. Drawable and DrawInfoMod let
 * the engine call back into managed code through a GCHandle stored in the native object; their
 * static draw and _modifyIt methods turn that handle back into the managed object and call its
 * virtual method. Render wraps a viewport that is either created and owned here or borrowed from
 * the engine. ModelInstance and ParticleInstance build on shared ModelData and ParticleRoot
 * definitions, and Controller reads named inputs after update polls the devices.
 */
using System;

namespace SharpZalvabexGfx
{
	public class Shader
	{
		/// <summary>
		/// Null when built with the parameterless constructor, in which case Release does nothing.
		/// </summary>
		public unsafe zalvabexGfx.Shader* obj;

		public unsafe Shader()
		{
			this.obj = null;
		}

		/// <summary>
		/// Wraps an engine shader; Release destroys it.
		/// </summary>
		public unsafe Shader(zalvabexGfx.Shader* shader)
		{
			this.obj = shader;
		}

		public unsafe void Release()
		{
			zalvabexGfx.Shader* obj = this.obj;
			if (obj != null)
			{
				// The cast to the common GfxObject type lets one destroy call serve every wrapped
				// object kind in this file.
				SharpZalvabexCore.NativeModule.DestroyGfxObject((zalvabexGfx.GfxObject*)obj);
			}
		}

	}

	/// <summary>
	/// Channels are floats where 0 to 1 is the full range, as the named colors and the byte
	/// constructor show; alpha 1 is opaque.
	/// </summary>
	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public float a;

		public static Color White
		{
			get
			{
				// Declared without new, so all four fields must be assigned before the return for
				// definite assignment.
				SharpZalvabexGfx.Color color;
				color.r = 1f;
				color.g = 1f;
				color.b = 1f;
				color.a = 1f;
				return color;
			}
		}

		public static Color Gray
		{
			get
			{
				SharpZalvabexGfx.Color color;
				color.r = 0.5f;
				color.g = 0.5f;
				color.b = 0.5f;
				color.a = 1f;
				return color;
			}
		}

		public static Color Red
		{
			get
			{
				SharpZalvabexGfx.Color color;
				color.r = 1f;
				color.g = 0f;
				color.b = 0f;
				color.a = 1f;
				return color;
			}
		}

		public Color(byte _r, byte _g, byte _b)
		{
			// Each byte is divided by 255.0 in double and narrowed to float, so 0 maps to 0, 255
			// maps to 1 and 128 gives about 0.502. Alpha is fixed at opaque.
			this.r = (float)((uint)_r / 255.0);
			this.g = (float)((uint)_g / 255.0);
			this.b = (float)((uint)_b / 255.0);
			this.a = 1f;
		}

		public Color(SharpZalvabexGfx.Color c, float _a)
		{
			// Copies only the RGB of c and takes alpha from _a, so new Color(Color.Red, 0.5f)
			// gives red at half alpha.
			this.r = c.r;
			this.g = c.g;
			this.b = c.b;
			this.a = _a;
		}

		public Color(float _r, float _g, float _b, float _a)
		{
			this.r = _r;
			this.g = _g;
			this.b = _b;
			this.a = _a;
		}

	}

	/// <summary>
	/// Pairs a native vertex descriptor with a native vertex buffer; the constructor allocates only
	/// the descriptor, and vbo starts null.
	/// </summary>
	public class VertexBuffer
	{
		public unsafe zalvabexGfx.VertexBuffer* vbo;

		public unsafe zalvabexGfx.VertexDescriptor* vd;

		public int vtxcount;

		public int buffersize;

		public unsafe void* ptr;

		public unsafe VertexBuffer()
		{
			this.vd = SharpZalvabexCore.NativeModule.CreateVertexDescriptor();
			this.vbo = null;
			this.vtxcount = 0;
			this.buffersize = 0;
		}

		public unsafe void Release()
		{
			// The descriptor is freed unconditionally with the fixed size argument of
			// NativeModule.delete, while the buffer is destroyed only if one was set; vbo is then
			// cleared so a second Release skips the buffer.
			SharpZalvabexCore.NativeModule.delete(this.vd, 20u);
			zalvabexGfx.VertexBuffer* vertexBuffer = this.vbo;
			if (vertexBuffer != null)
			{
				SharpZalvabexCore.NativeModule.DestroyGfxObject((zalvabexGfx.GfxObject*)vertexBuffer);
			}
			this.vbo = null;
		}

	}

	/// <summary>
	/// Base for objects the engine draws: subclasses override draw(Render) and are handed to
	/// Render.addDrawable, which registers the native drawable d.
	/// </summary>
	public class Drawable
	{
		public unsafe nativeDrawable* d;

		/// <summary>
		/// A normal handle from GCHandle.Alloc; Release frees it, after which engine callbacks
		/// carrying it can no longer be resolved.
		/// </summary>
		public System.Runtime.InteropServices.GCHandle handle;

		/// <summary>
		/// The handle keeps this object reachable while the engine can call back into it; the
		/// native drawable carries it. If the allocation fails, d stays null.
		/// </summary>
		public unsafe Drawable()
		{
			this.handle = System.Runtime.InteropServices.GCHandle.Alloc(this);
			SharpZalvabexGfx.nativeDrawable* ptr = (SharpZalvabexGfx.nativeDrawable*)SharpZalvabexCore.NativeModule.@new((uint)sizeof(SharpZalvabexGfx.nativeDrawable));
			if (ptr != null)
			{
				this.d = Module1.constructDrawable(ptr, this.handle);
			}
			else
			{
				this.d = null;
			}
			// Keeps this reachable until the native construction above has finished with the
			// handle.
			GC.KeepAlive(this);
		}

		public unsafe void Release()
		{
			// The native drawable is destroyed before the handle is freed, so the handle it
			// carries stays valid until the native side is gone.
			SharpZalvabexCore.NativeModule.DestroyGfxObject((zalvabexGfx.GfxObject*)this.d);
			this.handle.Free();
		}

		public virtual void draw(SharpZalvabexGfx.Render scn)
		{
		}

		/// <summary>
		/// Static entry for the engine: drawer is the handle value, turned back into the Drawable
		/// with GCHandle.FromIntPtr, and tgt is wrapped in a Render built with owned false, so
		/// releasing that wrapper never destroys the engine's viewport. The virtual override does
		/// the drawing.
		/// </summary>
		public unsafe static void draw(void* drawer, zalvabexGfx.Viewport* tgt)
		{
			SharpZalvabexGfx.Render render = new SharpZalvabexGfx.Render();
			render.obj = tgt;
			nint num = new System.IntPtr(drawer);
			System.Runtime.InteropServices.GCHandle gchandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(num);
			((SharpZalvabexGfx.Drawable)gchandle.Target).draw(render);
		}

	}

	/// <summary>
	/// Shared model definition: obj starts null and refcount at 0; each ModelInstance adds one on
	/// construction and takes one off in its Release.
	/// </summary>
	public class ModelData
	{
		public unsafe zalvabexModel.ModelData* obj;

		public int refcount;

		public string path;

		public unsafe ModelData()
		{
			this.obj = null;
			this.refcount = 0;
		}

	}

	public class ModelInstance : Drawable
	{
		public unsafe zalvabexModel.ModelInstance* obj;

		public SharpZalvabexGfx.ModelData mdl;

		/// <summary>
		/// The base Drawable constructor has already run here, so both the native drawable and the
		/// native model instance created from mdl.obj exist afterwards.
		/// </summary>
		public unsafe ModelInstance(SharpZalvabexGfx.ModelData mdl)
		{
			this.mdl = mdl;
			mdl.refcount = mdl.refcount + 1;
			this.obj = SharpZalvabexCore.NativeModule.CreateModelInstance(mdl.obj);
		}

		/// <summary>
		/// Declared with new, so it hides Drawable.Release instead of overriding it; a call through
		/// a Drawable reference runs only the base cleanup. Order here: drawable and handle, then
		/// the model instance, then the shared count.
		/// </summary>
		public unsafe new void Release()
		{
			base.Release();
			SharpZalvabexCore.NativeModule.DestroyGfxObject((zalvabexGfx.GfxObject*)this.obj);
			SharpZalvabexGfx.ModelData modelData = this.mdl;
			modelData.refcount = modelData.refcount - 1;
		}

		public unsafe void update(float elapsed)
		{
			SharpZalvabexCore.NativeModule.ModelInstanceUpdate(this.obj, elapsed);
		}

		public SharpZalvabexGfx.ModelData getModel()
		{
			return this.mdl;
		}

		/// <summary>
		/// This overload passes start and end through to the engine; the one below omits them. loop
		/// is marshalled as a one-byte bool.
		/// </summary>
		public unsafe void addMotion(string name, SharpZalvabexGfx.ModelData motion, float start, float end, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool loop)
		{
			// The name is copied to an unmanaged ANSI string and freed right after the call, so
			// the engine can use that memory only while the call runs; every string-taking method
			// below follows the same pattern.
			sbyte* bstr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			SharpZalvabexCore.NativeModule.ModelInstanceAddMotion(this.obj, bstr, motion.obj, start, end, loop);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)bstr);
		}

		public unsafe void addMotion(string name, SharpZalvabexGfx.ModelData motion, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool loop)
		{
			sbyte* bstr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			SharpZalvabexCore.NativeModule.ModelInstanceAddMotion(this.obj, bstr, motion.obj, loop);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)bstr);
		}

		public unsafe void playMotion(string name, float blendTime)
		{
			sbyte* bstr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			// blendTime is forwarded and the last argument is fixed at 1.
			SharpZalvabexCore.NativeModule.ModelInstancePlayMotion(this.obj, bstr, blendTime, 1f);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)bstr);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool containsMotion(string name)
		{
			sbyte* bstr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			bool result = SharpZalvabexCore.NativeModule.ModelInstanceContainsMotion(this.obj, bstr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)bstr);
			return result;
		}

		public unsafe int getMotionLoopCount()
		{
			return SharpZalvabexCore.NativeModule.ModelInstanceGetMotionLoopCount(this.obj);
		}

		public unsafe SharpZalvabexGfx.DrawInfo getDrawInfo(int idx)
		{
			// idx is cast to uint, so a negative index reaches the engine as a large unsigned
			// value; a null result becomes a null DrawInfo, otherwise the mesh instance pointer is
			// reinterpreted as a DrawInfo pointer.
			zalvabexModel.MeshInstance* ptr = SharpZalvabexCore.NativeModule.ModelInstanceGetMeshInstance(this.obj, (uint)idx);
			if (ptr == null)
			{
				return null;
			}
			return new SharpZalvabexGfx.DrawInfo((zalvabexGfx.DrawInfo*)ptr);
		}

		public unsafe int getMeshMaterialIndex(int idx)
		{
			zalvabexModel.MeshInstance* ptr = SharpZalvabexCore.NativeModule.ModelInstanceGetMeshInstance(this.obj, (uint)idx);
			if (ptr == null)
			{
				return -1;
			}
			// Reads an int at a fixed byte offset inside the native mesh instance; -1 above marks
			// a missing mesh.
			return *(int*)((nint)ptr + 556);
		}

	}

	public class StaticModelBatcher : Drawable
	{
		public unsafe zalvabexModel.StaticModelBatcher* obj;

		public unsafe StaticModelBatcher(SharpZalvabexGfx.ModelData mdl, int maxinstance)
		{
			// isAvailable reports whether the engine returned a non-null batcher for this model
			// and maxinstance.
			this.obj = SharpZalvabexCore.NativeModule.CreateStaticModelBatcher(mdl.obj, maxinstance);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool isAvailable()
		{
			return this.obj != null;
		}

		/// <summary>
		/// Also hides the base Release; unlike ModelInstance it destroys its own object first and
		/// the drawable and handle after.
		/// </summary>
		public unsafe new void Release()
		{
			SharpZalvabexCore.NativeModule.DestroyGfxObject((zalvabexGfx.GfxObject*)this.obj);
			base.Release();
		}

		public unsafe void setMaxInstanceCount(int maxcount)
		{
			SharpZalvabexCore.NativeModule.StaticModelBatcherSetMaxInstanceCount(this.obj, maxcount);
		}

		public unsafe void clearInstances()
		{
			SharpZalvabexCore.NativeModule.StaticModelBatcherClearInstances(this.obj);
		}

		public unsafe SharpZalvabexGfx.DrawInfo getDrawInfo(int idx)
		{
			// Returns null when the engine gives no draw info at idx.
			zalvabexGfx.DrawInfo* ptr = SharpZalvabexCore.NativeModule.StaticModelBatcherGetDrawInfo(this.obj, idx);
			if (ptr == null)
			{
				return null;
			}
			return new SharpZalvabexGfx.DrawInfo(ptr);
		}

	}

	/// <summary>
	/// Lets managed code adjust DrawInfo objects the engine passes back, once installed on a Render
	/// with setModifier.
	/// </summary>
	public class DrawInfoMod
	{
		public unsafe nativeDrawInfoMod* native;

		public System.Runtime.InteropServices.GCHandle handle;

		/// <summary>
		/// Same scheme as the Drawable constructor: the native modifier carries this object's
		/// handle. If the allocation fails, native stays null.
		/// </summary>
		public unsafe DrawInfoMod()
		{
			this.handle = System.Runtime.InteropServices.GCHandle.Alloc(this);
			SharpZalvabexGfx.nativeDrawInfoMod* ptr = (SharpZalvabexGfx.nativeDrawInfoMod*)SharpZalvabexCore.NativeModule.@new((uint)sizeof(SharpZalvabexGfx.nativeDrawInfoMod));
			if (ptr != null)
			{
				this.native = Module1.constructDrawInfoMod(ptr, this.handle);
			}
			else
			{
				this.native = null;
			}
			GC.KeepAlive(this);
		}

		public virtual void modifyIt(SharpZalvabexGfx.DrawInfo info)
		{
		}

		/// <summary>
		/// Engine callback: tgt carries the handle stored at construction, and info is wrapped in a
		/// new DrawInfo on every call before the virtual modifyIt receives it.
		/// </summary>
		public unsafe static void _modifyIt(void* tgt, zalvabexGfx.DrawInfo* info)
		{
			SharpZalvabexGfx.DrawInfo drawInfo;
			nint num = new System.IntPtr(tgt);
			System.Runtime.InteropServices.GCHandle gchandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(num);
			SharpZalvabexGfx.DrawInfoMod drawInfoMod = (SharpZalvabexGfx.DrawInfoMod)gchandle.Target;
			drawInfo = new SharpZalvabexGfx.DrawInfo(info);
			drawInfoMod.modifyIt(drawInfo);
		}

	}

	/// <summary>
	/// owned is true only for viewports made by the three-argument constructor; wrappers around
	/// engine viewports from the static getters or from Drawable callbacks leave it false, so
	/// Release leaves those viewports alone.
	/// </summary>
	public class Render
	{
		public unsafe zalvabexGfx.Viewport* obj;

		public bool owned;

		public unsafe Render(int priority, int width, int height)
		{
			// width and height are cast to uint, so negative sizes reach the engine as large
			// values.
			this.obj = SharpZalvabexCore.NativeModule.CreateViewport(SharpZalvabexCore.NativeModule.GetGfxInstance(), priority, (uint)width, (uint)height, 0u);
			this.owned = true;
		}

		public unsafe Render()
		{
			this.obj = null;
			this.owned = false;
		}

		public unsafe void Release()
		{
			zalvabexGfx.Viewport* obj = this.obj;
			if (obj != null && this.owned)
			{
				SharpZalvabexCore.NativeModule.DestroyGfxObject((zalvabexGfx.GfxObject*)obj);
			}
		}

		public unsafe SharpZalvabexGfx.Texture getColorTexture()
		{
			SharpZalvabexGfx.Texture texture;
			zalvabexGfx.Texture* ptr = SharpZalvabexCore.NativeModule.ViewportGetColorTexture(this.obj);
			texture = new SharpZalvabexGfx.Texture();
			texture.obj = ptr;
			// The returned texture is marked as not owning its image, since the image comes from
			// this viewport.
			texture.ownImage = false;
			return texture;
		}

		public unsafe SharpZalvabexGfx.Texture getDepthTexture()
		{
			SharpZalvabexGfx.Texture texture;
			zalvabexGfx.Texture* ptr = SharpZalvabexCore.NativeModule.ViewportGetDepthTexture(this.obj);
			texture = new SharpZalvabexGfx.Texture();
			texture.obj = ptr;
			texture.ownImage = false;
			return texture;
		}

		public unsafe void setClearMask(uint mask)
		{
			SharpZalvabexCore.NativeModule.ViewportSetClearMask(this.obj, mask);
		}

		/// <summary>
		/// Each call builds a fresh wrapper around the engine viewport with owned false; compare
		/// wrappers with isSameScene rather than by reference.
		/// </summary>
		public unsafe static SharpZalvabexGfx.Render getDefaultRender()
		{
			SharpZalvabexGfx.Render render;
			zalvabexGfx.Viewport* ptr = SharpZalvabexCore.NativeModule.GetDefaultViewport();
			render = new SharpZalvabexGfx.Render();
			render.obj = ptr;
			return render;
		}

		public unsafe static SharpZalvabexGfx.Render getRender2D()
		{
			SharpZalvabexGfx.Render render;
			zalvabexGfx.Viewport* ptr = SharpZalvabexCore.NativeModule.GetViewport2D();
			render = new SharpZalvabexGfx.Render();
			render.obj = ptr;
			return render;
		}

		public unsafe static SharpZalvabexGfx.Render getRenderL()
		{
			SharpZalvabexGfx.Render render;
			zalvabexGfx.Viewport* ptr = SharpZalvabexCore.NativeModule.GetViewportL();
			render = new SharpZalvabexGfx.Render();
			render.obj = ptr;
			return render;
		}

		public unsafe static SharpZalvabexGfx.Render getRenderR()
		{
			SharpZalvabexGfx.Render render;
			zalvabexGfx.Viewport* ptr = SharpZalvabexCore.NativeModule.GetViewportR();
			render = new SharpZalvabexGfx.Render();
			render.obj = ptr;
			return render;
		}

		public virtual void draw()
		{
		}

		public unsafe void draw(SharpZalvabexGfx.DrawInfo info)
		{
			// Draws one DrawInfo on this viewport; info must be non-null since its obj is read
			// directly.
			SharpZalvabexCore.NativeModule.ViewportDraw(this.obj, info.obj);
		}

		public unsafe void addDrawable(SharpZalvabexGfx.Drawable drawable)
		{
			// Only the native drawable is registered; the managed Drawable must not be released
			// while registered, because its handle is what the engine calls back with.
			SharpZalvabexCore.NativeModule.ViewportAddDrawable(this.obj, (zalvabexGfx.Drawable*)drawable.d);
		}

		public unsafe void setModifier(SharpZalvabexGfx.DrawInfoMod mod)
		{
			// Installs the modifier's native object on this viewport, so the engine calls back
			// into mod through its handle.
			SharpZalvabexCore.NativeModule.ViewportSetModifier(this.obj, (zalvabexGfx.DrawInfoMod*)mod.native);
		}

		public unsafe void makeBatchAndDrawCall()
		{
			SharpZalvabexCore.NativeModule.ViewportMakeBatchAndDrawCall(this.obj);
		}

		public unsafe static void makeBatchAndDrawCallAll()
		{
			SharpZalvabexCore.NativeModule.MakeBatchAndDrawCallAll();
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe static bool isSameScene(SharpZalvabexGfx.Render s1, SharpZalvabexGfx.Render s2)
		{
			// Compares native pointers, so two wrappers of one viewport are the same scene; two
			// wrappers with null obj also compare equal.
			return s1.obj == s2.obj;
		}

	}

	/// <summary>
	/// Shared particle definition: obj starts null and refcount at 0, and ParticleInstance reads
	/// obj but does not change refcount.
	/// </summary>
	public class ParticleRoot
	{
		public unsafe zalvabexGfx.ParticleRoot* obj;

		public int refcount;

		public string path;

		public unsafe ParticleRoot()
		{
			this.refcount = 0;
			this.obj = null;
		}

	}

	public class ParticleInstance
	{
		public unsafe zalvabexGfx.ParticleInstance* obj;

		public SharpZalvabexGfx.ParticleRoot basedef;

		public unsafe ParticleInstance(SharpZalvabexGfx.ParticleRoot def)
		{
			this.basedef = def;
			zalvabexGfx.ParticleInstance* obj;
			// Memory is taken with the engine's new and constructed in place; the flag stays false
			// only if construction throws, and then finally frees the memory with the same size
			// before the exception moves on. A null allocation leaves obj null.
			zalvabexGfx.ParticleInstance* ptr = (zalvabexGfx.ParticleInstance*)SharpZalvabexCore.NativeModule.@new(20u);
			bool flag = false;
			try
			{
				if (ptr != null)
				{
					obj = SharpZalvabexCore.NativeModule.ParticleInstanceConstruct(ptr);
					flag = true;
				}
				else
				{
					obj = null;
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					SharpZalvabexCore.NativeModule.delete(ptr, 20u);
				}
			}
			this.obj = obj;
			// Initializes the new instance from the shared definition; def must be non-null since
			// def.obj is read.
			SharpZalvabexCore.NativeModule.ParticleInstanceInitialize(obj, def.obj);
		}

		public unsafe void reset()
		{
			SharpZalvabexCore.NativeModule.ParticleInstanceReset(this.obj);
		}

		public unsafe void draw(SharpZalvabexGfx.Render tgt)
		{
			zalvabexGfx.ParticleInstance* obj = this.obj;
			// Drawing is skipped when no native instance exists.
			if (obj != null)
			{
				SharpZalvabexCore.NativeModule.ParticleInstanceDraw(obj, tgt.obj);
			}
		}

		public unsafe void Release()
		{
			zalvabexGfx.ParticleInstance* obj = this.obj;
			if (obj != null)
			{
				// Runs the native destructor first and only then frees the memory with the same
				// size used in the constructor, mirroring its construct-then-initialize steps.
				SharpZalvabexCore.NativeModule.ParticleInstanceDestruct(obj);
				SharpZalvabexCore.NativeModule.delete(obj, 20u);
			}
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool getUseDirection()
		{
			// Reads one byte at a fixed offset inside the shared root definition and treats any
			// non-zero value as true; basedef.obj must be non-null.
			return *(sbyte*)((nint)this.basedef.obj + 68) != 0;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool isEndPlaying()
		{
			// Negates the engine's playing query for this instance.
			return !SharpZalvabexCore.NativeModule.ParticleInstanceIsPlaying(this.obj);
		}

	}

}
namespace SharpZalvabexIO
{
	/// <summary>
	/// Named input actions over engine devices: addInput binds a name to a device id, input id and
	/// threshold, and each query passes the name again for the engine to look up.
	/// </summary>
	public class Controller
	{
		public unsafe zalvabexIO.Controller* obj;

		public unsafe Controller()
		{
			this.obj = SharpZalvabexCore.NativeModule.CreateController();
		}

		public unsafe void addInput(string name, int deviceId, SharpZalvabexIO.INPUTID inputId, float threshold)
		{
			sbyte* bstr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			// deviceId and inputId are cast to uint, so negative values reach the engine as large
			// unsigned numbers.
			SharpZalvabexCore.NativeModule.ControllerAddInput(this.obj, bstr, (uint)deviceId, (uint)inputId, threshold);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)bstr);
		}

		public unsafe float getValue(string name)
		{
			sbyte* bstr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			float result = SharpZalvabexCore.NativeModule.ControllerGetValue(this.obj, bstr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)bstr);
			return result;
		}

		public unsafe float getOldValue(string name)
		{
			sbyte* bstr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			float result = SharpZalvabexCore.NativeModule.ControllerGetOldValue(this.obj, bstr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)bstr);
			return result;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool isDown(string name)
		{
			sbyte* bstr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			bool result = SharpZalvabexCore.NativeModule.ControllerIsDown(this.obj, bstr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)bstr);
			return result;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool isUp(string name)
		{
			sbyte* bstr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			bool result = SharpZalvabexCore.NativeModule.ControllerIsUp(this.obj, bstr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)bstr);
			return result;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool isHold(string name)
		{
			sbyte* bstr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			bool result = SharpZalvabexCore.NativeModule.ControllerIsHold(this.obj, bstr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)bstr);
			return result;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool isRelease(string name)
		{
			sbyte* bstr = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			bool result = SharpZalvabexCore.NativeModule.ControllerIsRelease(this.obj, bstr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)bstr);
			return result;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool isDownAny(int deviceId)
		{
			// Takes a device id rather than a name and passes it straight to the engine, with no
			// string to allocate or free.
			return SharpZalvabexCore.NativeModule.ControllerIsDownAny(this.obj, (uint)deviceId);
		}

		/// <summary>
		/// The input devices are polled first and the input state is then advanced by elapsed;
		/// neither call uses this controller's obj.
		/// </summary>
		public void update(float elapsed)
		{
			SharpZalvabexCore.NativeModule.UpdateInputDevices();
			SharpZalvabexCore.NativeModule.UpdateInput(elapsed);
		}

	}

}

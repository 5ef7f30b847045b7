/*
 * Wraps a native game view so managed code can draw it, change its rendering settings, attach
 * physics, a manipulator and sub views, and release it. Each instance method first tests the
 * private handle obj and calls the matching Module1 function with obj.nativeView(), so with no
 * handle a call does nothing or returns a neutral value. Setters whose values must survive are
 * also recorded in the private settings object context. save copies context into contextSaved
 * once, and restore replays each flagged saved value through its setter. Drawing can be held back
 * by one static suspend checker shared by every instance.
 */
using System;
using System.Runtime.InteropServices;
using SharpValviNor;

namespace SharpZalvabexGfx
{
	public partial class GameView : IDisposable
	{
		/// <summary>
		/// Wraps an existing native pointer instead of creating a view; the handle is bound by
		/// Module1.copyGameViewHandle and owning stays false.
		/// </summary>
		public unsafe GameView(std.cy* ptr)
		{
			// Draws follow the shared suspend checker by default; ignoreSuspendChecker switches
			// this off for this instance only.
			m_ignoreSuspendChecker = false;
			owning = false;
			obj = null;
			// context holds the live recorded settings and contextSaved holds the snapshot; both
			// start with every set flag false.
			context = new GameView.settings();
			_saved = false;
			contextSaved = new GameView.settings();
			obj = new GameViewHandle();
			// Module1.copyGameViewHandle binds the native pointer into the fresh wrapper's handle.
			// From here on, every member reaches native code through obj.
			Module1.copyGameViewHandle(obj.m_ptr, ptr);
			owning = false;
			// GC.KeepAlive keeps this wrapper reachable until this point, so it cannot be
			// collected while a call that uses its handle is still running.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Runs only from Dispose(true): it releases the native handle through Module1 and then
		/// disposes the handle wrapper, when one exists.
		/// </summary>
		private unsafe void destroy()
		{
			// obj is tested through its own bool conversion, so this branch is skipped once there
			// is no usable handle.
			if (obj)
			{
				Module1.releaseGameViewHandle(obj.m_ptr);
				// The as-cast yields null when the handle type is not IDisposable, and the Dispose
				// step is then skipped.
				IDisposable disposable = obj as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the raw native view, or null when there is no handle.
		/// </summary>
		public unsafe zalvabexGfx.GameView* getNativePtr()
		{
			zalvabexGfx.GameView* nativePtr;
			if (obj)
			{
				// m_ptr is read as a pointer to a native GameView pointer, and one dereference
				// gives the view itself.
				nativePtr = *(zalvabexGfx.GameView**)obj.m_ptr;
			}
			else
			{
				nativePtr = null;
			}
			GC.KeepAlive(this);
			return nativePtr;
		}

		/// <summary>
		/// The native draw runs if no checker is installed, if this instance ignores the checker,
		/// or if the checker's drawEnable() returns true, checked in that order.
		/// </summary>
		public unsafe void draw([MarshalAs(UnmanagedType.U1)] bool swapbuffer, float timeScale)
		{
			// With s_checker null the other two tests are not evaluated, so drawEnable() is only
			// called when a checker exists and this instance does not ignore it.
			if (s_checker == null || m_ignoreSuspendChecker || s_checker.drawEnable())
			{
				if (obj)
				{
					Module1.zalvabexGfx_GameView_draw(obj.nativeView(), swapbuffer, timeScale);
				}
				// This KeepAlive sits inside the gate, so a suppressed draw returns without
				// reaching it.
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Passes swapbuffer straight to the native postDraw; unlike draw, no suspend check applies
		/// here.
		/// </summary>
		public unsafe void postDraw([MarshalAs(UnmanagedType.U1)] bool swapbuffer)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_postDraw(obj.nativeView(), swapbuffer);
			}
			GC.KeepAlive(this);
		}

		public unsafe void enableCascadeVisualize([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				// The flag and value are recorded in context before the native call, so the
				// recorded state matches what was requested even if the native side changes it.
				context._setEnableCascadeViusalize = true;
				context._enableCascadeVisualize = flg;
				Module1.zalvabexGfx_GameView_enableCascadeVisualize(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Records the viewport so restore can reapply it and then applies it natively.
		/// </summary>
		public unsafe void setViewport(int x, int y, int width, int height)
		{
			if (obj)
			{
				context._setViewport = true;
				context._viewportX = x;
				context._viewportY = y;
				context._viewportWidth = width;
				context._viewportHeight = height;
				// Width and height are cast from int to uint; in the default unchecked context a
				// negative value wraps, for example -1 becomes 4294967295.
				Module1.zalvabexGfx_GameView_setViewport(obj.nativeView(), x, y, (uint)width, (uint)height);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The size is recorded in context, which is the only source getViewportSize reads.
		/// </summary>
		public unsafe void setViewportSize(int width, int height)
		{
			if (obj)
			{
				context._setViewportSize = true;
				context._viewportSizeWidth = width;
				context._viewportSizeHeight = height;
				Module1.zalvabexGfx_GameView_setViewportSize(obj.nativeView(), (uint)width, (uint)height);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Reads the size recorded by setViewportSize, not the native view. Before any such call
		/// both fields are 0, and after setViewportSize(1280, 720) the result is (1280, 720).
		/// </summary>
		public Vector2 getViewportSize()
		{
			Vector2 size = default(Vector2);
			size.x = context._viewportSizeWidth;
			size.y = context._viewportSizeHeight;
			return size;
		}

		/// <summary>
		/// Queries the native view each time; 0 is returned when there is no handle.
		/// </summary>
		public unsafe uint getDisplayID()
		{
			uint id;
			if (obj)
			{
				id = Module1.zalvabexGfx_GameView_getDisplayID(obj.nativeView());
			}
			else
			{
				id = 0u;
			}
			GC.KeepAlive(this);
			return id;
		}

		/// <summary>
		/// Records the ID so restore can reapply it before it is sent to the native view.
		/// </summary>
		public unsafe void setDisplayID(uint id)
		{
			if (obj)
			{
				context._setDisplayID = true;
				context._displayID = id;
				Module1.zalvabexGfx_GameView_setDisplayID(obj.nativeView(), id);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Passing null detaches any sprite batch: null is recorded in context and a null pointer
		/// is sent to the native view.
		/// </summary>
		public unsafe void setSpriteBatch(SpriteBatch s)
		{
			if (obj)
			{
				// A batch object whose own native pointer is null is rejected before anything is
				// recorded, so context keeps its previous batch and no native call is made.
				if (s != null && s.obj == null)
				{
					return;
				}
				// The managed SpriteBatch reference itself is stored, so restore hands back the
				// same object.
				context._setSpriteBatch = true;
				context._spriteBatch = s;
				if (s != null)
				{
					Module1.zalvabexGfx_GameView_setSpriteBatch(obj.nativeView(), s.obj);
				}
				else
				{
					Module1.zalvabexGfx_GameView_setSpriteBatch(obj.nativeView(), null);
				}
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// The three fog values are recorded together under one flag and restored together.
		/// </summary>
		public unsafe void setFogParam(float start, float depthDensity, float heightFallOff)
		{
			if (obj)
			{
				context._setFogParam = true;
				context._fogParamStart = start;
				context._fogParamDepthDensity = depthDensity;
				context._fogParamHeightFallOff = heightFallOff;
				Module1.zalvabexGfx_GameView_setFogParam(obj.nativeView(), start, depthDensity, heightFallOff);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Only the native side is cleared; context and contextSaved keep their values, so
		/// getViewportSize and the camera getters still report what was recorded.
		/// </summary>
		public unsafe void clearSettings()
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_clearSettings(obj.nativeView());
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// A null texture is recorded as null and sent as a null native pointer.
		/// </summary>
		public unsafe void setReflectionMap(Texture tex)
		{
			if (obj)
			{
				context._setReflectionMap = true;
				context._reflectionMap = tex;
				// The native texture pointer is taken from the Texture wrapper's obj field.
				zalvabexGfx.Texture* nativeTex;
				if (tex != null)
				{
					nativeTex = tex.obj;
				}
				else
				{
					nativeTex = null;
				}
				Module1.zalvabexGfx_GameView_setReflectionMap(obj.nativeView(), nativeTex);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The managed Guid is kept in context, so restore converts it again on replay.
		/// </summary>
		public unsafe void setSkyBoxMaterial(Guid mtl)
		{
			if (obj)
			{
				context._setSkyBoxMaterial = true;
				context._skyBoxMaterial = mtl;
				// The managed Guid is converted with Module1.toNativeGuid before the native call.
				_GUID nativeGuid = Module1.toNativeGuid(mtl);
				Module1.zalvabexGfx_GameView_setSkyBoxMaterial(obj.nativeView(), nativeGuid);
			}
			GC.KeepAlive(this);
		}

		public unsafe void use2DGizmo()
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_use2DGizmo(obj.nativeView());
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Recorded in context and reapplied by restore.
		/// </summary>
		public unsafe void setIBLIntensity(float value)
		{
			if (obj)
			{
				context._setIBLIntensity = true;
				context._IBLIntensity = value;
				Module1.zalvabexGfx_GameView_setIBLIntensity(obj.nativeView(), value);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setReflectionIntensity(float value)
		{
			if (obj)
			{
				context._setReflectionIntensity = true;
				context._reflectionIntensity = value;
				Module1.zalvabexGfx_GameView_setReflectionIntensity(obj.nativeView(), value);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setBillboardLightModulation(float value)
		{
			if (obj)
			{
				context._setBillboardLightModulation = true;
				context._billboardLightModulation = value;
				Module1.zalvabexGfx_GameView_setBillboardLightModulation(obj.nativeView(), value);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Distance fade settings are not recorded in context, so restore does not bring them back.
		/// </summary>
		public unsafe void setDistanceFadeEnable([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_setDistanceFadeEnable(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setDistanceFadeStart(float v)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_setDistanceFadeStart(obj.nativeView(), v);
			}
			GC.KeepAlive(this);
		}

		public unsafe void addPhysics()
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_addPhysics(obj.nativeView());
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// A new PhysicsBase wrapper is built around the native pointer on each successful call, so
		/// two calls give two distinct wrappers.
		/// </summary>
		public unsafe SharpZalvabexPhysics.PhysicsBase getPhysics()
		{
			if (!obj)
			{
				return null;
			}
			zalvabexPhysics.PhysicsBase* physics = Module1.zalvabexGfx_GameView_getPhysics(obj.nativeView());
			// A null native result means no physics is attached, and null is returned instead of a
			// wrapper.
			if (physics == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			GC.KeepAlive(this);
			return new SharpZalvabexPhysics.PhysicsBase(physics);
		}

		public unsafe void addManipulator()
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_addManipulator(obj.nativeView());
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Module1.zalvabexGfx_GameView_getManipulator is called twice, once for the null test and
		/// once for the value. A new Manipulator wrapper is built on each successful call.
		/// </summary>
		public unsafe Manipulator getManipulator()
		{
			Manipulator manipulator;
			if (obj && Module1.zalvabexGfx_GameView_getManipulator(obj.nativeView()) != null)
			{
				manipulator = new Manipulator(Module1.zalvabexGfx_GameView_getManipulator(obj.nativeView()));
			}
			else
			{
				// Null covers both cases: there is no handle, or the native view has no
				// manipulator.
				manipulator = null;
			}
			GC.KeepAlive(this);
			return manipulator;
		}

		public unsafe void setMainGameView()
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_setMainGameView(obj.nativeView());
			}
			GC.KeepAlive(this);
		}

		public unsafe void set3DGizmoDrawEnabled([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_set3DGizmoDrawEnabled(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The managed enum value is cast directly to the native enum, so the two enums must keep
		/// the same numeric values.
		/// </summary>
		public unsafe void setModelBoundSphereDrawType(ModelBoundSphereDrawType flg)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_setModelBoundSphereDrawType(obj.nativeView(), (zalvabexGfx.ModelBoundSphereDrawType)flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setSelectionDrawEnabled([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_setSelectionDrawEnabled(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The int flag goes unchanged to the native call; this class gives its values no meaning.
		/// </summary>
		public unsafe void setPhysicsDebugDrawEnabled(int flag)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_setPhysicsDebugDrawEnabled(obj.nativeView(), flag);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setPhysicsDebugDrawContactPoints([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_setPhysicsDebugDrawContactPoints(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setPhysicsDebugDrawConstraints([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_setPhysicsDebugDrawConstraints(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setPhysicsProcessEnabled([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_setPhysicsProcessEnabled(obj.nativeView(), flag);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// U1 marshalling returns the result as a one-byte bool.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool viewVolumeCheck(float x, float y, float z, float radius)
		{
			bool inside;
			if (obj)
			{
				inside = Module1.zalvabexGfx_GameView_viewVolumeCheck(obj.nativeView(), x, y, z, radius);
			}
			else
			{
				// With no handle the check reports false, the same result as a volume outside the
				// view.
				inside = false;
			}
			GC.KeepAlive(this);
			return inside;
		}

		/// <summary>
		/// A null sub is ignored completely, and the KeepAlive is skipped along with it.
		/// </summary>
		public unsafe void addSubGameView(GameView sub)
		{
			if (sub != null)
			{
				if (obj)
				{
					// The sub view's handle storage pointer (std.cy*) is passed as is, not the
					// native view reached through it.
					std.cy* subPtr = sub.obj.m_ptr;
					Module1.zalvabexGfx_GameView_addSubGameView(obj.nativeView(), subPtr);
				}
				GC.KeepAlive(this);
			}
		}

		public unsafe void enableAsSubGameView([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_enableAsSubGameView(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Defaults to a forced removal, which releases the sub's handle as well as detaching it.
		/// </summary>
		public void removeSubGameView(GameView sub)
		{
			removeSubGameView(sub, true);
		}

		/// <summary>
		/// With removeForce set, Module1.releaseGameViewHandle is called on the sub view's handle
		/// after detaching it, as destroy does, and the sub's wrapper is disposed, so its own destroy
		/// releases nothing.
		/// </summary>
		public unsafe void removeSubGameView(GameView sub, [MarshalAs(UnmanagedType.U1)] bool removeForce)
		{
			if (sub != null)
			{
				if (obj)
				{
					// The handle pointer is read before detaching, because a forced removal
					// disposes sub.obj afterwards.
					std.cy* subPtr = sub.obj.m_ptr;
					Module1.zalvabexGfx_GameView_removeSubGameView(obj.nativeView(), subPtr);
					if (removeForce)
					{
						Module1.releaseGameViewHandle(sub.obj.m_ptr);
						sub.obj.Dispose();
					}
				}
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Nothing happens unless both this view and src have handles; a null src is skipped before
		/// its handle is read.
		/// </summary>
		public unsafe void copyBaseRenderingEnviroment(GameView src)
		{
			if (obj && src != null && src.obj)
			{
				// Like getNativePtr, this dereferences the source handle storage to reach the
				// native view pointer expected by the copy.
				zalvabexGfx.GameView* srcPtr = *(zalvabexGfx.GameView**)src.obj.m_ptr;
				Module1.zalvabexGfx_GameView_copyBaseRenderingEnviroment(obj.nativeView(), srcPtr);
				GC.KeepAlive(this);
			}
		}

		public unsafe void enableDynamicResolution([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_enableDynamicResolution(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setShadowMapScale(float s)
		{
			if (obj)
			{
				context._setShadowMapScale = true;
				context._shadowMapScale = s;
				Module1.zalvabexGfx_GameView_setShadowMapScale(obj.nativeView(), s);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Recorded in context so restore can replay it.
		/// </summary>
		public unsafe void usetDeferredLighting([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				context._setUsetDeferredLighting = true;
				context._usetDeferredLighting = flg;
				Module1.zalvabexGfx_GameView_usetDeferredLighting(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// A one-way switch: no method here clears it, so from now on draw on this instance ignores
		/// s_checker.
		/// </summary>
		public void ignoreSuspendChecker()
		{
			m_ignoreSuspendChecker = true;
		}

		public unsafe void setHiddenStencilColor(float r, float g, float b, float a)
		{
			if (obj)
			{
				Module1.zalvabexGfx_GameView_setHiddenStencilColor(obj.nativeView(), r, g, b, a);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The static members below need no instance or handle and go straight to Module1 functions
		/// that take no view.
		/// </summary>
		public static void setMaximumResolution(int w, int h)
		{
			Module1.zalvabexGfx_GameView_setMaximumResolution(w, h);
		}

		public static void useAsyncCommandExec()
		{
			Module1.zalvabexGfx_GameView_useAsyncCommandExec();
		}

		public static void globalEnablePostFX([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			Module1.zalvabexGfx_GameView_globalEnablePostFX(flg);
		}

		public static void setPerformanceMeterDrawMode(int mode)
		{
			// The int is cast to the native DrawMode enum without any range check.
			Module1.evleZo_PerformanceMeter_setDrawMode((evleZo.PerformanceMeter.DrawMode)mode);
		}

		/// <summary>
		/// Replaces the one checker shared by all instances; passing null lets every draw run.
		/// </summary>
		public static void setDrawSuspendChecker(GameViewDrawSuspendChecker body)
		{
			s_checker = body;
		}

		/// <summary>
		/// Takes a snapshot only when none is pending, so a second save before restore keeps the
		/// first snapshot.
		/// </summary>
		public void save()
		{
			if (!_saved)
			{
				// copy overwrites contextSaved field by field from the live context.
				contextSaved.copy(context);
				_saved = true;
			}
		}

		/// <summary>
		/// Reapplies each saved setting whose flag is set by calling its normal setter. Each setter
		/// writes context again, so afterwards the live state matches the snapshot. For example,
		/// save with viewport (0, 0, 640, 480), then setViewport(10, 10, 320, 240), then restore,
		/// sends (0, 0, 640, 480) to the native view again.
		/// </summary>
		public void restore()
		{
			// Without a pending snapshot, restore does nothing.
			if (!_saved)
			{
				return;
			}
			if (contextSaved._setSpriteBatch)
			{
				// Each replay goes through the public setter, so it is skipped, and context is
				// left unchanged, when this view has no handle.
				setSpriteBatch(contextSaved._spriteBatch);
				contextSaved._setSpriteBatch = false;
			}
			if (contextSaved._setCamera)
			{
				setCamera(contextSaved._cameraProj, contextSaved._cameraView);
				contextSaved._setCamera = false;
			}
			if (contextSaved._setDLPosture)
			{
				setDirectionalLightPosture(contextSaved._directionalLightPosture);
				contextSaved._setDLPosture = false;
			}
			if (contextSaved._setDLColor)
			{
				setDirectionalLightColor(contextSaved._directionalLightColor);
				contextSaved._setDLColor = false;
			}
			if (contextSaved._setDLShadowColor)
			{
				setDirectionalLightShadowColor(contextSaved._directionalLightShadowColor);
				contextSaved._setDLShadowColor = true;
			}
			if (contextSaved._setDLShadowVM)
			{
				setDirectionalLightShadowVolumeMargin(contextSaved._directionalLightShadowVolumeMargin);
				contextSaved._setDLShadowVM = false;
			}
			if (contextSaved._setDLShadowBias)
			{
				setDirectionalLightShadowBias(contextSaved._directionalLightShadowBias);
				contextSaved._setDLShadowBias = false;
			}
			if (contextSaved._setDLShadowDistane)
			{
				setDirectionalLightShadowDistance(contextSaved._directionalLightShadowDistance);
				contextSaved._setDLShadowDistane = false;
			}
			if (contextSaved._setAmbientLight)
			{
				setAmbientLight(contextSaved._ambientLight);
				contextSaved._setAmbientLight = false;
			}
			if (contextSaved._setViewport)
			{
				setViewport(contextSaved._viewportX, contextSaved._viewportY, contextSaved._viewportWidth, contextSaved._viewportHeight);
				contextSaved._setViewport = false;
			}
			if (contextSaved._setViewportSize)
			{
				setViewportSize(contextSaved._viewportSizeWidth, contextSaved._viewportSizeHeight);
				contextSaved._setViewportSize = false;
			}
			if (contextSaved._setDisplayID)
			{
				setDisplayID(contextSaved._displayID);
				contextSaved._setDisplayID = false;
			}
			if (contextSaved._setBackGroundColor)
			{
				setBackGroundColor(contextSaved._backGroundColor);
				contextSaved._setBackGroundColor = false;
			}
			if (contextSaved._setBloom)
			{
				enableBloom(contextSaved._bloom);
				contextSaved._setBloom = false;
			}
			if (contextSaved._setBloomParam)
			{
				setBloomParam(contextSaved._bloomParamApply, contextSaved._bloomParamHilightThreshold);
				contextSaved._setBloomParam = false;
			}
			if (contextSaved._setAutoExposure)
			{
				enableAutoExposure(contextSaved._autoExposure);
				contextSaved._setAutoExposure = false;
			}
			if (contextSaved._setAutoExposureParam)
			{
				setAutoExposureParam(contextSaved._autoExposureParamTargetBrightness, contextSaved._autoExposureParamMinScale, contextSaved._autoExposureParamMaxScale);
				contextSaved._setAutoExposureParam = false;
			}
			if (contextSaved._setChromaticAbberation)
			{
				enableChromaticAbberation(contextSaved._chromaticAbberation);
				contextSaved._setChromaticAbberation = false;
			}
			if (contextSaved._setChromaticAbberationParam)
			{
				setChromaticAbberationParam(contextSaved._chromaticAbberationParmSize);
				contextSaved._setChromaticAbberationParam = false;
			}
			if (contextSaved._setDof)
			{
				enableDof(contextSaved._dof);
				contextSaved._setDof = false;
			}
			if (contextSaved._setDofParam)
			{
				setDofParam(contextSaved._dofParamSmoothStart, contextSaved._dofParamSmoothRange, contextSaved._dofParamRadius);
				contextSaved._setDofParam = false;
			}
			if (contextSaved._setFxaa)
			{
				enableFxaa(contextSaved._fxaa);
				contextSaved._setFxaa = false;
			}
			if (contextSaved._setReflectionMap)
			{
				setReflectionMap(contextSaved._reflectionMap);
				contextSaved._setReflectionMap = false;
			}
			if (contextSaved._setSkyBoxMaterial)
			{
				setSkyBoxMaterial(contextSaved._skyBoxMaterial);
				contextSaved._setSkyBoxMaterial = false;
			}
			if (contextSaved._setLutMap)
			{
				setLutMap(contextSaved._lutMap);
				contextSaved._setLutMap = false;
			}
			if (contextSaved._setFogColor)
			{
				setFogColor(contextSaved._fogColor);
				contextSaved._setFogColor = false;
			}
			if (contextSaved._setFogParam)
			{
				setFogParam(contextSaved._fogParamStart, contextSaved._fogParamDepthDensity, contextSaved._fogParamHeightFallOff);
				contextSaved._setFogParam = false;
			}
			if (contextSaved._setSSAOParam)
			{
				setSSAOParam(contextSaved._ssaoParamRadius, contextSaved._ssaoParamMinLimit, contextSaved._ssaoParamMaxLimit, contextSaved._ssaoParamShadowScle, contextSaved._ssaoParamSampleCount, contextSaved._ssaoParamContrast, contextSaved._ssaoParamColor);
				contextSaved._setSSAOParam = false;
			}
			if (contextSaved._setSSSSS)
			{
				enableSSSSS(contextSaved._SSSSS);
				contextSaved._setSSSSS = false;
			}
			if (contextSaved._setSSSSSParam)
			{
				setSSSSSParam(contextSaved._SSSSSParamRadius, contextSaved._SSSSSParamSampleCount, contextSaved._SSSSSParamApply);
				contextSaved._setSSSSSParam = false;
			}
			if (contextSaved._setShadowMapScale)
			{
				setShadowMapScale(contextSaved._shadowMapScale);
				contextSaved._setShadowMapScale = false;
			}
			if (contextSaved._setEnableVignette)
			{
				enableVignette(contextSaved._enableVignette);
				contextSaved._setEnableVignette = false;
			}
			if (contextSaved._setVignette)
			{
				setVignette(contextSaved._vignatte);
				contextSaved._setVignette = false;
			}
			if (contextSaved._setIBLIntensity)
			{
				setIBLIntensity(contextSaved._IBLIntensity);
				contextSaved._setIBLIntensity = false;
			}
			if (contextSaved._setReflectionIntensity)
			{
				setReflectionIntensity(contextSaved._reflectionIntensity);
				contextSaved._setReflectionIntensity = false;
			}
			if (contextSaved._setUsetDeferredLighting)
			{
				usetDeferredLighting(contextSaved._usetDeferredLighting);
				contextSaved._setUsetDeferredLighting = false;
			}
			// Clearing _saved lets the next save take a fresh snapshot.
			_saved = false;
		}

		/// <summary>
		/// Returns the recorded projection, or the identity matrix when no camera has been
		/// recorded.
		/// </summary>
		public Matrix4 getCameraProj()
		{
			if (context._setCamera)
			{
				return context._cameraProj;
			}
			return Matrix4.identity();
		}

		public Matrix4 getCameraView()
		{
			if (context._setCamera)
			{
				return context._cameraView;
			}
			return Matrix4.identity();
		}

		/// <summary>
		/// Cleanup happens only on the disposing path; with disposing false nothing is released.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				destroy();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after cleanup keeps any finalizer from running for an
			// object already released.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Static, so one checker governs drawing for every GameView.
		/// </summary>
		public static GameViewDrawSuspendChecker s_checker;

		public bool m_ignoreSuspendChecker;

		/// <summary>
		/// Left false by the constructor shown here, which only wraps a pointer it is given.
		/// </summary>
		public bool owning;

		/// <summary>
		/// The wrapped native handle; each instance method tests it before any native call.
		/// </summary>
		private GameViewHandle obj;

		private readonly GameView.settings context;

		/// <summary>
		/// True while a snapshot taken by save is waiting for restore.
		/// </summary>
		private bool _saved;

		private readonly GameView.settings contextSaved;

		/// <summary>
		/// Mirrors the view's configurable state as pairs: a _set flag that marks a value as
		/// recorded, and the value itself. restore replays a value only when its flag is set.
		/// </summary>
		private class settings
		{
			public settings()
			{
				this._setSpriteBatch = false;
				this._setCamera = false;
				this._setDLPosture = false;
				this._setDLColor = false;
				this._setDLShadowColor = false;
				this._setDLShadowVM = false;
				this._setDLShadowBias = false;
				this._setDLShadowDistane = false;
				this._setCascadeStep = false;
				this._setCascadeCount = false;
				// The cascade count starts at 4, while every other numeric field keeps the type
				// default of 0.
				this._cascadeCount = 4;
				this._setEnableCascadeViusalize = false;
				this._enableCascadeVisualize = false;
				this._setAmbientLight = false;
				this._setViewport = false;
				this._setViewportSize = false;
				this._setDisplayID = false;
				this._setBackGroundColor = false;
				this._setBloom = false;
				this._setBloomParam = false;
				this._setAutoExposure = false;
				this._setAutoExposureParam = false;
				this._setChromaticAbberation = false;
				this._setChromaticAbberationParam = false;
				this._setDof = false;
				this._setDofParam = false;
				this._setFxaa = false;
				this._setReflectionMap = false;
				this._setSkyBoxMaterial = false;
				this._setLutMap = false;
				this._setFogColor = false;
				this._setFogParam = false;
				this._setSSAOParam = false;
				this._setSSSSS = false;
				this._setSSSSSParam = false;
				this._setShadowMapScale = false;
				this._setEnableVignette = false;
				this._setVignette = false;
				this._setIBLIntensity = false;
				this._setBillboardLightModulation = false;
				this._setReflectionIntensity = false;
				this._setUsetDeferredLighting = false;
				this._setSharpen = false;
				this._sharpen = false;
				this._setSharpenParam = false;
			}

			/// <summary>
			/// Overwrites this object's fields from o; reference fields such as the sprite batch
			/// and the reflection texture are copied as references, so both objects point to the
			/// same instances.
			/// </summary>
			public void copy(GameView.settings o)
			{
				this._setSpriteBatch = o._setSpriteBatch;
				this._spriteBatch = o._spriteBatch;
				this._setCamera = o._setCamera;
				this._cameraProj = o._cameraProj;
				this._cameraView = o._cameraView;
				this._setDLPosture = o._setDLPosture;
				this._directionalLightPosture = o._directionalLightPosture;
				this._setDLColor = o._setDLColor;
				this._directionalLightColor = o._directionalLightColor;
				this._setDLShadowColor = o._setDLShadowColor;
				this._directionalLightShadowColor = o._directionalLightShadowColor;
				this._setDLShadowVM = o._setDLShadowVM;
				this._directionalLightShadowVolumeMargin = o._directionalLightShadowVolumeMargin;
				this._setDLShadowBias = o._setDLShadowBias;
				this._directionalLightShadowBias = o._directionalLightShadowBias;
				this._setDLShadowDistane = o._setDLShadowDistane;
				this._directionalLightShadowDistance = o._directionalLightShadowDistance;
				this._cascadeStep1 = o._cascadeStep1;
				this._cascadeStep2 = o._cascadeStep2;
				this._cascadeStep3 = o._cascadeStep3;
				this._cascadeCount = o._cascadeCount;
				this._enableCascadeVisualize = o._enableCascadeVisualize;
				this._setAmbientLight = o._setAmbientLight;
				this._ambientLight = o._ambientLight;
				this._setViewport = o._setViewport;
				this._viewportX = o._viewportX;
				this._viewportY = o._viewportY;
				this._viewportWidth = o._viewportWidth;
				this._viewportHeight = o._viewportHeight;
				this._setViewportSize = o._setViewportSize;
				this._viewportSizeWidth = o._viewportSizeWidth;
				this._viewportSizeHeight = o._viewportSizeHeight;
				this._setDisplayID = o._setDisplayID;
				this._displayID = o._displayID;
				this._setBackGroundColor = o._setBackGroundColor;
				this._backGroundColor = o._backGroundColor;
				this._setBloom = o._setBloom;
				this._bloom = o._bloom;
				this._setBloomParam = o._setBloomParam;
				this._bloomParamApply = o._bloomParamApply;
				this._bloomParamHilightThreshold = o._bloomParamHilightThreshold;
				this._setAutoExposure = o._setAutoExposure;
				this._autoExposure = o._autoExposure;
				this._setAutoExposureParam = o._setAutoExposureParam;
				this._autoExposureParamTargetBrightness = o._autoExposureParamTargetBrightness;
				this._autoExposureParamMinScale = o._autoExposureParamMinScale;
				this._autoExposureParamMaxScale = o._autoExposureParamMaxScale;
				this._setChromaticAbberation = o._setChromaticAbberation;
				this._chromaticAbberation = o._chromaticAbberation;
				this._setChromaticAbberationParam = o._setChromaticAbberationParam;
				this._chromaticAbberationParmSize = o._chromaticAbberationParmSize;
				this._setDof = o._setDof;
				this._dof = o._dof;
				this._setDofParam = o._setDofParam;
				this._dofParamSmoothStart = o._dofParamSmoothStart;
				this._dofParamSmoothRange = o._dofParamSmoothRange;
				this._dofParamRadius = o._dofParamRadius;
				this._setFxaa = o._setFxaa;
				this._fxaa = o._fxaa;
				this._setReflectionMap = o._setReflectionMap;
				this._reflectionMap = o._reflectionMap;
				this._setSkyBoxMaterial = o._setSkyBoxMaterial;
				this._skyBoxMaterial = o._skyBoxMaterial;
				this._setLutMap = o._setLutMap;
				this._lutMap = o._lutMap;
				this._setFogColor = o._setFogColor;
				this._fogColor = o._fogColor;
				this._setFogParam = o._setFogParam;
				this._fogParamStart = o._fogParamStart;
				this._fogParamDepthDensity = o._fogParamDepthDensity;
				this._fogParamHeightFallOff = o._fogParamHeightFallOff;
				this._setSSAOParam = o._setSSAOParam;
				this._ssaoParamRadius = o._ssaoParamRadius;
				this._ssaoParamMinLimit = o._ssaoParamMinLimit;
				this._ssaoParamMaxLimit = o._ssaoParamMaxLimit;
				this._ssaoParamShadowScle = o._ssaoParamShadowScle;
				this._ssaoParamSampleCount = o._ssaoParamSampleCount;
				this._ssaoParamContrast = o._ssaoParamContrast;
				this._ssaoParamColor = o._ssaoParamColor;
				this._setSSSSS = o._setSSSSS;
				this._SSSSS = o._SSSSS;
				this._setSSSSSParam = o._setSSSSSParam;
				this._SSSSSParamRadius = o._SSSSSParamRadius;
				this._SSSSSParamSampleCount = o._SSSSSParamSampleCount;
				this._SSSSSParamApply = o._SSSSSParamApply;
				this._setShadowMapScale = o._setShadowMapScale;
				this._shadowMapScale = o._shadowMapScale;
				this._setEnableVignette = o._setEnableVignette;
				this._enableVignette = o._enableVignette;
				this._setVignette = o._setVignette;
				this._vignatte = o._vignatte;
				this._setIBLIntensity = o._setIBLIntensity;
				this._IBLIntensity = o._IBLIntensity;
				this._setReflectionIntensity = o._setReflectionIntensity;
				this._reflectionIntensity = o._reflectionIntensity;
				this._setUsetDeferredLighting = o._setUsetDeferredLighting;
				this._usetDeferredLighting = o._usetDeferredLighting;
			}

			/// <summary>
			/// Set only when setSpriteBatch accepted a batch, including null.
			/// </summary>
			public bool _setSpriteBatch;

			public SpriteBatch _spriteBatch;

			public bool _setCamera;

			public Matrix4 _cameraProj;

			public Matrix4 _cameraView;

			public bool _setDLPosture;

			public Matrix4 _directionalLightPosture;

			public bool _setDLColor;

			public Color _directionalLightColor;

			public bool _setDLShadowColor;

			public Color _directionalLightShadowColor;

			public bool _setDLShadowVM;

			public float _directionalLightShadowVolumeMargin;

			public bool _setDLShadowBias;

			public float _directionalLightShadowBias;

			public bool _setDLShadowDistane;

			public float _directionalLightShadowDistance;

			public bool _setCascadeStep;

			public float _cascadeStep1;

			public float _cascadeStep2;

			public float _cascadeStep3;

			public bool _setCascadeCount;

			public int _cascadeCount;

			public bool _setEnableCascadeViusalize;

			public bool _enableCascadeVisualize;

			public bool _setAmbientLight;

			public Color _ambientLight;

			public bool _setViewport;

			public int _viewportX;

			public int _viewportY;

			public int _viewportWidth;

			public int _viewportHeight;

			public bool _setViewportSize;

			/// <summary>
			/// Also serves as the value returned by getViewportSize.
			/// </summary>
			public int _viewportSizeWidth;

			public int _viewportSizeHeight;

			public bool _setDisplayID;

			public uint _displayID;

			public bool _setBackGroundColor;

			public Color _backGroundColor;

			public bool _setBloom;

			public bool _bloom;

			public bool _setBloomParam;

			public float _bloomParamApply;

			public float _bloomParamHilightThreshold;

			public bool _setAutoExposure;

			public bool _autoExposure;

			public bool _setAutoExposureParam;

			public float _autoExposureParamTargetBrightness;

			public float _autoExposureParamMinScale;

			public float _autoExposureParamMaxScale;

			public bool _setChromaticAbberation;

			public bool _chromaticAbberation;

			public bool _setChromaticAbberationParam;

			public float _chromaticAbberationParmSize;

			public bool _setDof;

			public bool _dof;

			public bool _setDofParam;

			public float _dofParamSmoothStart;

			public float _dofParamSmoothRange;

			public float _dofParamRadius;

			public bool _setFxaa;

			public bool _fxaa;

			public bool _setReflectionMap;

			public Texture _reflectionMap;

			public bool _setSkyBoxMaterial;

			public Guid _skyBoxMaterial;

			public bool _setLutMap;

			/// <summary>
			/// Replayed through setLutMap during restore.
			/// </summary>
			public Guid _lutMap;

			public bool _setFogColor;

			public Color _fogColor;

			public bool _setFogParam;

			public float _fogParamStart;

			public float _fogParamDepthDensity;

			public float _fogParamHeightFallOff;

			public bool _setSSAOParam;

			public float _ssaoParamRadius;

			public float _ssaoParamMinLimit;

			public float _ssaoParamMaxLimit;

			public float _ssaoParamShadowScle;

			public int _ssaoParamSampleCount;

			public float _ssaoParamContrast;

			public Color _ssaoParamColor;

			public bool _setSSSSS;

			public bool _SSSSS;

			public bool _setSSSSSParam;

			public float _SSSSSParamRadius;

			public int _SSSSSParamSampleCount;

			public float _SSSSSParamApply;

			public bool _setShadowMapScale;

			public float _shadowMapScale;

			public bool _setEnableVignette;

			public bool _enableVignette;

			public bool _setVignette;

			public float _vignatte;

			public bool _setIBLIntensity;

			public float _IBLIntensity;

			public bool _setBillboardLightModulation;

			public float _billboardLightModulation;

			public bool _setReflectionIntensity;

			public float _reflectionIntensity;

			public bool _setUsetDeferredLighting;

			public bool _usetDeferredLighting;

			public bool _setSharpen;

			public bool _sharpen;

			public bool _setSharpenParam;

			public float _sharpenParamStrength;

			public float _sharpenParamDistance;
		}
	}
}

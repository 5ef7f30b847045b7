// Stand-in for the native engine (not the engine itself): game views. A view is shared through
// std.cy handles (its reference count is its GfxObject's) and keeps every value its setters are
// given, the camera that viewVolumeCheck tests spheres against, its sub views (holding a reference
// to each), its manipulator and how many frames it drew; nothing is drawn. A manipulator keeps its
// drag position, forced id, highlighted id, scale mode and visibility. A sprite batch keeps only its
// reference count. Engine-wide it keeps the main view, the maximum resolution, the async command
// and post effect switches, and the number of live views.
using System;
using System.Runtime.InteropServices;
using SharpValviNor;

namespace std
{
	/// <summary>
	/// The shared view handle: the view it points at (null when empty).
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cy
	{
		public zalvabexGfx.GameView* ptr;
	}
}

namespace zalvabexGfx
{
	/// <summary>
	/// How model bound spheres are drawn; the stand-in keeps the number it is given.
	/// </summary>
	public enum ModelBoundSphereDrawType
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct SpriteBatch
	{
		public GfxObject gfxObject;

		public static SpriteBatch* create()
		{
			return (SpriteBatch*)GfxObject.create((nuint)sizeof(SpriteBatch), null);
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Manipulator
	{
		public GfxObject gfxObject;

		public float x;

		public float y;

		public ushort forceId;

		public bool dragging;

		public int hilightId;

		public bool scalePerWidth;

		public bool visible;

		public static Manipulator* create()
		{
			Manipulator* m = (Manipulator*)GfxObject.create((nuint)sizeof(Manipulator), null);
			m->visible = true;
			return m;
		}
	}

	/// <summary>
	/// The base rendering environment: what copyBaseRenderingEnviroment copies from view to view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GameViewEnvironment
	{
		public Matrix4 directionalLightPosture;

		public SharpZalvabexGfx.Color directionalLightColor;

		public SharpZalvabexGfx.Color directionalLightShadowColor;

		public float directionalLightShadowVolumeMargin;

		public float directionalLightShadowBias;

		public float directionalLightShadowDistance;

		public bool cascadeVisualize;

		public SharpZalvabexGfx.Color ambientLight;

		public SharpZalvabexGfx.Color backGroundColor;

		public bool bloom;

		public float bloomApply;

		public float bloomHilightThreshold;

		public bool autoExposure;

		public float autoExposureTargetBrightness;

		public float autoExposureMinScale;

		public float autoExposureMaxScale;

		public bool chromaticAbberation;

		public float chromaticAbberationSize;

		public bool dof;

		public float dofSmoothStart;

		public float dofSmoothRange;

		public float dofRadius;

		public bool fxaa;

		public Texture* reflectionMap;

		public _GUID skyBoxMaterial;

		public _GUID lutMap;

		public SharpZalvabexGfx.Color fogColor;

		public float fogStart;

		public float fogDepthDensity;

		public float fogHeightFallOff;

		public float ssaoRadius;

		public float ssaoMinLimit;

		public float ssaoMaxLimit;

		public float ssaoShadowScale;

		public int ssaoSampleCount;

		public float ssaoContrast;

		public SharpZalvabexGfx.Color ssaoColor;

		public bool SSSSS;

		public float SSSSSRadius;

		public int SSSSSSampleCount;

		public float SSSSSApply;

		public bool vignetteEnabled;

		public float vignette;

		public float IBLIntensity;

		public float reflectionIntensity;

		public float billboardLightModulation;

		public bool distanceFadeEnable;

		public float distanceFadeStart;

		public float shadowMapScale;

		public bool deferredLighting;

		public SharpZalvabexGfx.Color hiddenStencilColor;
	}

	/// <summary>
	/// Every value the view's setters recorded; clearSettings drops them all (the camera goes back
	/// to identity).
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GameViewSettings
	{
		public Matrix4 cameraProj;

		public Matrix4 cameraView;

		public int viewportX;

		public int viewportY;

		public uint viewportWidth;

		public uint viewportHeight;

		public uint viewportSizeWidth;

		public uint viewportSizeHeight;

		public uint displayID;

		public SpriteBatch* spriteBatch;

		public bool use2DGizmo;

		public bool gizmo3DDrawEnabled;

		public ModelBoundSphereDrawType modelBoundSphereDrawType;

		public bool selectionDrawEnabled;

		public int physicsDebugDraw;

		public bool physicsDebugDrawContactPoints;

		public bool physicsDebugDrawConstraints;

		public bool physicsProcessEnabled;

		public bool dynamicResolution;

		public GameViewEnvironment env;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GameView
	{
		public GfxObject gfxObject;

		/// <summary>
		/// Made by addPhysics and read by getPhysics in the physics area; released with the view.
		/// </summary>
		public zalvabexPhysics.PhysicsBase* physics;

		/// <summary>
		/// Managed by the texture area; released with the view through releaseGameViewDrawHooks.
		/// </summary>
		public void* drawHooks;

		public GameViewDrawCommandBuffer* drawCommandBuffer;

		public Manipulator* manipulator;

		/// <summary>
		/// The sub views added to this view; the view holds a reference to each.
		/// </summary>
		public GameView** subViews;

		public int subViewCount;

		public int subViewCapacity;

		public bool asSubGameView;

		public uint framesDrawn;

		public uint framesPostDrawn;

		public uint swaps;

		public float timeScale;

		public GameViewSettings settings;

		public static GameView* create()
		{
			GameView* view = (GameView*)GfxObject.create((nuint)sizeof(GameView), &teardown);
			view->settings.cameraProj = Matrix4.identity();
			view->settings.cameraView = Matrix4.identity();
			GameViewSystem.instance()->liveViews++;
			return view;
		}

		private static void teardown(GfxObject* obj)
		{
			GameView* view = (GameView*)obj;
			Module1.releaseGameViewDrawHooks(view);
			for (int i = 0; i < view->subViewCount; i++)
			{
				Module1.zalvabexGfx_GfxObject_removeRef((GfxObject*)view->subViews[i]);
			}
			NativeMemory.Free(view->subViews);
			if (view->physics != null)
			{
				Module1.zalvabexGfx_GfxObject_removeRef((GfxObject*)view->physics);
			}
			if (view->manipulator != null)
			{
				Module1.zalvabexGfx_GfxObject_removeRef((GfxObject*)view->manipulator);
			}
			GameViewSystem* system = GameViewSystem.instance();
			if (system->mainGameView == view)
			{
				system->mainGameView = null;
			}
			system->liveViews--;
		}
	}

	/// <summary>
	/// The engine-wide view state.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GameViewSystem
	{
		public GameView* mainGameView;

		public int maximumWidth;

		public int maximumHeight;

		public bool asyncCommandExec;

		public bool postFXEnabled;

		public int liveViews;

		static readonly GameViewSystem* s_instance = (GameViewSystem*)NativeMemory.AllocZeroed((nuint)sizeof(GameViewSystem));

		public static GameViewSystem* instance()
		{
			return s_instance;
		}
	}
}

internal partial class Module1
{
	/// <summary>
	/// Copies the handle src into dst and counts a reference to the view.
	/// </summary>
	internal static unsafe void copyGameViewHandle(std.cy* dst, std.cy* src)
	{
		dst->ptr = src->ptr;
		if (dst->ptr != null)
		{
			zalvabexGfx_GfxObject_addRef((zalvabexGfx.GfxObject*)dst->ptr);
		}
	}

	/// <summary>
	/// Empties the handle, dropping its reference; the view goes with its last one.
	/// </summary>
	internal static unsafe void releaseGameViewHandle(std.cy* h)
	{
		zalvabexGfx.GameView* view = h->ptr;
		h->ptr = null;
		if (view != null)
		{
			zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)view);
		}
	}

	/// <summary>
	/// Counts the frame and calls the view's draw hooks.
	/// </summary>
	internal static unsafe void zalvabexGfx_GameView_draw(zalvabexGfx.GameView* view, bool swapbuffer, float timeScale)
	{
		view->framesDrawn++;
		view->timeScale = timeScale;
		if (swapbuffer)
		{
			view->swaps++;
		}
		callGameViewDrawHooks(view);
	}

	internal static unsafe void zalvabexGfx_GameView_postDraw(zalvabexGfx.GameView* view, bool swapbuffer)
	{
		view->framesPostDrawn++;
		if (swapbuffer)
		{
			view->swaps++;
		}
	}

	internal static unsafe void zalvabexGfx_GameView_enableCascadeVisualize(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.env.cascadeVisualize = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setViewport(zalvabexGfx.GameView* view, int x, int y, uint width, uint height)
	{
		view->settings.viewportX = x;
		view->settings.viewportY = y;
		view->settings.viewportWidth = width;
		view->settings.viewportHeight = height;
	}

	internal static unsafe void zalvabexGfx_GameView_setViewportSize(zalvabexGfx.GameView* view, uint width, uint height)
	{
		view->settings.viewportSizeWidth = width;
		view->settings.viewportSizeHeight = height;
	}

	internal static unsafe void zalvabexGfx_GameView_setDisplayID(zalvabexGfx.GameView* view, uint id)
	{
		view->settings.displayID = id;
	}

	internal static unsafe uint zalvabexGfx_GameView_getDisplayID(zalvabexGfx.GameView* view)
	{
		return view->settings.displayID;
	}

	internal static unsafe void zalvabexGfx_GameView_setSpriteBatch(zalvabexGfx.GameView* view, zalvabexGfx.SpriteBatch* batch)
	{
		view->settings.spriteBatch = batch;
	}

	internal static unsafe void zalvabexGfx_GameView_setFogParam(zalvabexGfx.GameView* view, float start, float depthDensity, float heightFallOff)
	{
		view->settings.env.fogStart = start;
		view->settings.env.fogDepthDensity = depthDensity;
		view->settings.env.fogHeightFallOff = heightFallOff;
	}

	/// <summary>
	/// Drops every recorded value; the camera goes back to identity.
	/// </summary>
	internal static unsafe void zalvabexGfx_GameView_clearSettings(zalvabexGfx.GameView* view)
	{
		view->settings = default(zalvabexGfx.GameViewSettings);
		view->settings.cameraProj = Matrix4.identity();
		view->settings.cameraView = Matrix4.identity();
	}

	internal static unsafe void zalvabexGfx_GameView_setReflectionMap(zalvabexGfx.GameView* view, zalvabexGfx.Texture* tex)
	{
		view->settings.env.reflectionMap = tex;
	}

	internal static unsafe void zalvabexGfx_GameView_setSkyBoxMaterial(zalvabexGfx.GameView* view, _GUID mtl)
	{
		view->settings.env.skyBoxMaterial = mtl;
	}

	internal static unsafe void zalvabexGfx_GameView_use2DGizmo(zalvabexGfx.GameView* view)
	{
		view->settings.use2DGizmo = true;
	}

	internal static unsafe void zalvabexGfx_GameView_setIBLIntensity(zalvabexGfx.GameView* view, float value)
	{
		view->settings.env.IBLIntensity = value;
	}

	internal static unsafe void zalvabexGfx_GameView_setReflectionIntensity(zalvabexGfx.GameView* view, float value)
	{
		view->settings.env.reflectionIntensity = value;
	}

	internal static unsafe void zalvabexGfx_GameView_setBillboardLightModulation(zalvabexGfx.GameView* view, float value)
	{
		view->settings.env.billboardLightModulation = value;
	}

	internal static unsafe void zalvabexGfx_GameView_setDistanceFadeEnable(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.env.distanceFadeEnable = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setDistanceFadeStart(zalvabexGfx.GameView* view, float v)
	{
		view->settings.env.distanceFadeStart = v;
	}

	/// <summary>
	/// Gives the view its manipulator, once.
	/// </summary>
	internal static unsafe void zalvabexGfx_GameView_addManipulator(zalvabexGfx.GameView* view)
	{
		if (view->manipulator == null)
		{
			view->manipulator = zalvabexGfx.Manipulator.create();
		}
	}

	internal static unsafe zalvabexGfx.Manipulator* zalvabexGfx_GameView_getManipulator(zalvabexGfx.GameView* view)
	{
		return view->manipulator;
	}

	internal static unsafe void zalvabexGfx_GameView_setMainGameView(zalvabexGfx.GameView* view)
	{
		zalvabexGfx.GameViewSystem.instance()->mainGameView = view;
	}

	internal static unsafe void zalvabexGfx_GameView_set3DGizmoDrawEnabled(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.gizmo3DDrawEnabled = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setModelBoundSphereDrawType(zalvabexGfx.GameView* view, zalvabexGfx.ModelBoundSphereDrawType type)
	{
		view->settings.modelBoundSphereDrawType = type;
	}

	internal static unsafe void zalvabexGfx_GameView_setSelectionDrawEnabled(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.selectionDrawEnabled = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setPhysicsDebugDrawEnabled(zalvabexGfx.GameView* view, int flag)
	{
		view->settings.physicsDebugDraw = flag;
	}

	internal static unsafe void zalvabexGfx_GameView_setPhysicsDebugDrawContactPoints(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.physicsDebugDrawContactPoints = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setPhysicsDebugDrawConstraints(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.physicsDebugDrawConstraints = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setPhysicsProcessEnabled(zalvabexGfx.GameView* view, bool flag)
	{
		view->settings.physicsProcessEnabled = flag;
	}

	/// <summary>
	/// Tests the sphere against the six planes of the recorded camera's frustum. Points are column
	/// vectors (clip = proj * view * p) and the clip volume is -w..w on every axis.
	/// </summary>
	internal static unsafe bool zalvabexGfx_GameView_viewVolumeCheck(zalvabexGfx.GameView* view, float x, float y, float z, float radius)
	{
		float* p = (float*)&view->settings.cameraProj;
		float* v = (float*)&view->settings.cameraView;
		float* m = stackalloc float[16];
		for (int r = 0; r < 4; r++)
		{
			for (int c = 0; c < 4; c++)
			{
				m[r * 4 + c] = p[r * 4] * v[c] + p[r * 4 + 1] * v[4 + c] + p[r * 4 + 2] * v[8 + c] + p[r * 4 + 3] * v[12 + c];
			}
		}
		for (int axis = 0; axis < 3; axis++)
		{
			for (int sign = -1; sign <= 1; sign += 2)
			{
				float a = m[12] + sign * m[axis * 4];
				float b = m[13] + sign * m[axis * 4 + 1];
				float c = m[14] + sign * m[axis * 4 + 2];
				float d = m[15] + sign * m[axis * 4 + 3];
				if (a * x + b * y + c * z + d < -radius * MathF.Sqrt(a * a + b * b + c * c))
				{
					return false;
				}
			}
		}
		return true;
	}

	/// <summary>
	/// The view keeps the sub and a reference to it.
	/// </summary>
	internal static unsafe void zalvabexGfx_GameView_addSubGameView(zalvabexGfx.GameView* view, std.cy* sub)
	{
		if (view->subViewCount == view->subViewCapacity)
		{
			view->subViewCapacity = view->subViewCapacity * 2 + 4;
			view->subViews = (zalvabexGfx.GameView**)NativeMemory.Realloc(view->subViews, (nuint)(view->subViewCapacity * sizeof(zalvabexGfx.GameView*)));
		}
		view->subViews[view->subViewCount++] = sub->ptr;
		zalvabexGfx_GfxObject_addRef((zalvabexGfx.GfxObject*)sub->ptr);
	}

	/// <summary>
	/// Takes the sub out of the list and drops the view's reference to it.
	/// </summary>
	internal static unsafe void zalvabexGfx_GameView_removeSubGameView(zalvabexGfx.GameView* view, std.cy* sub)
	{
		for (int i = 0; i < view->subViewCount; i++)
		{
			if (view->subViews[i] == sub->ptr)
			{
				view->subViews[i] = view->subViews[--view->subViewCount];
				zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)sub->ptr);
				return;
			}
		}
	}

	internal static unsafe void zalvabexGfx_GameView_enableAsSubGameView(zalvabexGfx.GameView* view, bool flg)
	{
		view->asSubGameView = flg;
	}

	/// <summary>
	/// Takes the source view's rendering environment.
	/// </summary>
	internal static unsafe void zalvabexGfx_GameView_copyBaseRenderingEnviroment(zalvabexGfx.GameView* view, zalvabexGfx.GameView* src)
	{
		view->settings.env = src->settings.env;
	}

	internal static unsafe void zalvabexGfx_GameView_enableDynamicResolution(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.dynamicResolution = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setShadowMapScale(zalvabexGfx.GameView* view, float s)
	{
		view->settings.env.shadowMapScale = s;
	}

	internal static unsafe void zalvabexGfx_GameView_usetDeferredLighting(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.env.deferredLighting = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setHiddenStencilColor(zalvabexGfx.GameView* view, float r, float g, float b, float a)
	{
		view->settings.env.hiddenStencilColor.r = r;
		view->settings.env.hiddenStencilColor.g = g;
		view->settings.env.hiddenStencilColor.b = b;
		view->settings.env.hiddenStencilColor.a = a;
	}

	internal static unsafe void zalvabexGfx_GameView_setMaximumResolution(int w, int h)
	{
		zalvabexGfx.GameViewSystem* system = zalvabexGfx.GameViewSystem.instance();
		system->maximumWidth = w;
		system->maximumHeight = h;
	}

	internal static unsafe void zalvabexGfx_GameView_useAsyncCommandExec()
	{
		zalvabexGfx.GameViewSystem.instance()->asyncCommandExec = true;
	}

	internal static unsafe void zalvabexGfx_GameView_globalEnablePostFX(bool flg)
	{
		zalvabexGfx.GameViewSystem.instance()->postFXEnabled = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setCamera(zalvabexGfx.GameView* view, Matrix4 proj, Matrix4 cameraView)
	{
		view->settings.cameraProj = proj;
		view->settings.cameraView = cameraView;
	}

	internal static unsafe void zalvabexGfx_GameView_setDirectionalLightPosture(zalvabexGfx.GameView* view, Matrix4 posture)
	{
		view->settings.env.directionalLightPosture = posture;
	}

	internal static unsafe void zalvabexGfx_GameView_setDirectionalLightColor(zalvabexGfx.GameView* view, SharpZalvabexGfx.Color color)
	{
		view->settings.env.directionalLightColor = color;
	}

	internal static unsafe void zalvabexGfx_GameView_setDirectionalLightShadowColor(zalvabexGfx.GameView* view, SharpZalvabexGfx.Color color)
	{
		view->settings.env.directionalLightShadowColor = color;
	}

	internal static unsafe void zalvabexGfx_GameView_setDirectionalLightShadowVolumeMargin(zalvabexGfx.GameView* view, float margin)
	{
		view->settings.env.directionalLightShadowVolumeMargin = margin;
	}

	internal static unsafe void zalvabexGfx_GameView_setDirectionalLightShadowBias(zalvabexGfx.GameView* view, float bias)
	{
		view->settings.env.directionalLightShadowBias = bias;
	}

	internal static unsafe void zalvabexGfx_GameView_setDirectionalLightShadowDistance(zalvabexGfx.GameView* view, float distance)
	{
		view->settings.env.directionalLightShadowDistance = distance;
	}

	internal static unsafe void zalvabexGfx_GameView_setAmbientLight(zalvabexGfx.GameView* view, SharpZalvabexGfx.Color color)
	{
		view->settings.env.ambientLight = color;
	}

	internal static unsafe void zalvabexGfx_GameView_setBackGroundColor(zalvabexGfx.GameView* view, SharpZalvabexGfx.Color color)
	{
		view->settings.env.backGroundColor = color;
	}

	internal static unsafe void zalvabexGfx_GameView_enableBloom(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.env.bloom = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setBloomParam(zalvabexGfx.GameView* view, float apply, float hilightThreshold)
	{
		view->settings.env.bloomApply = apply;
		view->settings.env.bloomHilightThreshold = hilightThreshold;
	}

	internal static unsafe void zalvabexGfx_GameView_enableAutoExposure(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.env.autoExposure = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setAutoExposureParam(zalvabexGfx.GameView* view, float targetBrightness, float minScale, float maxScale)
	{
		view->settings.env.autoExposureTargetBrightness = targetBrightness;
		view->settings.env.autoExposureMinScale = minScale;
		view->settings.env.autoExposureMaxScale = maxScale;
	}

	internal static unsafe void zalvabexGfx_GameView_enableChromaticAbberation(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.env.chromaticAbberation = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setChromaticAbberationParam(zalvabexGfx.GameView* view, float size)
	{
		view->settings.env.chromaticAbberationSize = size;
	}

	internal static unsafe void zalvabexGfx_GameView_enableDof(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.env.dof = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setDofParam(zalvabexGfx.GameView* view, float smoothStart, float smoothRange, float radius)
	{
		view->settings.env.dofSmoothStart = smoothStart;
		view->settings.env.dofSmoothRange = smoothRange;
		view->settings.env.dofRadius = radius;
	}

	internal static unsafe void zalvabexGfx_GameView_enableFxaa(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.env.fxaa = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setLutMap(zalvabexGfx.GameView* view, _GUID lut)
	{
		view->settings.env.lutMap = lut;
	}

	internal static unsafe void zalvabexGfx_GameView_setFogColor(zalvabexGfx.GameView* view, SharpZalvabexGfx.Color color)
	{
		view->settings.env.fogColor = color;
	}

	internal static unsafe void zalvabexGfx_GameView_setSSAOParam(zalvabexGfx.GameView* view, float radius, float minLimit, float maxLimit, float shadowScale, int sampleCount, float contrast, SharpZalvabexGfx.Color color)
	{
		view->settings.env.ssaoRadius = radius;
		view->settings.env.ssaoMinLimit = minLimit;
		view->settings.env.ssaoMaxLimit = maxLimit;
		view->settings.env.ssaoShadowScale = shadowScale;
		view->settings.env.ssaoSampleCount = sampleCount;
		view->settings.env.ssaoContrast = contrast;
		view->settings.env.ssaoColor = color;
	}

	internal static unsafe void zalvabexGfx_GameView_enableSSSSS(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.env.SSSSS = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setSSSSSParam(zalvabexGfx.GameView* view, float radius, int sampleCount, float apply)
	{
		view->settings.env.SSSSSRadius = radius;
		view->settings.env.SSSSSSampleCount = sampleCount;
		view->settings.env.SSSSSApply = apply;
	}

	internal static unsafe void zalvabexGfx_GameView_enableVignette(zalvabexGfx.GameView* view, bool flg)
	{
		view->settings.env.vignetteEnabled = flg;
	}

	internal static unsafe void zalvabexGfx_GameView_setVignette(zalvabexGfx.GameView* view, float value)
	{
		view->settings.env.vignette = value;
	}

	internal static unsafe void zalvabexGfx_Manipulator_begin(zalvabexGfx.Manipulator* m, float x, float y, ushort forceId)
	{
		m->x = x;
		m->y = y;
		m->forceId = forceId;
		m->dragging = true;
	}

	internal static unsafe void zalvabexGfx_Manipulator_end(zalvabexGfx.Manipulator* m)
	{
		m->dragging = false;
	}

	internal static unsafe void zalvabexGfx_Manipulator_hilight(zalvabexGfx.Manipulator* m, int pickupid)
	{
		m->hilightId = pickupid;
	}

	internal static unsafe void zalvabexGfx_Manipulator_setScalePerWidth(zalvabexGfx.Manipulator* m, bool up)
	{
		m->scalePerWidth = up;
	}

	internal static unsafe void zalvabexGfx_Manipulator_hide(zalvabexGfx.Manipulator* m)
	{
		m->visible = false;
	}

	internal static unsafe void zalvabexGfx_Manipulator_setVisibility(zalvabexGfx.Manipulator* m, bool visibility)
	{
		m->visible = visibility;
	}
}

namespace SharpZalvabexCore
{
	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// Makes a native view and returns the host's handle to it (one reference); the host drops
		/// it with releaseGameView.
		/// </summary>
		public static std.cy* createGameView()
		{
			std.cy* h = (std.cy*)NativeMemory.AllocZeroed((nuint)sizeof(std.cy));
			h->ptr = zalvabexGfx.GameView.create();
			return h;
		}

		public static void releaseGameView(std.cy* h)
		{
			Module1.releaseGameViewHandle(h);
			NativeMemory.Free(h);
		}

		/// <summary>
		/// How many native views exist.
		/// </summary>
		public static int gameViewCount()
		{
			return zalvabexGfx.GameViewSystem.instance()->liveViews;
		}
	}
}

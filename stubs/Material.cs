// Stand-in for the native engine (not the engine itself): materials. A material keeps its draw
// pass, cull type, the shader it holds a reference on, its UV scroll/step and emissive animation
// settings and its outline, shadow, sort, fade and decal settings; the common outline pair is
// process-wide. A material instance (88 bytes, made with new) holds a reference on its base
// material and advances its UV offsets, UV step frame and blink phase from the base material's
// enabled animations. A shader keeps nothing but its reference count; mtlInfo the name a model
// file gives a material. Nothing is drawn.
using System;
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	/// <summary>
	/// Shares its values with the managed SharpZalvabexGfx.CULLTYPE.
	/// </summary>
	public enum CULLTYPE
	{
		kCULL_NONE = (int)SharpZalvabexGfx.CULLTYPE.kCULL_NONE,
		kCULL_BACK = (int)SharpZalvabexGfx.CULLTYPE.kCULL_BACK,
		kCULL_FRONT = (int)SharpZalvabexGfx.CULLTYPE.kCULL_FRONT,
	}

	public enum BASEDRAWPASSTYPE
	{
		kDRAWPASS_OPAQUE,
		kDRAWPASS_TRANSLUCENT,
		kDRAWPASS_LAYER_BLEND,
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Shader
	{
		public GfxObject gfxObject;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mtlInfo
	{
		public sbyte* name;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Material
	{
		public GfxObject gfxObject;

		public Shader* shader;

		public BASEDRAWPASSTYPE drawPass;

		public CULLTYPE cullType;

		public int sortIndex;

		public float uScrollSpeed;

		public float vScrollSpeed;

		public uint uDiv;

		public uint vDiv;

		public float uvStepInterval;

		public uint uvStepFrameCount;

		public float emissiveBlinkSpeed;

		public float outlineWidth;

		public bool uScrollAnim;

		public bool vScrollAnim;

		public bool uvStepAnim;

		public bool emissiveBlink;

		public bool emissiveLinkBuildingLight;

		public bool castShadow;

		public bool drawOutline;

		public bool overrideOutline;

		public bool distanceFade;

		public bool receiveDecal;

		public static bool commonDrawOutline;

		public static float commonOutlineWidth;

		/// <summary>
		/// Makes a material with one reference, holding a new shader of its own.
		/// </summary>
		public static Material* create(BASEDRAWPASSTYPE pass, CULLTYPE cull)
		{
			Material* mtl = (Material*)GfxObject.create((nuint)sizeof(Material), &teardown);
			mtl->drawPass = pass;
			mtl->cullType = cull;
			mtl->shader = (Shader*)GfxObject.create((nuint)sizeof(Shader), null);
			return mtl;
		}

		private static void teardown(GfxObject* obj)
		{
			Material* mtl = (Material*)obj;
			if (mtl->shader != null)
			{
				Module1.zalvabexGfx_GfxObject_removeRef((GfxObject*)mtl->shader);
				mtl->shader = null;
			}
		}
	}

	/// <summary>
	/// Fits the 88 bytes the wrapper allocates for it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	public unsafe struct MaterialInstance
	{
		public Material* baseMaterial;

		public float uOffset;

		public float vOffset;

		public uint uvStepFrame;

		public float uvStepTime;

		public float blinkPhase;
	}
}

internal partial class Module1
{
	internal static unsafe zalvabexGfx.Shader* zalvabexGfx_Material_getShader(zalvabexGfx.Material* mtl)
	{
		return mtl->shader;
	}

	internal static unsafe float zalvabexGfx_Material_getUScrollSpeed(zalvabexGfx.Material* mtl)
	{
		return mtl->uScrollSpeed;
	}

	internal static unsafe float zalvabexGfx_Material_getVScrollSpeed(zalvabexGfx.Material* mtl)
	{
		return mtl->vScrollSpeed;
	}

	internal static unsafe void zalvabexGfx_Material_setUScrollSpeed(zalvabexGfx.Material* mtl, float v)
	{
		mtl->uScrollSpeed = v;
	}

	internal static unsafe void zalvabexGfx_Material_setVScrollSpeed(zalvabexGfx.Material* mtl, float v)
	{
		mtl->vScrollSpeed = v;
	}

	internal static unsafe uint zalvabexGfx_Material_getUDiv(zalvabexGfx.Material* mtl)
	{
		return mtl->uDiv;
	}

	internal static unsafe uint zalvabexGfx_Material_getVDiv(zalvabexGfx.Material* mtl)
	{
		return mtl->vDiv;
	}

	internal static unsafe void zalvabexGfx_Material_setUDiv(zalvabexGfx.Material* mtl, uint v)
	{
		mtl->uDiv = v;
	}

	internal static unsafe void zalvabexGfx_Material_setVDiv(zalvabexGfx.Material* mtl, uint v)
	{
		mtl->vDiv = v;
	}

	internal static unsafe float zalvabexGfx_Material_getUVStepInterval(zalvabexGfx.Material* mtl)
	{
		return mtl->uvStepInterval;
	}

	internal static unsafe void zalvabexGfx_Material_setUVStepInterval(zalvabexGfx.Material* mtl, float v)
	{
		mtl->uvStepInterval = v;
	}

	internal static unsafe uint zalvabexGfx_Material_getUVStepFrameCount(zalvabexGfx.Material* mtl)
	{
		return mtl->uvStepFrameCount;
	}

	internal static unsafe void zalvabexGfx_Material_setUVStepFrameCount(zalvabexGfx.Material* mtl, uint v)
	{
		mtl->uvStepFrameCount = v;
	}

	internal static unsafe void zalvabexGfx_Material_enableUScrollAnim(zalvabexGfx.Material* mtl, bool flg)
	{
		mtl->uScrollAnim = flg;
	}

	internal static unsafe void zalvabexGfx_Material_enableVScrollAnim(zalvabexGfx.Material* mtl, bool flg)
	{
		mtl->vScrollAnim = flg;
	}

	internal static unsafe void zalvabexGfx_Material_enableUVStepAnim(zalvabexGfx.Material* mtl, bool flg)
	{
		mtl->uvStepAnim = flg;
	}

	internal static unsafe bool zalvabexGfx_Material_isEnableUScrollAnim(zalvabexGfx.Material* mtl)
	{
		return mtl->uScrollAnim;
	}

	internal static unsafe bool zalvabexGfx_Material_isEnableVScrollAnim(zalvabexGfx.Material* mtl)
	{
		return mtl->vScrollAnim;
	}

	internal static unsafe bool zalvabexGfx_Material_isEnableUVStepAnim(zalvabexGfx.Material* mtl)
	{
		return mtl->uvStepAnim;
	}

	internal static unsafe void zalvabexGfx_Material_enableEmissiveBlink(zalvabexGfx.Material* mtl, bool flg)
	{
		mtl->emissiveBlink = flg;
	}

	internal static unsafe bool zalvabexGfx_Material_isEnableEmissiveBlink(zalvabexGfx.Material* mtl)
	{
		return mtl->emissiveBlink;
	}

	internal static unsafe void zalvabexGfx_Material_setEmissiveBlinkSpeed(zalvabexGfx.Material* mtl, float v)
	{
		mtl->emissiveBlinkSpeed = v;
	}

	internal static unsafe float zalvabexGfx_Material_getEmissiveBlinkSpeed(zalvabexGfx.Material* mtl)
	{
		return mtl->emissiveBlinkSpeed;
	}

	internal static unsafe void zalvabexGfx_Material_enableEmissiveLinkBuildingLight(zalvabexGfx.Material* mtl, bool flg)
	{
		mtl->emissiveLinkBuildingLight = flg;
	}

	internal static unsafe bool zalvabexGfx_Material_isEmissiveLinkBuildingLight(zalvabexGfx.Material* mtl)
	{
		return mtl->emissiveLinkBuildingLight;
	}

	internal static unsafe void zalvabexGfx_Material_setCastShadow(zalvabexGfx.Material* mtl, bool flg)
	{
		mtl->castShadow = flg;
	}

	internal static unsafe bool zalvabexGfx_Material_getCastShadow(zalvabexGfx.Material* mtl)
	{
		return mtl->castShadow;
	}

	/// <summary>
	/// Only a material on the opaque pass writes depth, so only it may cast a shadow.
	/// </summary>
	internal static unsafe bool zalvabexGfx_Material_isEnableSetCastShadow(zalvabexGfx.Material* mtl)
	{
		return mtl->drawPass == zalvabexGfx.BASEDRAWPASSTYPE.kDRAWPASS_OPAQUE;
	}

	internal static unsafe zalvabexGfx.BASEDRAWPASSTYPE zalvabexGfx_Material_getDrawPass(zalvabexGfx.Material* mtl)
	{
		return mtl->drawPass;
	}

	internal static unsafe int zalvabexGfx_Material_getSortIndex(zalvabexGfx.Material* mtl)
	{
		return mtl->sortIndex;
	}

	internal static unsafe void zalvabexGfx_Material_setSortIndex(zalvabexGfx.Material* mtl, int v)
	{
		mtl->sortIndex = v;
	}

	internal static unsafe zalvabexGfx.CULLTYPE* zalvabexGfx_Material_getCullType(zalvabexGfx.Material* mtl)
	{
		return &mtl->cullType;
	}

	internal static unsafe void zalvabexGfx_Material_setDrawOutline(zalvabexGfx.Material* mtl, bool flg)
	{
		mtl->drawOutline = flg;
	}

	internal static unsafe bool zalvabexGfx_Material_isDrawOutline(zalvabexGfx.Material* mtl)
	{
		return mtl->drawOutline;
	}

	internal static unsafe void zalvabexGfx_Material_setOutlineWidth(zalvabexGfx.Material* mtl, float w)
	{
		mtl->outlineWidth = w;
	}

	internal static unsafe float zalvabexGfx_Material_getOutlineWidth(zalvabexGfx.Material* mtl)
	{
		return mtl->outlineWidth;
	}

	internal static unsafe void zalvabexGfx_Material_setOverrideOutlineSetting(zalvabexGfx.Material* mtl, bool flg)
	{
		mtl->overrideOutline = flg;
	}

	internal static unsafe bool zalvabexGfx_Material_getOverrideOutlineSetting(zalvabexGfx.Material* mtl)
	{
		return mtl->overrideOutline;
	}

	internal static unsafe void zalvabexGfx_Material_setDistanceFadeEnable(zalvabexGfx.Material* mtl, bool flg)
	{
		mtl->distanceFade = flg;
	}

	internal static unsafe bool zalvabexGfx_Material_getDistanceFadeEnable(zalvabexGfx.Material* mtl)
	{
		return mtl->distanceFade;
	}

	internal static unsafe void zalvabexGfx_Material_setReceiveDecal(zalvabexGfx.Material* mtl, bool flg)
	{
		mtl->receiveDecal = flg;
	}

	internal static unsafe bool zalvabexGfx_Material_getReceiveDecal(zalvabexGfx.Material* mtl)
	{
		return mtl->receiveDecal;
	}

	internal static bool zalvabexGfx_Material_getCommonDrawOutlineEnable()
	{
		return zalvabexGfx.Material.commonDrawOutline;
	}

	internal static void zalvabexGfx_Material_setCommonDrawOutlineEnable(bool flg)
	{
		zalvabexGfx.Material.commonDrawOutline = flg;
	}

	internal static float zalvabexGfx_Material_getCommonOutlineWidth()
	{
		return zalvabexGfx.Material.commonOutlineWidth;
	}

	internal static void zalvabexGfx_Material_setCommonOutlineWidth(float w)
	{
		zalvabexGfx.Material.commonOutlineWidth = w;
	}

	/// <summary>
	/// operator new of the material instance: a zeroed block of size bytes.
	/// </summary>
	internal static unsafe void* zalvabexGfx_MaterialInstance_new(ulong size)
	{
		return NativeMemory.AllocZeroed((nuint)size);
	}

	internal static unsafe zalvabexGfx.MaterialInstance* zalvabexGfx_MaterialInstance_MaterialInstance(zalvabexGfx.MaterialInstance* mi, zalvabexGfx.Material* mtl)
	{
		mi->baseMaterial = mtl;
		zalvabexGfx_GfxObject_addRef((zalvabexGfx.GfxObject*)mtl);
		return mi;
	}

	/// <summary>
	/// Drops the reference on the base material.
	/// </summary>
	internal static unsafe void zalvabexGfx_MaterialInstance_release(zalvabexGfx.MaterialInstance* mi)
	{
		if (mi->baseMaterial != null)
		{
			zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)mi->baseMaterial);
			mi->baseMaterial = null;
		}
	}

	internal static unsafe void zalvabexGfx_MaterialInstance_delete(void* mi)
	{
		NativeMemory.Free(mi);
	}

	internal static unsafe zalvabexGfx.Material* zalvabexGfx_MaterialInstance_getBaseMaterial(zalvabexGfx.MaterialInstance* mi)
	{
		return mi->baseMaterial;
	}

	/// <summary>
	/// Scroll offsets and the blink phase advance by speed times delta and wrap into [0, 1); the
	/// step frame advances once per elapsed interval and wraps at the frame count.
	/// </summary>
	internal static unsafe void zalvabexGfx_MaterialInstance_updateAnimation(zalvabexGfx.MaterialInstance* mi, float delta)
	{
		zalvabexGfx.Material* mtl = mi->baseMaterial;
		if (mtl == null)
		{
			return;
		}
		if (mtl->uScrollAnim)
		{
			mi->uOffset = wrapUnit(mi->uOffset + mtl->uScrollSpeed * delta);
		}
		if (mtl->vScrollAnim)
		{
			mi->vOffset = wrapUnit(mi->vOffset + mtl->vScrollSpeed * delta);
		}
		if (mtl->uvStepAnim && mtl->uvStepInterval > 0 && mtl->uvStepFrameCount > 0)
		{
			mi->uvStepTime += delta;
			while (mi->uvStepTime >= mtl->uvStepInterval)
			{
				mi->uvStepTime -= mtl->uvStepInterval;
				mi->uvStepFrame = (mi->uvStepFrame + 1) % mtl->uvStepFrameCount;
			}
		}
		if (mtl->emissiveBlink)
		{
			mi->blinkPhase = wrapUnit(mi->blinkPhase + mtl->emissiveBlinkSpeed * delta);
		}
	}

	private static float wrapUnit(float v)
	{
		return v - MathF.Floor(v);
	}
}

namespace SharpZalvabexCore
{
	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// A material as loaded data gives it: its draw pass, cull type and a shader of its own. The
		/// host holds the one reference it starts with.
		/// </summary>
		public static zalvabexGfx.Material* createMaterial(zalvabexGfx.BASEDRAWPASSTYPE pass, zalvabexGfx.CULLTYPE cull)
		{
			return zalvabexGfx.Material.create(pass, cull);
		}
	}
}

/*
 * Wraps a reference-counted native material. The constructor adds one reference and
 * internalDispose removes it, so each wrapper holds one reference for its lifetime. addRef and
 * removeRef let callers change the count by hand. Most members pass obj straight to native and
 * then call GC.KeepAlive. The sort-index, outline, distance-fade and decal members guard against a
 * null obj and fall back to 0 or false. The static members read and write outline settings that
 * are not tied to any one instance.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using System.Runtime.InteropServices;

using SharpEvleZo;

namespace SharpZalvabexGfx {
unsafe
public class Material : IDisposable {
	public bool owning;
	public zalvabexGfx.Material* obj;

	public Material(zalvabexGfx.Material* mtl) {
		owning=true;
		obj=null;
		obj=mtl;
		// Takes the reference that internalDispose later removes. Wrapping the same pointer in two
		// Material objects takes two references, one per wrapper.
		Module1.zalvabexGfx_GfxObject_addRef((zalvabexGfx.GfxObject*)mtl);
		owning=false;
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Drops the reference taken in the constructor once and clears obj, so disposing twice
	/// removes one reference.
	/// </summary>
	private void internalDispose() {

		if(obj!=null) {
			Module1.zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)obj);
			obj=null;
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Builds a new Shader wrapper on every call around whatever pointer the native getter returns.
	/// </summary>
	public Shader getShader() {
		Shader shader=new Shader(Module1.zalvabexGfx_Material_getShader(obj));
		GC.KeepAlive(this);
		return shader;
	}

	/// <summary>
	/// Fixed at 10 in managed code; no native call is made.
	/// </summary>
	public static int getMaterialTextureNumMax() {
		return 10;
	}

	/// <summary>
	/// This getter and every member down to getCastShadow pass obj to native without a null check,
	/// so none of them may run after Dispose has cleared obj.
	/// </summary>
	public float getUScrollSpeed() {
		float speed=Module1.zalvabexGfx_Material_getUScrollSpeed(obj);
		GC.KeepAlive(this);
		return speed;
	}
	public float getVScrollSpeed() {
		float speed=Module1.zalvabexGfx_Material_getVScrollSpeed(obj);
		GC.KeepAlive(this);
		return speed;
	}
	public void setUScrollSpeed(float v) {
		Module1.zalvabexGfx_Material_setUScrollSpeed(obj,v);
		GC.KeepAlive(this);
	}
	public void setVScrollSpeed(float v) {
		Module1.zalvabexGfx_Material_setVScrollSpeed(obj,v);
		GC.KeepAlive(this);
	}
	/// <summary>
	/// The U and V division counts are unsigned and pass through unchanged in both directions.
	/// </summary>
	public uint getUDiv() {
		uint v=Module1.zalvabexGfx_Material_getUDiv(obj);
		GC.KeepAlive(this);
		return v;
	}
	public uint getVDiv() {
		uint v=Module1.zalvabexGfx_Material_getVDiv(obj);
		GC.KeepAlive(this);
		return v;
	}
	public void setUDiv(uint v) {
		Module1.zalvabexGfx_Material_setUDiv(obj,v);
		GC.KeepAlive(this);
	}
	public void setVDiv(uint v) {
		Module1.zalvabexGfx_Material_setVDiv(obj,v);
		GC.KeepAlive(this);
	}
	/// <summary>
	/// The step interval is a float and the frame count below is an unsigned integer; both are
	/// forwarded as given.
	/// </summary>
	public float getUVStepInterval() {
		float v=Module1.zalvabexGfx_Material_getUVStepInterval(obj);
		GC.KeepAlive(this);
		return v;
	}
	public void setUVStepInterval(float v) {
		Module1.zalvabexGfx_Material_setUVStepInterval(obj,v);
		GC.KeepAlive(this);
	}
	public uint getUVStepFrameCount() {
		uint v=Module1.zalvabexGfx_Material_getUVStepFrameCount(obj);
		GC.KeepAlive(this);
		return v;
	}
	public void setUVStepFrameCount(uint v) {
		Module1.zalvabexGfx_Material_setUVStepFrameCount(obj,v);
		GC.KeepAlive(this);
	}

	public void enableUScrollAnim(bool flg) {
		Module1.zalvabexGfx_Material_enableUScrollAnim(obj,flg);
		GC.KeepAlive(this);
	}

	public void enableVScrollAnim(bool flg) {
		Module1.zalvabexGfx_Material_enableVScrollAnim(obj,flg);
		GC.KeepAlive(this);
	}

	public void enableUVStepAnim(bool flg) {
		Module1.zalvabexGfx_Material_enableUVStepAnim(obj,flg);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// MarshalAs U1 marks the bool return as one byte when this method is called through interop.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public bool isEnableUScrollAnim() {
		bool res=Module1.zalvabexGfx_Material_isEnableUScrollAnim(obj);
		GC.KeepAlive(this);
		return res;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool isEnableVScrollAnim() {
		bool res=Module1.zalvabexGfx_Material_isEnableVScrollAnim(obj);
		GC.KeepAlive(this);
		return res;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool isEnableUVStepAnim() {
		bool res=Module1.zalvabexGfx_Material_isEnableUVStepAnim(obj);
		GC.KeepAlive(this);
		return res;
	}

	public void enableEmissiveBlink(bool flg) {
		Module1.zalvabexGfx_Material_enableEmissiveBlink(obj,flg);
		GC.KeepAlive(this);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool isEnableEmissiveBlink() {
		bool res=Module1.zalvabexGfx_Material_isEnableEmissiveBlink(obj);
		GC.KeepAlive(this);
		return res;
	}

	public void setEmissiveBlinkSpeed(float v) {
		Module1.zalvabexGfx_Material_setEmissiveBlinkSpeed(obj,v);
		GC.KeepAlive(this);
	}

	public float getEmissiveBlinkSpeed() {
		float v=Module1.zalvabexGfx_Material_getEmissiveBlinkSpeed(obj);
		GC.KeepAlive(this);
		return v;
	}

	public void enableEmissiveLinkBuildingLight(bool flg) {
		Module1.zalvabexGfx_Material_enableEmissiveLinkBuildingLight(obj,flg);
		GC.KeepAlive(this);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool isEmissiveLinkBuildingLight() {
		bool res=Module1.zalvabexGfx_Material_isEmissiveLinkBuildingLight(obj);
		GC.KeepAlive(this);
		return res;
	}

	public void setCastShadow(bool flg) {
		Module1.zalvabexGfx_Material_setCastShadow(obj,flg);
		GC.KeepAlive(this);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool getCastShadow() {
		bool v=Module1.zalvabexGfx_Material_getCastShadow(obj);
		GC.KeepAlive(this);
		return v;
	}

	/// <summary>
	/// Returns true only when the draw pass is the layer-blend pass; a material in any other pass
	/// gives false. A null obj returns false at once, before GC.KeepAlive.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public bool isEnableSetSortIndex() {
		zalvabexGfx.Material* ptr=obj;
		if(ptr==null)return false;

		bool r=(Module1.zalvabexGfx_Material_getDrawPass(ptr)==zalvabexGfx.BASEDRAWPASSTYPE.kDRAWPASS_LAYER_BLEND);
		GC.KeepAlive(this);
		return r;
	}
	/// <summary>
	/// A null obj yields 0 with no native call.
	/// </summary>
	public int getSortIndex() {
		zalvabexGfx.Material* ptr=obj;
		int r;
		if(ptr!=null) {
			r=Module1.zalvabexGfx_Material_getSortIndex(ptr);
		} else {
			r=0;
		}
		GC.KeepAlive(this);
		return r;
	}

	/// <summary>
	/// Does not consult isEnableSetSortIndex; the value is forwarded whatever the draw pass.
	/// </summary>
	public void setSortIndex(int val) {
		zalvabexGfx.Material* ptr=obj;
		if(ptr!=null) {
			Module1.zalvabexGfx_Material_setSortIndex(ptr,val);
		}
		GC.KeepAlive(this);
	}

	public CULLTYPE getCullType() {
		zalvabexGfx.Material* ptr=obj;

		// Copies the CULLTYPE out of the pointer returned by native, so the result does not change
		// if the native value changes later. obj is not checked here.
		CULLTYPE r=*((CULLTYPE*)Module1.zalvabexGfx_Material_getCullType(ptr));

		GC.KeepAlive(this);
		return r;
	}

	public void setDrawOutlineEnable(bool flg) {
		zalvabexGfx.Material* ptr=obj;
		if(ptr!=null) {
			Module1.zalvabexGfx_Material_setDrawOutline(ptr,flg);
		}
		GC.KeepAlive(this);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool getDrawOutlineEnable() {
		zalvabexGfx.Material* ptr=obj;
		if(ptr!=null) {
			bool r=Module1.zalvabexGfx_Material_isDrawOutline(ptr);
			GC.KeepAlive(this);
			return r;
		}
		GC.KeepAlive(this);
		return false;
	}

	public void setOutlineWidth(float w) {
		zalvabexGfx.Material* ptr=obj;
		if(ptr!=null) {
			Module1.zalvabexGfx_Material_setOutlineWidth(ptr,w);
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// A null obj gives 0.
	/// </summary>
	public float getOutlineWidth() {
		zalvabexGfx.Material* ptr=obj;
		if(ptr!=null) {
			float r=Module1.zalvabexGfx_Material_getOutlineWidth(ptr);
			GC.KeepAlive(this);
			return r;
		}
		GC.KeepAlive(this);
		return 0;
	}

	public void setOverrideOutlineSetting(bool flg) {
		zalvabexGfx.Material* ptr=obj;
		if(ptr!=null) {
			Module1.zalvabexGfx_Material_setOverrideOutlineSetting(ptr,flg);
		}
		GC.KeepAlive(this);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool getOverrideOutlineSetting() {
		zalvabexGfx.Material* ptr=obj;
		if(ptr!=null) {
			bool r=Module1.zalvabexGfx_Material_getOverrideOutlineSetting(ptr);
			GC.KeepAlive(this);
			return r;
		}
		GC.KeepAlive(this);
		return false;
	}

	public void setDistanceFadeEnable(bool flg) {
		zalvabexGfx.Material* ptr=obj;
		if(ptr!=null) {
			Module1.zalvabexGfx_Material_setDistanceFadeEnable(ptr,flg);
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// A null obj gives false, and GC.KeepAlive runs on both branches before the single return.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public bool getDistanceFadeEnable() {
		zalvabexGfx.Material* ptr=obj;
		bool r;
		if(ptr!=null) {
			r=Module1.zalvabexGfx_Material_getDistanceFadeEnable(ptr);
		} else {
			r=false;
		}
		GC.KeepAlive(this);
		return r;
	}
	public void setReceiveDecal(bool flg) {
		zalvabexGfx.Material* ptr=obj;
		if(ptr!=null) {
			Module1.zalvabexGfx_Material_setReceiveDecal(ptr,flg);
		}
		GC.KeepAlive(this);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool getReceiveDecal() {
		zalvabexGfx.Material* ptr=obj;
		bool r;
		if(ptr!=null) {
			r=Module1.zalvabexGfx_Material_getReceiveDecal(ptr);
		} else {
			r=false;
		}
		GC.KeepAlive(this);
		return r;
	}

	/// <summary>
	/// Static members that read and write the outline enable flag and width through native calls
	/// with no instance pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool getCommonDrawOutlineEnable() {
		return Module1.zalvabexGfx_Material_getCommonDrawOutlineEnable();
	}
	public static void setCommonDrawOutlineEnable(bool flg) {
		Module1.zalvabexGfx_Material_setCommonDrawOutlineEnable(flg);
	}

	public static float getCommonOutlineWidth() {
		return Module1.zalvabexGfx_Material_getCommonOutlineWidth();
	}
	public static void setCommonOutlineWidth(float w) {
		Module1.zalvabexGfx_Material_setCommonOutlineWidth(w);
	}

	/// <summary>
	/// Unlike isEnableSetSortIndex, this passes obj to native without a null guard.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public bool isEnableSetCastShadow() {
		bool res=Module1.zalvabexGfx_Material_isEnableSetCastShadow(obj);
		GC.KeepAlive(this);
		return res;
	}

	public void addRef() {
		Module1.zalvabexGfx_GfxObject_addRef((zalvabexGfx.GfxObject*)obj);
		GC.KeepAlive(this);
	}
	/// <summary>
	/// Does not clear obj, so a later Dispose still removes the reference taken in the constructor.
	/// </summary>
	public void removeRef() {

		Module1.zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)obj);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Native references are dropped only on the explicit path; this class declares no finalizer.
	/// </summary>
	protected virtual void Dispose(bool disposing) {
		if(disposing) {
			internalDispose();
		}
	}
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}
};
}

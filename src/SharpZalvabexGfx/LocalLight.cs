/*
 * Wraps a native local light, which is a reference-counted graphics object, so Dispose removes a
 * reference instead of deleting. Each setter forwards its arguments only when obj is non-null and
 * then calls GC.KeepAlive to keep the wrapper alive during the native call. getPhysicsObject
 * reinterprets the same pointer as a physics object, so both wrappers address one native object.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;

using SharpEvleZo;
using SharpValviNor;
using SharpZalvabexPhysics;

namespace SharpZalvabexGfx {
unsafe
public class LocalLight : IDisposable {
	public zalvabexGfx.LocalLight* obj;

	private void internalDispose() {

		zalvabexGfx.LocalLight* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)_tmp);
obj=null;
		}
		GC.KeepAlive(this);
	}

	public void setType(bool isPoint) {
		zalvabexGfx.LocalLight* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_LocalLight_setType(_tmp,isPoint);

		}
		GC.KeepAlive(this);
	}
	/// <summary>
	/// Colour is given as three byte channels, each 0 to 255, and passed unchanged.
	/// </summary>
	public void setColor(byte r,byte g,byte b) {
		zalvabexGfx.LocalLight* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_LocalLight_setColor(_tmp,r,g,b);

		}
		GC.KeepAlive(this);
	}
	public void setIntensity(float i) {
		zalvabexGfx.LocalLight* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_LocalLight_setIntensity(_tmp,i);

		}
		GC.KeepAlive(this);
	}
	/// <summary>
	/// Both angles are forwarded as given; nothing here checks their order.
	/// </summary>
	public void setAngle(float inner,float outer) {
		zalvabexGfx.LocalLight* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_LocalLight_setAngle(_tmp,inner,outer);

		}
		GC.KeepAlive(this);
	}
	public void setRadius(float radius) {
		zalvabexGfx.LocalLight* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_LocalLight_setRadius(_tmp,radius);

		}
		GC.KeepAlive(this);
	}
	public void setPickupID(ushort id) {
		zalvabexGfx.LocalLight* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_LocalLight_setPickupID(_tmp,id);

		}
		GC.KeepAlive(this);
	}

	public void stopPickup(bool flg) {
		zalvabexGfx.LocalLight* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_LocalLight_stopPickup(_tmp,flg);

		}
		GC.KeepAlive(this);
	}

	public void setSpecularScale(float v) {
		zalvabexGfx.LocalLight* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_LocalLight_setSpecularScale(_tmp,v);

		}
		GC.KeepAlive(this);
	}

	public void select(bool flg) {
		zalvabexGfx.LocalLight* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_LocalLight_select(_tmp,flg);

		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Unlike the setters, this skips the null check and GC.KeepAlive. After Dispose it returns a
	/// PhysicsObject wrapping a null pointer.
	/// </summary>
	public PhysicsObject getPhysicsObject() {
		return new PhysicsObject((zalvabexPhysics.PhysicsObject*)obj);
	}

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

/*
 * Wraps a native geometry instance pointer supplied by the caller. Each operation copies obj,
 * skips the native call when it is null, and then calls GC.KeepAlive so the wrapper cannot be
 * collected while native code runs. The display, pickup, visibility and stop-pickup setters cast
 * the pointer to GeometryInstanceBase and use the base entry points. The VAO and boundary calls
 * use the GeometryInstance entry points directly.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;

using SharpEvleZo;

namespace SharpZalvabexGfx {
unsafe
public class GeometryInstance : IDisposable {
	public zalvabexGfx.GeometryInstance* obj;
	private bool ownptr;

	public GeometryInstance(zalvabexGfx.GeometryInstance* gi) {
		obj=null;
		ownptr=false;
		// The constructor leaves ownptr false, so Dispose on an instance built here frees nothing
		// natively.
		ownptr=false;
		obj=gi;
	}

	/// <summary>
	/// When owned, this releases and then deletes the native object. Release runs first because the
	/// object no longer exists after delete. Clearing obj makes any later call or second Dispose a
	/// no-op.
	/// </summary>
	private void internalDispose() {

		if(ownptr) {
			zalvabexGfx.GeometryInstance* _tmp=obj;
			if(_tmp!=null) {
				Module1.zalvabexGfx_GeometryInstance_release(_tmp);

				Module1.zalvabexGfx_GeometryInstance_delete(_tmp);
obj=null;
			}
		}
		GC.KeepAlive(this);
	}
	public void setDisplayID(uint id) {
		zalvabexGfx.GeometryInstance* _tmp=obj;
		// The cast is needed because the display ID setter is exposed on the base type.
		if(_tmp!=null) {
			Module1.zalvabexGfx_GeometryInstanceBase_setDisplayID((zalvabexGfx.GeometryInstanceBase*)_tmp,id);

		}
		GC.KeepAlive(this);
	}
	public void setPickupID(ushort id) {
		zalvabexGfx.GeometryInstance* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_GeometryInstanceBase_setPickupID((zalvabexGfx.GeometryInstanceBase*)_tmp,id);

		}
		GC.KeepAlive(this);
	}

	public void setVisibility(bool flg) {
		zalvabexGfx.GeometryInstance* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_GeometryInstanceBase_setVisibility((zalvabexGfx.GeometryInstanceBase*)_tmp,flg);

		}
		GC.KeepAlive(this);
	}

	public void stopPickup(bool flg) {
		zalvabexGfx.GeometryInstance* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_GeometryInstanceBase_stopPickup((zalvabexGfx.GeometryInstanceBase*)_tmp,flg);

		}
		GC.KeepAlive(this);
	}

	public void useVAO(bool flg) {
		zalvabexGfx.GeometryInstance* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_GeometryInstance_useVAO(_tmp,flg);

		}
		GC.KeepAlive(this);
	}

	public void invaidateVAO() {
		zalvabexGfx.GeometryInstance* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_GeometryInstance_invalidateVAO(_tmp);

		}
		GC.KeepAlive(this);
	}

	public void boundaryInvalidate() {
		zalvabexGfx.GeometryInstance* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_GeometryInstance_boundaryInvalidate(_tmp);

		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Native cleanup runs only when disposing is true. This class declares no finalizer, so
	/// nothing frees native state if Dispose is never called.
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

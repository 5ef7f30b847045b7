/*
 * Wraps a native manipulator pointer that it does not own, so there is no Dispose. begin starts an
 * interaction at a 2D position with a forced pickup ID, and end finishes it. The two are separate
 * calls, so callers must pair them. Every method skips the native call when obj is null and calls
 * GC.KeepAlive afterwards.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SharpEvleZo;

namespace SharpZalvabexGfx {
unsafe
public class Manipulator {
	public zalvabexGfx.Manipulator* obj;

	public Manipulator(zalvabexGfx.Manipulator* ptr) {
		obj=null;
		obj=ptr;
	}

	public void begin(float x,float y,ushort forceId) {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_Manipulator_begin(_tmp,x,y,forceId);

		}
		GC.KeepAlive(this);
	}
	public void end() {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_Manipulator_end(_tmp);

		}
		GC.KeepAlive(this);
	}
	/// <summary>
	/// Takes the pickup ID as an int, while begin takes a ushort.
	/// </summary>
	public void hilight(int pickupid) {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_Manipulator_hilight(_tmp,pickupid);

		}
		GC.KeepAlive(this);
	}
	public void setScalePerWidth(bool up) {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_Manipulator_setScalePerWidth(_tmp,up);

		}
		GC.KeepAlive(this);
	}
	public void hide() {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_Manipulator_hide(_tmp);

		}
		GC.KeepAlive(this);
	}

	public void setVisibility(bool visibility) {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_Manipulator_setVisibility(_tmp,visibility);

		}
		GC.KeepAlive(this);
	}
};
}

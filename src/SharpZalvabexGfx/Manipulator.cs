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

	/// <summary>
	/// x and y are passed as given; forceId is forwarded to the native begin call.
	/// </summary>
	public void begin(float x,float y,ushort forceId) {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			zalvabexGfx.Manipulator* p_tmp_1=_tmp;
	Module1.zalvabexGfx_Manipulator_begin(p_tmp_1,x,y,forceId);

		}
		GC.KeepAlive(this);
	}
	public void end() {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			zalvabexGfx.Manipulator* p_tmp_1=_tmp;
	Module1.zalvabexGfx_Manipulator_end(p_tmp_1);

		}
		GC.KeepAlive(this);
	}
	/// <summary>
	/// The pickup id is an int here, while the other classes use ushort pickup IDs.
	/// </summary>
	public void hilight(int pickupid) {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			zalvabexGfx.Manipulator* p_tmp_1=_tmp;
	Module1.zalvabexGfx_Manipulator_hilight(p_tmp_1,pickupid);

		}
		GC.KeepAlive(this);
	}
	public void setScalePerWidth(bool up) {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			zalvabexGfx.Manipulator* p_tmp_1=_tmp;
	Module1.zalvabexGfx_Manipulator_setScalePerWidth(p_tmp_1,up);

		}
		GC.KeepAlive(this);
	}
	public void hide() {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			zalvabexGfx.Manipulator* p_tmp_1=_tmp;
	Module1.zalvabexGfx_Manipulator_hide(p_tmp_1);

		}
		GC.KeepAlive(this);
	}

	public void setVisibility(bool visibility) {
		zalvabexGfx.Manipulator* _tmp=obj;
		if(_tmp!=null) {
			zalvabexGfx.Manipulator* p_tmp_1=_tmp;
	Module1.zalvabexGfx_Manipulator_setVisibility(p_tmp_1,visibility);

		}
		GC.KeepAlive(this);
	}
};
}

using System;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SharpEvleZo;

namespace SharpZalvabexGfx {
unsafe
public class Grid : Primitive, IDisposable {

	private void internalDispose() {

		zalvabexGfx.Primitive* _tmp=obj;
		if(_tmp!=null) {
			zalvabexGfx.GfxObject* p_tmp_1=(zalvabexGfx.GfxObject*)_tmp;
	Module1.zalvabexGfx_GfxObject_removeRef(p_tmp_1);
obj=null;
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Horizontal and vertical counts are passed through as given; no range is checked here.
	/// </summary>
	public void setCount(uint hcount,uint vcount) {
		zalvabexGfx.Primitive* _tmp=obj;
		if(_tmp!=null) {
			zalvabexGfx.Grid* p_tmp_1=(zalvabexGfx.Grid*)_tmp;
	Module1.zalvabexGfx_Grid_setCount(p_tmp_1,hcount,vcount);

		}
		GC.KeepAlive(this);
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

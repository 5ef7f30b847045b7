using System;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SharpEvleZo;

namespace SharpZalvabexGfx {
unsafe
public class LineCube : Primitive, IDisposable {

	private void internalDispose() {

		zalvabexGfx.Primitive* _tmp=obj;
		if(_tmp!=null) {
			zalvabexGfx.GfxObject* p_tmp_1=(zalvabexGfx.GfxObject*)_tmp;
	Module1.zalvabexGfx_GfxObject_removeRef(p_tmp_1);
obj=null;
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

/*
 * Line-cube primitive wrapper with no operations beyond disposal. Disposal removes one reference
 * on the inherited native pointer and clears it, so a second Dispose does nothing.
 */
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
			Module1.zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)_tmp);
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

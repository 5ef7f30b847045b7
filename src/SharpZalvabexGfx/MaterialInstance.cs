/*
 * Wraps a native material instance in one of two modes. The pointer constructor borrows an
 * existing instance. The Material constructor allocates, constructs and owns a new one. Dispose
 * releases and deletes only owned instances but clears obj in both cases.
 */
using SharpEvleZo;
using System;

namespace SharpZalvabexGfx {
unsafe
public class MaterialInstance : IDisposable {
	public bool ownptr;
	public zalvabexGfx.MaterialInstance* obj;

/*
    @cond
*/
	public MaterialInstance(zalvabexGfx.MaterialInstance* ptr) {
		ownptr=false;
		obj=null;
		ownptr=false;
		obj=ptr;
	}
/*
    @endcond
*/
	public MaterialInstance(Material mtl) {
		ownptr=false;
		obj=null;
		ownptr=true;
		// Allocates 88 bytes of raw native storage, then runs the native constructor in place on
		// it. If that throws, the raw block is deleted and the exception rethrown, so nothing is
		// left allocated.
		zalvabexGfx.MaterialInstance* allocptr=(zalvabexGfx.MaterialInstance*)(Module1.zalvabexGfx_MaterialInstance_new((ulong)88));
		try {
			if(allocptr!=null) {
				// mtl must not be null, because its obj field is read here.
				obj=Module1.zalvabexGfx_MaterialInstance_MaterialInstance(allocptr,mtl.obj);
			} else {
				obj=null;
			}
		}catch{Module1.zalvabexGfx_MaterialInstance_delete(allocptr);
		throw;}
		GC.KeepAlive(this);
	}

	private void internalDispose() {

		if(ownptr) {
			zalvabexGfx.MaterialInstance* _tmp=obj;
			if(_tmp!=null) {
				Module1.zalvabexGfx_MaterialInstance_release(_tmp);

				Module1.zalvabexGfx_MaterialInstance_delete(_tmp);
}
		}
		obj=null;

		GC.KeepAlive(this);
	}

	public void updateAnimation(float delta) {
		zalvabexGfx.MaterialInstance* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_MaterialInstance_updateAnimation(_tmp,delta);

		}
		GC.KeepAlive(this);
	}
	public Material getBaseMaterial() {
		zalvabexGfx.MaterialInstance* _tmp=obj;
		// A null obj returns null. Otherwise the new Material wrapper adds its own reference to
		// the base material, so it must be disposed separately.
		if(_tmp==null)return null;
		Material r=new Material(Module1.zalvabexGfx_MaterialInstance_getBaseMaterial(_tmp));
		GC.KeepAlive(this);
		return r;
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

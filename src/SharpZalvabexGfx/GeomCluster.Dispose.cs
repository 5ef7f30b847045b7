using System;
using SharpEvleZo;

namespace SharpZalvabexGfx {
unsafe
public partial class GeomCluster {
	/// <summary>
	/// Frees the native cluster once; obj is cleared so a second Dispose does nothing.
	/// </summary>
	private void internalDispose() {
		zalvabexGfx.geomCluster* _tmp=obj;
		if(_tmp!=null) {
			Module1.zalvabexGfx_geomCluster_delete(_tmp);
			obj=null;
		}
		GC.KeepAlive(this);
	}
};
}

/*
 * Wraps a native geometry-cluster pointer and writes the primitive type straight into its field.
 * Native state is released only through an explicit Dispose call.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SharpEvleZo;

namespace SharpZalvabexGfx {
unsafe
public partial class GeomCluster : IDisposable {
	public zalvabexGfx.geomCluster* obj;

	public void setPrimitive(int type) {
		obj->type=type;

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

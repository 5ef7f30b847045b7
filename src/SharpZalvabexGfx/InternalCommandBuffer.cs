/*
 * Wraps a native draw command buffer. getCommandList wraps a command list taken from that buffer,
 * and execBuffer runs such a list through the same buffer. _obj is passed to native without null
 * checks, so it must be set before any call and must not be used after Dispose.
 */
using System;

using SharpEvleZo;

namespace SharpZalvabexGfx {
unsafe
public partial class InternalCommandBuffer : IDisposable {
	public zalvabexGfx.GameViewDrawCommandBuffer* _obj;
	private void internalDispose() {

		// Deletes the native buffer and clears _obj, so a second Dispose deletes nothing.
		Module1.SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_delete(_obj);
		_obj=null;
		GC.KeepAlive(this);
	}

	public void execBuffer(InternalCommandList icb) {
		// A null list is ignored, and in that case GC.KeepAlive is not reached.
		if(icb!=null) {
			Module1.SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_execBuffer(_obj,icb._cmd);
			GC.KeepAlive(this);
		}
	}
	public InternalCommandList getCommandList() {
		// Each call returns a new wrapper, even when the native getter returns the same pointer.
		InternalCommandList r=new InternalCommandList(Module1.SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_getCommandList(_obj));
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

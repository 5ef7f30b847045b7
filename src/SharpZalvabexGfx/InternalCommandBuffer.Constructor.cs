using System;

namespace SharpZalvabexGfx {
unsafe
public partial class InternalCommandBuffer {
	/// <summary>
	/// Creates the empty native buffer that Dispose deletes.
	/// </summary>
	public InternalCommandBuffer() {
		_obj=null;
		_obj=Module1.SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_new();
		GC.KeepAlive(this);
	}
};
}

/*
 * Holds a raw native draw command pointer passed in by the caller and never frees it.
 */
using SharpEvleZo;

namespace SharpZalvabexGfx {
unsafe
public class InternalCommandList {
	public zalvabexGfx.GameViewDrawCommand* _cmd;
	public InternalCommandList(zalvabexGfx.GameViewDrawCommand* cmd) {
		_cmd=null;
		_cmd=cmd;
	}
}
}

/*
 * Wraps a native framebuffer pointer, which starts out null.
 */
using SharpEvleZo;

namespace SharpZalvabexGfx {
public class Framebuffer {
	unsafe public zalvabexGfx.Framebuffer* _obj;
	unsafe public Framebuffer() {
		_obj=null;
	}
};
}

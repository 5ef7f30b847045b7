/*
 * Empty class with only a no-argument constructor and no state.
 */
using SharpEvleZo;

namespace SharpZalvabexGfx {
public class GfxTest {

	public GfxTest() {
	}
}
}

/*
 * Holds a native shader pointer, a raw write pointer and a material buffer index starting at 0.
 */
using SharpEvleZo;
using SharpValviNor;

namespace SharpZalvabexGfx {
/*
    @cond
*/

public class UniformWriter {
	unsafe public zalvabexGfx.Shader* shd;
	unsafe public void* ptr;
	public int materialBufferIndex;
	public UniformWriter() {
		materialBufferIndex=0;
	}
};
/*
    @endcond
*/
}

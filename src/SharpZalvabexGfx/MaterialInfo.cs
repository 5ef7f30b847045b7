/*
 * Holds a native material-info pointer. convert reads a native C string, returning null when it is
 * empty and a managed copy otherwise.
 */
using SharpEvleZo;

namespace SharpZalvabexGfx {
unsafe
public class MaterialInfo {
	private zalvabexGfx.mtlInfo* obj;
	private string convert(sbyte* ptr) {
			if(*ptr==0)
				return null;
			return new string(ptr);
	}
	public MaterialInfo(zalvabexGfx.mtlInfo* @base) {
		obj=null;
		obj=@base;
	}
};
}

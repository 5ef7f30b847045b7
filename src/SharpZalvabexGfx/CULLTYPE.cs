namespace SharpZalvabexGfx {
/// <summary>
/// Which faces a material culls; the native zalvabexGfx.CULLTYPE shares these values.
/// </summary>
public enum CULLTYPE {
	kCULL_NONE=0,
	kCULL_BACK=1,
	kCULL_FRONT=2,
};
}

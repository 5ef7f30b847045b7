namespace SharpZalvabexGfx {
/// <summary>
/// Blend factors of BlendInfo.
/// </summary>
public enum BlendFactor {
	Zero,
	One,
	SrcAlpha,
	OneMinusSrcAlpha,
};
/// <summary>
/// Blend equations of BlendInfo.
/// </summary>
public enum EquationType {
	Add,
};
/// <summary>
/// Depth and stencil compare functions of StateInfo.
/// </summary>
public enum FUNCTYPE {
	kLEQUAL,
	kALWAYS,
};
/// <summary>
/// Stencil operations of StateInfo.
/// </summary>
public enum STENCILOP {
	kKEEP,
};
public enum CullType {
};
public enum PolygonMode {
};
}

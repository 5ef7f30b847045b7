/*
 * Value struct holding per-draw blend settings. noBlend turns blending off and writes the source
 * unchanged (source times one plus destination times zero). alphaBlend sets standard alpha
 * blending; both factories fill every field.
 */
using SharpEvleZo;

namespace SharpZalvabexGfx {
public struct BlendInfo {
	public bool blend;//!< ブレンドするかどうか
	public BlendFactor srcColor;//!< 元となる色の係数
	public BlendFactor dstColor;//!< 描画先となる色の係数
	public EquationType colorEquation;//!< 色の演算式
	public BlendFactor srcAlpha;//!< 元となるaの係数
	public BlendFactor dstAlpha;//!< 描画先となるaの係数
	public EquationType alphaEquation;//!< aの演算式
	public static BlendInfo noBlend() {
		BlendInfo bi;
		bi.blend=false;
		bi.srcColor=BlendFactor.One;
		bi.dstColor=BlendFactor.Zero;
		bi.colorEquation=EquationType.Add;
		bi.srcAlpha=BlendFactor.One;
		bi.dstAlpha=BlendFactor.Zero;
		bi.alphaEquation=EquationType.Add;
		return bi;
	}
	/// <summary>
	/// Colour becomes src*a + dst*(1-a), while alpha adds source and destination at full weight, so
	/// 0.5 drawn over 0.5 leaves alpha 1.0.
	/// </summary>
	public static BlendInfo alphaBlend() {
		BlendInfo bi;
		bi.blend=true;
		bi.srcColor=BlendFactor.SrcAlpha;
		bi.dstColor=BlendFactor.OneMinusSrcAlpha;
		bi.colorEquation=EquationType.Add;
		bi.srcAlpha=BlendFactor.One;
		bi.dstAlpha=BlendFactor.One;
		bi.alphaEquation=EquationType.Add;
		return bi;
	}
};
}

/*
 * Value struct for depth, stencil and colour-write state. standard() turns on depth test and depth
 * write with a less-or-equal compare. It turns off the stencil test, with an always-pass function,
 * keep operations and zero reference and mask. All four colour channels are left writable.
 */
using SharpEvleZo;

namespace SharpZalvabexGfx {
public struct StateInfo {
	public FUNCTYPE depthFunc;//!< Z比較関数
	public FUNCTYPE stencilFunc;//!< ステンシル比較関数
	public STENCILOP stencilOpFail;//!< ステンシル比較結果失敗時の動作パラメータ
	public STENCILOP stencilOpDepthFail;//!< ステンシルテストが成功し、デプステストが失敗した時の動作パラメータ
	public STENCILOP stencilOpPass;//!< ステンシルテストが成功し、デプステストも成功した時の動作パラメータ
	public bool colorWriteR;//!< R成分を書き込むかどうか
	public bool colorWriteG;//!< G成分を書き込むかどうか
	public bool colorWriteB;//!< B成分を書き込むかどうか
	public bool colorWriteA;//!< A成分を書き込むかどうか
	public bool depthTest;//!< デプステストを行うかどうか
	public bool depthWrite;//!< デプス値を書き込むかどうか
	public bool stencilTest;//!< ステンシルテストを行うかどうか
	public uint stencilRef;//!< ステンシル参照値
	public uint stencilMask;//!< ステンシルバッファ書き込みマスク値

	public static StateInfo standard() {
		StateInfo si;
		// With less-or-equal, a fragment at depth 0.5 still passes against a stored 0.5.
		si.depthFunc=FUNCTYPE.kLEQUAL;
		si.stencilFunc=FUNCTYPE.kALWAYS;
		si.stencilOpFail=STENCILOP.kKEEP;
		si.stencilOpDepthFail=STENCILOP.kKEEP;
		si.stencilOpPass=STENCILOP.kKEEP;
		si.depthTest=true;
		si.depthWrite=true;
		si.stencilTest=false;
		si.stencilRef=0;
		si.stencilMask=0;
		si.colorWriteR=true;
		si.colorWriteG=true;
		si.colorWriteB=true;
		si.colorWriteA=true;
		return si;
	}
};
}

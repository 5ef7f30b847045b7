using SharpEvleZo;
using System;
using SharpValviNor;

namespace SharpZalvabexGfx {
/// <summary>
/// Public fields gather one material's render state: shader, blend, depth/stencil, culling, polygon
/// mode, line width and a 256-byte native uniform block. The constructor allocates that block, so
/// Dispose must be called to return it.
/// </summary>
public class ICBMaterial : IDisposable {
	unsafe public ICBMaterial() {
		_shader=null;
		_lineWidth=1.0f;
		_materialUniform=null;
		_materialUniform=(sbyte*)(Module1.SharpZalvabexMemory_baseMalloc(256));
		GC.KeepAlive(this);
	}
	/// <summary>
	/// Frees the uniform block and clears the pointer, so a second Dispose frees nothing.
	/// </summary>
	private unsafe void internalDispose() {

		Module1.SharpZalvabexMemory_baseFree(_materialUniform);
		_materialUniform=null;
		GC.KeepAlive(this);
	}
	protected virtual void Dispose(bool disposing) {
		if(disposing) {
			internalDispose();
		}
	}
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}
	public Shader _shader;
	/// <summary>
	/// As fields of a class, _bi and _si start as default structs with every member zero or false,
	/// not as the noBlend or standard presets.
	/// </summary>
	public BlendInfo _bi;
	public StateInfo _si;
	public CullType _cull;
	public PolygonMode _pm;
	public float _lineWidth;
	public unsafe sbyte* _materialUniform;
};
}

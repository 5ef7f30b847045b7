/*
 * Wraps a native particle root and hands out its first definition through the Hierarchy child
 * lookup.
 */
using System;
using evleZo;
using SharpZalvabexGfx;
namespace SharpZalvabexGfx
{
	public class LegacyParticleRoot
	{
		public unsafe zalvabexGfx.LegacyParticleRoot* _root;

		public unsafe LegacyParticleRoot(zalvabexGfx.LegacyParticleRoot* ptr)
		{
			_root = null;
			_root = ptr;
		}

		public unsafe LegacyParticleDef getFirstDef()
		{
			// Unlike LegacyParticleDef.getFirstChild, a missing child still yields a wrapper,
			// whose _def is then null.
			LegacyParticleDef result = new LegacyParticleDef((zalvabexGfx.LegacyParticleDef*)Module1.evleZo_Hierarchy_getFirstChild((Hierarchy*)_root));
			GC.KeepAlive(this);
			return result;
		}
	}
}

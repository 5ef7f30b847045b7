/*
 * Wraps a native particle definition pointer and walks its tree. getFirstChild and getNextSibling
 * treat the pointer as a Hierarchy node and ask the native side for the neighbouring node. They
 * return a new wrapper, or null when there is no such node. Nothing here frees the pointer, so
 * each wrapper is only a view.
 */
using System;
using evleZo;
using SharpZalvabexGfx;
namespace SharpZalvabexGfx
{
	public class LegacyParticleDef
	{
		public unsafe zalvabexGfx.LegacyParticleDef* _def;

		public unsafe LegacyParticleDef(zalvabexGfx.LegacyParticleDef* ptr)
		{
			_def = null;
			_def = ptr;
		}

		public unsafe LegacyParticleDef getFirstChild()
		{
			LegacyParticleDef result;
			zalvabexGfx.LegacyParticleDef* ptr = _def;
			Hierarchy* node = Module1.evleZo_Hierarchy_getFirstChild((Hierarchy*)ptr);
			if (node == null)
			{
				result = null;
			}
			else
			{
				GC.KeepAlive(this);
				result = new LegacyParticleDef((zalvabexGfx.LegacyParticleDef*)node);
			}
			GC.KeepAlive(this);
			return result;
		}

		public unsafe LegacyParticleDef getNextSibling()
		{
			LegacyParticleDef result;
			zalvabexGfx.LegacyParticleDef* ptr = _def;
			Hierarchy* node = Module1.evleZo_Hierarchy_getNextSibling((Hierarchy*)ptr);
			if (node == null)
			{
				result = null;
			}
			else
			{
				GC.KeepAlive(this);
				result = new LegacyParticleDef((zalvabexGfx.LegacyParticleDef*)node);
			}
			GC.KeepAlive(this);
			return result;
		}
	}
}

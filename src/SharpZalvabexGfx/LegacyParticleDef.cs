using System;
using evleZo;
using SharpZalvabexGfx;
namespace SharpZalvabexGfx
{
	/// <summary>
	/// Non-owning wrapper; the native definition is cast to Hierarchy* so that the generic tree
	/// walk calls can be used on it.
	/// </summary>
	public class LegacyParticleDef
	{
		public unsafe zalvabexGfx.LegacyParticleDef* _def;

		public unsafe LegacyParticleDef(zalvabexGfx.LegacyParticleDef* ptr)
		{
			_def = null;
			_def = ptr;
		}

		/// <summary>
		/// Returns null for a leaf definition rather than wrapping a null pointer.
		/// </summary>
		public unsafe LegacyParticleDef getFirstChild()
		{
			object obj;
			zalvabexGfx.LegacyParticleDef* ptr = (zalvabexGfx.LegacyParticleDef*)_def;
			Hierarchy* node = Module1.evleZo_Hierarchy_getFirstChild((Hierarchy*)ptr);
			if (node == null)
			{
				obj = null;
			}
			else
			{
				GC.KeepAlive(this);
				obj = (object)new LegacyParticleDef((zalvabexGfx.LegacyParticleDef*)node);
			}
			GC.KeepAlive(this);
			return (LegacyParticleDef)obj;
		}

		/// <summary>
		/// Returns null after the last sibling.
		/// </summary>
		public unsafe LegacyParticleDef getNextSibling()
		{
			object obj;
			zalvabexGfx.LegacyParticleDef* ptr = (zalvabexGfx.LegacyParticleDef*)_def;
			Hierarchy* node = Module1.evleZo_Hierarchy_getNextSibling((Hierarchy*)ptr);
			if (node == null)
			{
				obj = null;
			}
			else
			{
				GC.KeepAlive(this);
				obj = (object)new LegacyParticleDef((zalvabexGfx.LegacyParticleDef*)node);
			}
			GC.KeepAlive(this);
			return (LegacyParticleDef)obj;
		}
	}
}

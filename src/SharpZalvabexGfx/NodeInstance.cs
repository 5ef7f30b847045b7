/*
 * Wraps an untyped pointer to a native node instance and walks its tree. getParent, getFirstChild
 * and getNextSibling cast native to the node type and call the matching native lookup. Each
 * returns a freshly allocated wrapper, or null at the edge of the tree. Two wrappers for the same
 * node are therefore distinct objects that share only the pointer value.
 */
using System;
using SharpZalvabexGfx;
namespace SharpZalvabexGfx
{
	public class NodeInstance
	{
		public unsafe void* native;

		/// <summary>
		/// Stores the pointer exactly as given, with no validation or ownership.
		/// </summary>
		public unsafe NodeInstance(void* ptr)
		{
			native = null;
			native = ptr;
		}

		public unsafe NodeInstance getParent()
		{
			NodeInstance result;
			zalvabexGfx.NodeInstance* node = (zalvabexGfx.NodeInstance*)native;
			zalvabexGfx.NodeInstance* ptr = Module1.zalvabexGfx_NodeInstance_getParent(node);
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				GC.KeepAlive(this);
				result = new NodeInstance(ptr);
			}
			GC.KeepAlive(this);
			return result;
		}

		public unsafe NodeInstance getFirstChild()
		{
			NodeInstance result;
			zalvabexGfx.NodeInstance* node = (zalvabexGfx.NodeInstance*)native;
			zalvabexGfx.NodeInstance* ptr = Module1.zalvabexGfx_NodeInstance_getFirstChild(node);
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				GC.KeepAlive(this);
				result = new NodeInstance(ptr);
			}
			GC.KeepAlive(this);
			return result;
		}

		public unsafe NodeInstance getNextSibling()
		{
			NodeInstance result;
			zalvabexGfx.NodeInstance* node = (zalvabexGfx.NodeInstance*)native;
			zalvabexGfx.NodeInstance* ptr = Module1.zalvabexGfx_NodeInstance_getNextSibling(node);
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				GC.KeepAlive(this);
				result = new NodeInstance(ptr);
			}
			GC.KeepAlive(this);
			return result;
		}
	}
}

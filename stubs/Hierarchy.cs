// Stand-in for the native engine (not the engine itself): trees of nodes. An evleZo.Hierarchy
// keeps its parent, first child and next sibling; scene node instances and legacy particle roots
// and definitions begin with one. The host builds a tree in one block and destroys it whole.
using System;
using System.Runtime.InteropServices;

namespace evleZo
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Hierarchy
	{
		public Hierarchy* parent;

		public Hierarchy* firstChild;

		public Hierarchy* nextSibling;
	}
}

namespace zalvabexGfx
{
	[StructLayout(LayoutKind.Sequential)]
	public struct NodeInstance
	{
		public evleZo.Hierarchy hierarchy;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct LegacyParticleRoot
	{
		public evleZo.Hierarchy hierarchy;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct LegacyParticleDef
	{
		public evleZo.Hierarchy hierarchy;
	}
}

internal partial class Module1
{
	internal static unsafe evleZo.Hierarchy* evleZo_Hierarchy_getFirstChild(evleZo.Hierarchy* node)
	{
		return node->firstChild;
	}

	internal static unsafe evleZo.Hierarchy* evleZo_Hierarchy_getNextSibling(evleZo.Hierarchy* node)
	{
		return node->nextSibling;
	}

	internal static unsafe zalvabexGfx.NodeInstance* zalvabexGfx_NodeInstance_getParent(zalvabexGfx.NodeInstance* node)
	{
		return (zalvabexGfx.NodeInstance*)node->hierarchy.parent;
	}

	internal static unsafe zalvabexGfx.NodeInstance* zalvabexGfx_NodeInstance_getFirstChild(zalvabexGfx.NodeInstance* node)
	{
		return (zalvabexGfx.NodeInstance*)evleZo_Hierarchy_getFirstChild(&node->hierarchy);
	}

	internal static unsafe zalvabexGfx.NodeInstance* zalvabexGfx_NodeInstance_getNextSibling(zalvabexGfx.NodeInstance* node)
	{
		return (zalvabexGfx.NodeInstance*)evleZo_Hierarchy_getNextSibling(&node->hierarchy);
	}
}

namespace SharpZalvabexCore
{
	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// Builds a tree of parents.Length nodes: node 0 is the root (its entry is -1), and node i
		/// (i > 0) becomes the last child of node parents[i], which must come before it. Returns
		/// the root, the start of the block holding node i at index i; the nodes serve as
		/// NodeInstance, LegacyParticleRoot and LegacyParticleDef.
		/// </summary>
		public static evleZo.Hierarchy* buildHierarchy(int[] parents)
		{
			evleZo.Hierarchy* nodes = (evleZo.Hierarchy*)NativeMemory.AllocZeroed((nuint)parents.Length, (nuint)sizeof(evleZo.Hierarchy));
			for (int i = 1; i < parents.Length; i++)
			{
				if (parents[i] < 0 || parents[i] >= i)
				{
					NativeMemory.Free(nodes);
					throw new ArgumentException("each node's parent must come before it", nameof(parents));
				}
				evleZo.Hierarchy* parent = &nodes[parents[i]];
				nodes[i].parent = parent;
				evleZo.Hierarchy** link = &parent->firstChild;
				while (*link != null)
				{
					link = &(*link)->nextSibling;
				}
				*link = &nodes[i];
			}
			return nodes;
		}

		/// <summary>
		/// Frees a tree made by buildHierarchy, given its root.
		/// </summary>
		public static void destroyHierarchy(evleZo.Hierarchy* root)
		{
			NativeMemory.Free(root);
		}
	}
}

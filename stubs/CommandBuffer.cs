// Stand-in for the native engine (not the engine itself): draw command buffers and the draw hooks
// of a game view. A buffer keeps the commands recorded into it as a chain, each command keeping
// only the operation number it was recorded with; executing a command list through a buffer
// records a copy of each of its commands there. A view keeps its registered hooks and its own
// buffer; when it draws a frame its buffer is emptied and every hook is called at each draw point
// in turn with that buffer. Nothing is drawn.
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GameViewDrawCommand
	{
		public GameViewDrawCommand* next;

		public uint op;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GameViewDrawCommandBuffer
	{
		public GameViewDrawCommand* first;

		public GameViewDrawCommand* last;

		public static void record(GameViewDrawCommandBuffer* buffer, uint op)
		{
			GameViewDrawCommand* cmd = (GameViewDrawCommand*)NativeMemory.AllocZeroed((nuint)sizeof(GameViewDrawCommand));
			cmd->op = op;
			if (buffer->last != null)
			{
				buffer->last->next = cmd;
			}
			else
			{
				buffer->first = cmd;
			}
			buffer->last = cmd;
		}

		public static void clear(GameViewDrawCommandBuffer* buffer)
		{
			GameViewDrawCommand* cmd = buffer->first;
			while (cmd != null)
			{
				GameViewDrawCommand* next = cmd->next;
				NativeMemory.Free(cmd);
				cmd = next;
			}
			buffer->first = null;
			buffer->last = null;
		}
	}

	public enum GameViewDrawHookPoint
	{
		BeforeDraw,
		AfterDraw
	}

	/// <summary>
	/// Base of a draw hook. Its table: slot 0 release(hook), slot 1 draw(hook, buffer, point).
	/// next chains the hooks registered on one view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GameViewDrawHook
	{
		public void** vtbl;

		public GameViewDrawHook* next;
	}
}

internal partial class Module1
{
	internal static unsafe zalvabexGfx.GameViewDrawCommandBuffer* SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_new()
	{
		return (zalvabexGfx.GameViewDrawCommandBuffer*)NativeMemory.AllocZeroed((nuint)sizeof(zalvabexGfx.GameViewDrawCommandBuffer));
	}

	internal static unsafe void SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_delete(void* buffer)
	{
		if (buffer == null)
		{
			return;
		}
		zalvabexGfx.GameViewDrawCommandBuffer.clear((zalvabexGfx.GameViewDrawCommandBuffer*)buffer);
		NativeMemory.Free(buffer);
	}

	/// <summary>
	/// Records a copy of each command of the list starting at cmd; a list taken from this same
	/// buffer is copied up to the command that was its last.
	/// </summary>
	internal static unsafe void SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_execBuffer(zalvabexGfx.GameViewDrawCommandBuffer* buffer, zalvabexGfx.GameViewDrawCommand* cmd)
	{
		zalvabexGfx.GameViewDrawCommand* end = buffer->last;
		for (zalvabexGfx.GameViewDrawCommand* c = cmd; c != null; c = c->next)
		{
			zalvabexGfx.GameViewDrawCommandBuffer.record(buffer, c->op);
			if (c == end)
			{
				break;
			}
		}
	}

	internal static unsafe zalvabexGfx.GameViewDrawCommand* SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_getCommandList(zalvabexGfx.GameViewDrawCommandBuffer* buffer)
	{
		return buffer->first;
	}

	/// <summary>
	/// Called by the view when it draws a frame: empties the view's buffer (making it the first
	/// time), then calls every registered hook, in the order they were added, at each draw point.
	/// </summary>
	internal static unsafe void callGameViewDrawHooks(zalvabexGfx.GameView* view)
	{
		if (view->drawCommandBuffer == null)
		{
			view->drawCommandBuffer = SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_new();
		}
		else
		{
			zalvabexGfx.GameViewDrawCommandBuffer.clear(view->drawCommandBuffer);
		}
		zalvabexGfx.GameViewDrawHookPoint[] points = { zalvabexGfx.GameViewDrawHookPoint.BeforeDraw, zalvabexGfx.GameViewDrawHookPoint.AfterDraw };
		foreach (zalvabexGfx.GameViewDrawHookPoint point in points)
		{
			for (zalvabexGfx.GameViewDrawHook* hook = (zalvabexGfx.GameViewDrawHook*)view->drawHooks; hook != null; hook = hook->next)
			{
				((delegate*<zalvabexGfx.GameViewDrawHook*, zalvabexGfx.GameViewDrawCommandBuffer*, zalvabexGfx.GameViewDrawHookPoint, void>)hook->vtbl[1])(hook, view->drawCommandBuffer, point);
			}
		}
	}

	/// <summary>
	/// For the view's teardown: releases every hook registered on it (the view owns them) and
	/// deletes its buffer.
	/// </summary>
	internal static unsafe void releaseGameViewDrawHooks(zalvabexGfx.GameView* view)
	{
		zalvabexGfx.GameViewDrawHook* hook = (zalvabexGfx.GameViewDrawHook*)view->drawHooks;
		while (hook != null)
		{
			zalvabexGfx.GameViewDrawHook* next = hook->next;
			((delegate*<zalvabexGfx.GameViewDrawHook*, void>)hook->vtbl[0])(hook);
			hook = next;
		}
		view->drawHooks = null;
		SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_delete(view->drawCommandBuffer);
		view->drawCommandBuffer = null;
	}
}

namespace SharpZalvabexCore
{
	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// Registers a hook's native part on a view, after the hooks already there; the view then
		/// owns it and releases it with itself.
		/// </summary>
		public static void addGameViewDrawHook(zalvabexGfx.GameView* view, zalvabexGfx.GameViewDrawHook* hook)
		{
			hook->next = null;
			zalvabexGfx.GameViewDrawHook** link = (zalvabexGfx.GameViewDrawHook**)&view->drawHooks;
			while (*link != null)
			{
				link = &(*link)->next;
			}
			*link = hook;
		}

		/// <summary>
		/// Records a command with operation number op into a buffer, as the engine's drawing calls
		/// would.
		/// </summary>
		public static void recordDrawCommand(zalvabexGfx.GameViewDrawCommandBuffer* buffer, uint op)
		{
			zalvabexGfx.GameViewDrawCommandBuffer.record(buffer, op);
		}
	}
}

/*
 * Bridges native draw callbacks to managed code. call recovers the hook object from a GCHandle
 * pointer and lets the overridable gameviewHookDraw record into a fresh InternalCommandBuffer. It
 * then passes that buffer's command list to the native icb and disposes the buffer.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using evleZo;
using SharpValviNor;
using SharpZalvabexPhysics;
namespace SharpZalvabexGfx
{
	public partial class GameViewDrawHook
	{
		public unsafe NativeGameViewDrawHook* native;

		public virtual void gameviewHookDraw(InternalCommandBuffer icb, GameViewDrawHookPoint point)
		{
		}

		public unsafe static void call(void* obj, zalvabexGfx.GameViewDrawCommandBuffer* icb, zalvabexGfx.GameViewDrawHookPoint point)
		{
			InternalCommandBuffer internalCommandBuffer;
			// obj must come from a GCHandle whose target is a GameViewDrawHook, otherwise the cast
			// throws.
			GameViewDrawHook gameViewDrawHook = (GameViewDrawHook)GCHandle.FromIntPtr(new IntPtr(obj)).Target;
			internalCommandBuffer = new InternalCommandBuffer();
			gameViewDrawHook.gameviewHookDraw(internalCommandBuffer, (GameViewDrawHookPoint)point);
			Module1.SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_execBuffer(icb, Module1.SharpZalvabexGfxPublic_GameViewDrawCommandBuffer_getCommandList(internalCommandBuffer._obj));
			if (internalCommandBuffer != null)
			{
				internalCommandBuffer.Dispose();
			}
		}
	}
}

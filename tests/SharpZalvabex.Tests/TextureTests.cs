/*
 * Tests the texture, font, render-texture, command-buffer and draw-hook wrappers by watching
 * native objects get destroyed and memory return. Watch points a native texture's destructor at
 * OnDestroy, which logs the pointer into a static list, so a test can check whether a Release or
 * Dispose destroyed it. Module1.baseMemoryInUse is read before and after to show that allocations
 * were freed. Ops walks a command list so tests can compare recorded op codes in order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SharpZalvabexCore;
using SharpZalvabexGfx;
using Xunit;

namespace SharpZalvabex.Tests
{
	[Collection("engine")]
	public unsafe class TextureTests
	{
		/// <summary>
		/// Static so that OnDestroy, which has no instance, can reach it. It is never cleared, so
		/// each test looks only for its own pointers.
		/// </summary>
		static readonly List<IntPtr> destroyed = new List<IntPtr>();

		static void OnDestroy(zalvabexGfx.GfxObject* obj)
		{
			destroyed.Add((IntPtr)obj);
		}

		static void Watch(zalvabexGfx.Texture* tex)
		{
			tex->gfxObject.dtor = &OnDestroy;
		}

		[Fact]
		public void TextureSizeAndReleaseOnlyWhenOwned()
		{
			zalvabexGfx.Texture* native = zalvabexGfx.Texture.create(64, 32);
			Watch(native);
			Texture tex = new Texture(native);
			Assert.Equal(64, tex.getWidth());
			Assert.Equal(32, tex.getHeight());
			// With ownImage false, Release leaves the native texture alive. Once ownImage is set,
			// Release destroys it.
			tex.Release();
			Assert.DoesNotContain((IntPtr)native, destroyed);
			tex.ownImage = true;
			tex.Release();
			Assert.Contains((IntPtr)native, destroyed);
		}

		[Fact]
		public void SystemFontTextureIsBorrowedAndReleaseFreesAll()
		{
			// The fixed seed 6 gives the same bytes on every run, and they are registered as the
			// data of a named face.
			byte[] data = new byte[300];
			new Random(6).NextBytes(data);
			EngineHost.addSystemFont("Texture Test Face", data);
			long before = Module1.baseMemoryInUse;
			Font font = Font.newSystemFont(Encoding.UTF8.GetBytes("Texture Test Face"), 16, 256, 128);
			// The font's stream holds exactly the registered bytes, compared over its full size.
			Assert.Equal(data, new ReadOnlySpan<byte>(font.obj->stream->data, (int)font.obj->stream->size).ToArray());
			Texture tex = font.getTexture();
			Assert.Equal(256, tex.getWidth());
			Assert.Equal(128, tex.getHeight());
			// The font texture is borrowed, so its own Release leaves it alone. Only font.Release
			// destroys it, and memory use then returns to its starting value.
			Assert.False(tex.ownImage);
			Watch(tex.obj);
			tex.Release();
			Assert.DoesNotContain((IntPtr)tex.obj, destroyed);
			font.Release();
			Assert.Contains((IntPtr)tex.obj, destroyed);
			Assert.Equal(before, Module1.baseMemoryInUse);
		}

		[Fact]
		public void UnknownSystemFontGivesNoNativeFont()
		{
			long before = Module1.baseMemoryInUse;
			// An unknown face gives no native font and allocates nothing. Release on the null font
			// must not fail.
			Font font = Font.newSystemFont(Encoding.UTF8.GetBytes("No Such Face"), 16, 64, 64, true);
			Assert.True(font.obj == null);
			Assert.Equal(before, Module1.baseMemoryInUse);
			font.Release();
		}

		[Fact]
		public void RenderTextureWrapsNativePartsAndDisposeReleases()
		{
			// A wrapper with no native object returns null for both parts.
			RenderTexture empty = new RenderTexture();
			Assert.Null(empty.getTexture());
			Assert.Null(empty.getFramebuffer());

			zalvabexGfx.RenderTexture* native = EngineHost.createRenderTexture(64, 32);
			RenderTexture rt = new RenderTexture();
			rt.obj = native;
			// The texture wrapper points at the native texture, and the framebuffer wrapper at the
			// native framebuffer.
			Texture tex = rt.getTexture();
			Assert.True(tex.obj == native->texture);
			Assert.Equal(64, tex.getWidth());
			Assert.Equal(32, tex.getHeight());
			Assert.True(rt.getFramebuffer()._obj == native->framebuffer);
			Watch(tex.obj);
			// Dispose destroys the texture and sets obj to null.
			rt.Dispose();
			Assert.Contains((IntPtr)tex.obj, destroyed);
			Assert.True(rt.obj == null);
		}

		[Fact]
		public void RendererDisposeReleasesItsNativeRendererAndEmoteGivesNoCommand()
		{
			EmoteTexture emote = new EmoteTexture("emote", null, 16, 16);
			// With no native renderer, createCommand returns null.
			Assert.Null(emote.createCommand());
			// The object is built with OnDestroy as its destructor so that Dispose can be
			// observed. Dispose destroys it and clears obj, and a wrapper with no object disposes
			// without error.
			zalvabexGfx.GfxObject* native = zalvabexGfx.GfxObject.create((nuint)sizeof(nativeRenderTextureRenderer), &OnDestroy);
			emote.obj = (nativeRenderTextureRenderer*)native;
			emote.Dispose();
			Assert.Contains((IntPtr)native, destroyed);
			Assert.True(emote.obj == null);
			new EmoteTexture("emote", null, 16, 16).Dispose();
		}

		static uint[] Ops(InternalCommandList list)
		{
			List<uint> ops = new List<uint>();
			// Follows next links from the list head until it reaches null.
			for (zalvabexGfx.GameViewDrawCommand* c = list._cmd; c != null; c = c->next)
			{
				ops.Add(c->op);
			}
			return ops.ToArray();
		}

		[Fact]
		public void CommandBuffersMoveCommands()
		{
			InternalCommandBuffer src = new InternalCommandBuffer();
			EngineHost.recordDrawCommand(src._obj, 1);
			EngineHost.recordDrawCommand(src._obj, 2);
			InternalCommandBuffer dst = new InternalCommandBuffer();
			Assert.Empty(Ops(dst.getCommandList()));
			dst.execBuffer(src.getCommandList());
			// A null list adds nothing.
			dst.execBuffer(null);
			// Disposing src clears _obj, and a second Dispose is harmless. dst still lists 1, 2
			// afterwards.
			src.Dispose();
			Assert.True(src._obj == null);
			src.Dispose();
			Assert.Equal(new uint[] { 1, 2 }, Ops(dst.getCommandList()));
			// Running dst's own list into dst appends it once more, giving 1, 2, 1, 2.
			dst.execBuffer(dst.getCommandList());
			Assert.Equal(new uint[] { 1, 2, 1, 2 }, Ops(dst.getCommandList()));
			dst.Dispose();
		}

		/// <summary>
		/// At each hook point, records the point and pushes op 10 + point into the view's buffer
		/// through a temporary buffer, which is disposed once executed.
		/// </summary>
		class RecordingHook : GameViewDrawHook
		{
			public List<GameViewDrawHookPoint> points = new List<GameViewDrawHookPoint>();

			public override void gameviewHookDraw(InternalCommandBuffer icb, GameViewDrawHookPoint point)
			{
				points.Add(point);
				InternalCommandBuffer own = new InternalCommandBuffer();
				EngineHost.recordDrawCommand(own._obj, 10 + (uint)point);
				icb.execBuffer(own.getCommandList());
				own.Dispose();
			}
		}

		[Fact]
		public void DrawHookIsCalledWhenTheViewDrawsAndItsCommandsReachTheView()
		{
			std.cy* handle = EngineHost.createGameView();
			GameView gv = new GameView(handle);
			RecordingHook hook = new RecordingHook();
			EngineHost.addGameViewDrawHook(gv.getNativePtr(), (zalvabexGfx.GameViewDrawHook*)hook.native);
			// One draw calls the hook at BeforeDraw, then AfterDraw. The view's buffer then holds
			// ops 10+BeforeDraw and 10+AfterDraw in that order.
			gv.draw(true, 1f);
			Assert.Equal(new[] { GameViewDrawHookPoint.BeforeDraw, GameViewDrawHookPoint.AfterDraw }, hook.points);
			InternalCommandList viewList = new InternalCommandList(gv.getNativePtr()->drawCommandBuffer->first);
			uint[] expected = { 10 + (uint)GameViewDrawHookPoint.BeforeDraw, 10 + (uint)GameViewDrawHookPoint.AfterDraw };
			Assert.Equal(expected, Ops(viewList));
			// The next frame starts from an empty buffer.
			gv.draw(true, 1f);
			// There are four hook points in all, yet the buffer still holds only this frame's two
			// ops.
			Assert.Equal(4, hook.points.Count);
			Assert.Equal(expected, Ops(new InternalCommandList(gv.getNativePtr()->drawCommandBuffer->first)));
			gv.Dispose();
			EngineHost.releaseGameView(handle);
		}

		[Fact]
		public void BufferStoreJobFinishesOnlyOnDispatchAll()
		{
			int value = 0x12345678;
			int target = 0;
			// Queues a 4-byte copy from value into target. The serial it returns is the latest
			// handed out.
			int serial = EngineHost.queueBufferStoreJob(&target, &value, sizeof(int));
			Assert.Equal(serial, SharpZalvabexGfx.Buffer.getBufferStoreJobSerial());
			// Until dispatch the job is unfinished and target is still 0.
			// bufferStoreJobDispatchAll runs it.
			Assert.False(SharpZalvabexGfx.Buffer.bufferStoreJobFinished(serial));
			Assert.Equal(0, target);
			SharpZalvabexGfx.Buffer.bufferStoreJobDispatchAll();
			Assert.True(SharpZalvabexGfx.Buffer.bufferStoreJobFinished(serial));
			Assert.Equal(value, target);
		}

		[Fact]
		public void ICBMaterialAllocatesAndFreesItsUniformBlock()
		{
			long before = Module1.baseMemoryInUse;
			// Creating a material allocates a 256-byte uniform block. Dispose frees it and nulls
			// the pointer, and a second Dispose frees nothing more.
			ICBMaterial mtl = new ICBMaterial();
			Assert.Equal(before + 256, Module1.baseMemoryInUse);
			mtl.Dispose();
			Assert.True(mtl._materialUniform == null);
			mtl.Dispose();
			Assert.Equal(before, Module1.baseMemoryInUse);
		}

		[Fact]
		public void NodeInstanceWalksTree()
		{
			// root -> (a -> (c), b)
			evleZo.Hierarchy* nodes = EngineHost.buildHierarchy(new[] { -1, 0, 0, 1 });
			// Each array entry is a node's parent index: -1 marks the root, nodes 1 and 2 hang
			// from 0, and node 3 hangs from 1. Children come in index order, so a's next sibling
			// is b.
			NodeInstance root = new NodeInstance(nodes);
			NodeInstance a = root.getFirstChild();
			NodeInstance b = a.getNextSibling();
			NodeInstance c = a.getFirstChild();
			Assert.True(a.native == &nodes[1] && b.native == &nodes[2] && c.native == &nodes[3]);
			Assert.Null(b.getNextSibling());
			Assert.Null(b.getFirstChild());
			Assert.True(c.getParent().native == a.native);
			Assert.True(b.getParent().native == root.native);
			Assert.Null(root.getParent());
			EngineHost.destroyHierarchy(nodes);
		}

		[Fact]
		public void LegacyParticleTreeWalks()
		{
			// Parents -1, 0, 1, 1: node 1 is the root's only definition, with children 2 and 3 in
			// that order.
			evleZo.Hierarchy* nodes = EngineHost.buildHierarchy(new[] { -1, 0, 1, 1 });
			// The same hierarchy layout is read as a legacy particle root.
			LegacyParticleDef def = new LegacyParticleRoot((zalvabexGfx.LegacyParticleRoot*)nodes).getFirstDef();
			Assert.True(def._def == &nodes[1]);
			Assert.Null(def.getNextSibling());
			LegacyParticleDef child = def.getFirstChild();
			Assert.True(child._def == &nodes[2]);
			Assert.True(child.getNextSibling()._def == &nodes[3]);
			Assert.Null(child.getNextSibling().getNextSibling());
			Assert.Null(child.getFirstChild());
			EngineHost.destroyHierarchy(nodes);

			// A root without definitions still gives a wrapper, around null.
			evleZo.Hierarchy* lone = EngineHost.buildHierarchy(new[] { -1 });
			Assert.True(new LegacyParticleRoot((zalvabexGfx.LegacyParticleRoot*)lone).getFirstDef()._def == null);
			EngineHost.destroyHierarchy(lone);
		}
	}
}

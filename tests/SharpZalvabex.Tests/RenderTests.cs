/*
 * Checks the managed render wrappers on the live engine: sized offscreen renders, shared scenes,
 * owned versus borrowed viewports, and drawables called during batching. It also covers a modifier
 * that sees each queued draw, model instances with motions and per-mesh draw infos, a static
 * batcher, particle lifetime and vertex buffer release. RecordingDrawable and RecordingMod log
 * what the engine passes them, so tests can count calls and check their order.
 */
using System.Collections.Generic;
using SharpZalvabexCore;
using SharpZalvabexGfx;
using Xunit;

namespace SharpZalvabex.Tests
{
	[Collection("engine")]
	public unsafe class RenderTests
	{
		/// <summary>
		/// Records every render it is asked to draw into. When toDraw is set, it queues that draw
		/// on the same render, so a batch can gain draws from inside the callback.
		/// </summary>
		class RecordingDrawable : Drawable
		{
			public readonly List<Render> seen = new List<Render>();

			public DrawInfo toDraw;

			public override void draw(Render scn)
			{
				seen.Add(scn);
				if (toDraw != null)
				{
					scn.draw(toDraw);
				}
			}
		}

		class RecordingMod : DrawInfoMod
		{
			public readonly List<DrawInfo> seen = new List<DrawInfo>();

			public override void modifyIt(DrawInfo info)
			{
				seen.Add(info);
			}
		}

		/// <summary>
		/// Builds native model data from material indices and a motion length. The tests treat each
		/// index as one mesh, in order.
		/// </summary>
		static ModelData model(float motionLength, params int[] materials)
		{
			ModelData md = new ModelData();
			md.obj = EngineHost.createModelData(materials, motionLength);
			return md;
		}

		[Fact]
		public void SizedRenderHasOwnTexturesAndClearMask()
		{
			// The color and depth textures both take the 64×32 size.
			Render r = new Render(3, 64, 32);
			Assert.Equal(64, r.getColorTexture().getWidth());
			Assert.Equal(32, r.getColorTexture().getHeight());
			Assert.Equal(64, r.getDepthTexture().getWidth());
			Assert.Equal(32, r.getDepthTexture().getHeight());
			r.setClearMask(5u);
			Assert.Equal(5u, r.obj->clearMask);
			r.Release();
		}

		[Fact]
		public void SharedRendersAreTheSameSceneEachTime()
		{
			Assert.True(Render.isSameScene(Render.getDefaultRender(), Render.getDefaultRender()));
			Assert.False(Render.isSameScene(Render.getDefaultRender(), Render.getRender2D()));
			Assert.False(Render.isSameScene(Render.getRenderL(), Render.getRenderR()));
		}

		[Fact]
		public void ReleaseDestroysOnlyAnOwnedViewport()
		{
			Render r = new Render(0, 8, 8);
			RecordingDrawable d = new RecordingDrawable();
			r.addDrawable(d);
			// borrowed shares r's viewport without owning it, so its Release leaves the viewport
			// drawing. Only r's Release stops d from being called.
			Render borrowed = new Render();
			borrowed.obj = r.obj;
			borrowed.Release();
			Render.makeBatchAndDrawCallAll();
			Assert.Single(d.seen);
			r.Release();
			Render.makeBatchAndDrawCallAll();
			Assert.Single(d.seen);
			d.Release();
		}

		[Fact]
		public void DrawableIsDrawnIntoItsViewportUntilReleased()
		{
			Render r = new Render(0, 8, 8);
			RecordingDrawable d = new RecordingDrawable();
			r.addDrawable(d);
			// d is called once from the render's own batch and once from the batch over all
			// renders.
			r.makeBatchAndDrawCall();
			Render.makeBatchAndDrawCallAll();
			Assert.Equal(2, d.seen.Count);
			Assert.True(Render.isSameScene(r, d.seen[0]));
			// The render handed to draw wraps the same scene but does not own it.
			Assert.False(d.seen[0].owned);
			// After release the handle is freed and the viewport no longer calls d.
			d.Release();
			Assert.False(d.handle.IsAllocated);
			r.makeBatchAndDrawCall();
			Assert.Equal(2, d.seen.Count);
			r.Release();
		}

		[Fact]
		public void ModifierGetsEachDrawnInfoOnce()
		{
			ModelData md = model(1f, 4, 9);
			ModelInstance mi = new ModelInstance(md);
			Render r = new Render(0, 8, 8);
			RecordingMod mod = new RecordingMod();
			r.setModifier(mod);
			RecordingDrawable d = new RecordingDrawable();
			d.toDraw = mi.getDrawInfo(1);
			r.addDrawable(d);
			// Info 0 is queued before the batch, so it reaches the modifier first. Info 1, queued
			// by d during the batch, comes second. Two draws match drawCount.
			r.draw(mi.getDrawInfo(0));
			r.makeBatchAndDrawCall();
			Assert.Equal(2, mod.seen.Count);
			Assert.True(mod.seen[0].obj == mi.getDrawInfo(0).obj);
			Assert.True(mod.seen[1].obj == mi.getDrawInfo(1).obj);
			Assert.Equal(2u, r.obj->drawCount);
			// The second batch modifies nothing, so a queued draw does not carry over into the
			// next batch.
			d.toDraw = null;
			r.makeBatchAndDrawCall();
			Assert.Equal(2, mod.seen.Count);
			d.Release();
			mi.Release();
			r.Release();
		}

		[Fact]
		public void ReleasedModelInstanceLeavesNoPendingDraw()
		{
			ModelData md = model(1f, 0);
			ModelInstance mi = new ModelInstance(md);
			Render r = new Render(0, 8, 8);
			RecordingMod mod = new RecordingMod();
			r.setModifier(mod);
			// Releasing the instance drops its queued draw, so the batch hands nothing to the
			// modifier.
			r.draw(mi.getDrawInfo(0));
			mi.Release();
			r.makeBatchAndDrawCall();
			Assert.Empty(mod.seen);
			r.Release();
		}

		[Fact]
		public void ModelInstanceMotionsMeshesAndRefcount()
		{
			ModelData md = model(2f, 3, 7);
			ModelInstance mi = new ModelInstance(md);
			// The instance holds one reference on its data, and Release drops it.
			Assert.Equal(1, md.refcount);
			mi.addMotion("walk", md, 0f, 1f, true);
			Assert.True(mi.containsMotion("walk"));
			Assert.False(mi.containsMotion("run"));
			mi.playMotion("walk", 0f);
			mi.update(2.5f);
			Assert.Equal(2, mi.getMotionLoopCount());
			// Two materials give mesh indices 0 and 1. Index 2 or -1 yields a null draw info and
			// material -1.
			Assert.NotNull(mi.getDrawInfo(1));
			Assert.Equal(7, mi.getMeshMaterialIndex(1));
			Assert.Null(mi.getDrawInfo(2));
			Assert.Equal(-1, mi.getMeshMaterialIndex(2));
			Assert.Null(mi.getDrawInfo(-1));
			mi.Release();
			Assert.Equal(0, md.refcount);
		}

		[Fact]
		public void NonLoopingMotionStopsAtTheLengthOfItsData()
		{
			ModelData md = model(2f, 0);
			ModelInstance mi = new ModelInstance(md);
			mi.addMotion("once", md, false);
			// Playing an unknown name starts nothing, so 5 units leave the count at 0.
			mi.playMotion("unknown", 0f);
			mi.update(5f);
			Assert.Equal(0, mi.getMotionLoopCount());
			mi.playMotion("once", 0f);
			// 1.5 is short of the data's length of 2. After 2.5 in total the count is 1, and it
			// stays 1 after 10 more because the motion does not loop.
			mi.update(1.5f);
			Assert.Equal(0, mi.getMotionLoopCount());
			mi.update(1f);
			mi.update(10f);
			Assert.Equal(1, mi.getMotionLoopCount());
			mi.Release();
		}

		[Fact]
		public void StaticModelBatcherNeedsModelData()
		{
			// A ModelData without native data leaves the batcher unavailable. With two materials,
			// draw infos exist only for indices 0 and 1.
			StaticModelBatcher none = new StaticModelBatcher(new ModelData(), 4);
			Assert.False(none.isAvailable());
			none.Release();
			StaticModelBatcher b = new StaticModelBatcher(model(1f, 0, 1), 4);
			Assert.True(b.isAvailable());
			Assert.NotNull(b.getDrawInfo(1));
			Assert.Null(b.getDrawInfo(2));
			Assert.Null(b.getDrawInfo(-1));
			b.Release();
		}

		[Fact]
		public void ParticlePlaysForItsLifetimeAndResets()
		{
			ParticleRoot root = new ParticleRoot();
			// With 3 as the first argument, the instance ends after three draws. A fourth draw
			// adds nothing, so drawCount stays 3, and reset starts it again.
			root.obj = EngineHost.createParticleRoot(3, true);
			ParticleInstance p = new ParticleInstance(root);
			Render r = new Render(0, 8, 8);
			Assert.False(p.isEndPlaying());
			Assert.True(p.getUseDirection());
			for (int i = 0; i < 3; i++)
			{
				Assert.False(p.isEndPlaying());
				p.draw(r);
			}
			Assert.True(p.isEndPlaying());
			p.draw(r);
			Assert.Equal(3u, r.obj->drawCount);
			p.reset();
			Assert.False(p.isEndPlaying());
			p.Release();
			r.Release();

			ParticleRoot flat = new ParticleRoot();
			// false as the second argument gives an instance that does not use direction.
			flat.obj = EngineHost.createParticleRoot(1, false);
			ParticleInstance q = new ParticleInstance(flat);
			Assert.False(q.getUseDirection());
			q.Release();
		}

		[Fact]
		public void VertexBufferReleaseClearsBuffer()
		{
			VertexBuffer vb = new VertexBuffer();
			// Construction allocates vd, and Release clears vbo.
			Assert.True(vb.vd != null);
			vb.Release();
			Assert.True(vb.vbo == null);
		}
	}
}

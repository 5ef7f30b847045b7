/*
 * Checks the managed GameView wrapper against its native view. It covers settings written through
 * to native fields, sprite batch assignment, the save and restore snapshot, the static
 * draw-suspend checker, sub-views, physics and the manipulator, view-volume culling, and reference
 * counting on Dispose. Each test builds its views with NewView, so the wrapper owns the native
 * object, and disposes them at the end. The engine's live view count and native reference counts
 * show when a view is destroyed.
 */
using System;
using SharpValviNor;
using SharpZalvabexCore;
using SharpZalvabexGfx;
using Xunit;

namespace SharpZalvabex.Tests
{
	[Collection("engine")]
	public unsafe class GameViewTests
	{
		class Blocker : GameViewDrawSuspendChecker
		{
			public override bool drawEnable()
			{
				return false;
			}
		}

		// The host's part: a view whose wrapper holds the only reference.
		static GameView NewView()
		{
			// The host handle starts with one reference; wrapping adds a second, and releasing the
			// handle leaves only the wrapper's.
			std.cy* h = EngineHost.createGameView();
			GameView view = new GameView(h);
			EngineHost.releaseGameView(h);
			return view;
		}

		static Color Rgba(float r, float g, float b, float a)
		{
			return new Color { r = r, g = g, b = b, a = a };
		}

		static Matrix4 Translate(float z)
		{
			Matrix4 m = Matrix4.identity();
			// m23 is the z entry of the translation column, so Translate(-5) moves points 5 units
			// along -z.
			m.m23 = z;
			return m;
		}

		// Looks down -z, 90 degrees, near 1, far 100.
		static Matrix4 Perspective()
		{
			Matrix4 m = default(Matrix4);
			m.m00 = 1f;
			m.m11 = 1f;
			// These are -(far+near)/(far-near) = -101/99 and -2·far·near/(far-near) = -200/99; m00
			// = m11 = 1 is cot(45°), giving the 90-degree field, and m32 = -1 copies -z into w.
			m.m22 = -101f / 99f;
			m.m23 = -200f / 99f;
			m.m32 = -1f;
			return m;
		}

		[Fact]
		public void SettingsReachTheNativeView()
		{
			GameView view = NewView();
			zalvabexGfx.GameView* n = view.getNativePtr();
			Assert.Equal(Matrix4.identity(), view.getCameraProj());
			Assert.Equal(Matrix4.identity(), view.getCameraView());
			// A fresh view starts with identity camera matrices and a zero viewport.
			Assert.Equal(0f, view.getViewportSize().x);

			view.setCamera(Perspective(), Translate(-5f));
			view.setDirectionalLightPosture(Translate(2f));
			view.setDirectionalLightColor(Rgba(1, 0, 0, 1));
			view.setDirectionalLightShadowColor(Rgba(0, 1, 0, 1));
			view.setDirectionalLightShadowVolumeMargin(1.5f);
			view.setDirectionalLightShadowBias(0.01f);
			view.setDirectionalLightShadowDistance(80f);
			view.setAmbientLight(Rgba(0.2f, 0.2f, 0.2f, 1));
			view.setBackGroundColor(Rgba(0, 0, 1, 1));
			view.enableBloom(true);
			view.setBloomParam(0.5f, 0.9f);
			view.enableAutoExposure(true);
			view.setAutoExposureParam(0.4f, 0.1f, 4f);
			view.enableChromaticAbberation(true);
			view.setChromaticAbberationParam(3f);
			view.enableDof(true);
			view.setDofParam(10f, 20f, 2f);
			view.enableFxaa(true);
			Guid lut = Guid.NewGuid();
			view.setLutMap(lut);
			view.setFogColor(Rgba(0.5f, 0.5f, 0.5f, 1));
			view.setSSAOParam(1f, 0.1f, 0.9f, 0.5f, 16, 2f, Rgba(0, 0, 0, 1));
			view.enableSSSSS(true);
			view.setSSSSSParam(0.3f, 8, 0.7f);
			view.enableVignette(true);
			view.setVignette(0.6f);
			view.setViewportSize(640, 480);
			view.setDisplayID(3);

			Assert.Equal(Perspective(), n->settings.cameraProj);
			Assert.Equal(Translate(-5f), view.getCameraView());
			Assert.Equal(Perspective(), view.getCameraProj());
			zalvabexGfx.GameViewEnvironment e = n->settings.env;
			Assert.Equal(Translate(2f), e.directionalLightPosture);
			Assert.Equal(Rgba(1, 0, 0, 1), e.directionalLightColor);
			Assert.Equal(Rgba(0, 1, 0, 1), e.directionalLightShadowColor);
			Assert.Equal(new[] { 1.5f, 0.01f, 80f }, new[] { e.directionalLightShadowVolumeMargin, e.directionalLightShadowBias, e.directionalLightShadowDistance });
			Assert.Equal(Rgba(0.2f, 0.2f, 0.2f, 1), e.ambientLight);
			Assert.Equal(Rgba(0, 0, 1, 1), e.backGroundColor);
			Assert.True(e.bloom && e.autoExposure && e.chromaticAbberation && e.dof && e.fxaa && e.SSSSS && e.vignetteEnabled);
			Assert.Equal(new[] { 0.5f, 0.9f, 0.4f, 0.1f, 4f, 3f, 10f, 20f, 2f }, new[] { e.bloomApply, e.bloomHilightThreshold, e.autoExposureTargetBrightness, e.autoExposureMinScale, e.autoExposureMaxScale, e.chromaticAbberationSize, e.dofSmoothStart, e.dofSmoothRange, e.dofRadius });
			// The native LUT field is compared by reinterpreting its bytes as a Guid.
			Assert.Equal(lut, *(Guid*)&e.lutMap);
			Assert.Equal(Rgba(0.5f, 0.5f, 0.5f, 1), e.fogColor);
			Assert.Equal(new[] { 1f, 0.1f, 0.9f, 0.5f, 16f, 2f }, new[] { e.ssaoRadius, e.ssaoMinLimit, e.ssaoMaxLimit, e.ssaoShadowScale, e.ssaoSampleCount, e.ssaoContrast });
			Assert.Equal(Rgba(0, 0, 0, 1), e.ssaoColor);
			Assert.Equal(new[] { 0.3f, 8f, 0.7f, 0.6f }, new[] { e.SSSSSRadius, e.SSSSSSampleCount, e.SSSSSApply, e.vignette });
			Assert.Equal(640f, view.getViewportSize().x);
			Assert.Equal(480f, view.getViewportSize().y);
			Assert.Equal(3u, view.getDisplayID());
			view.Dispose();
		}

		[Fact]
		public void SpriteBatchWithoutNativeIsRejectedAndNullClears()
		{
			GameView view = NewView();
			zalvabexGfx.GameView* n = view.getNativePtr();
			SpriteBatch batch = new SpriteBatch { obj = zalvabexGfx.SpriteBatch.create() };
			view.setSpriteBatch(batch);
			Assert.True(n->settings.spriteBatch == batch.obj);
			// A wrapper with no native batch is ignored, so the earlier batch stays set.
			view.setSpriteBatch(new SpriteBatch());
			Assert.True(n->settings.spriteBatch == batch.obj);
			// Passing null clears the native batch. The batch is destroyed separately after the
			// view because the test owns it.
			view.setSpriteBatch(null);
			Assert.True(n->settings.spriteBatch == null);
			view.Dispose();
			zalvabexGfx.GfxObject.destroy((zalvabexGfx.GfxObject*)batch.obj);
		}

		[Fact]
		public void RestorePutsBackTheFirstSnapshot()
		{
			GameView view = NewView();
			zalvabexGfx.GameView* n = view.getNativePtr();
			view.setFogColor(Rgba(1, 0, 0, 1));
			view.enableBloom(true);
			view.save();
			view.setFogColor(Rgba(0, 1, 0, 1));
			view.enableBloom(false);
			view.setVignette(0.7f);
			// The second save is expected not to replace the first snapshot.
			view.save();
			view.setFogColor(Rgba(0, 0, 1, 1));
			// Fog and bloom return to their first-snapshot values, but the vignette set after that
			// save stays at 0.7, so the vignette is not part of the restored state.
			view.restore();
			Assert.Equal(Rgba(1, 0, 0, 1), n->settings.env.fogColor);
			Assert.True(n->settings.env.bloom);
			Assert.Equal(0.7f, n->settings.env.vignette);
			view.setFogColor(Rgba(0, 0, 1, 1));
			// The snapshot is consumed by the first restore, so this restore leaves the blue fog
			// in place.
			view.restore();
			Assert.Equal(Rgba(0, 0, 1, 1), n->settings.env.fogColor);
			view.Dispose();
		}

		[Fact]
		public void SuspendCheckerGatesDraw()
		{
			GameView view = NewView();
			GameView ignoring = NewView();
			ignoring.ignoreSuspendChecker();
			try
			{
				// Blocker refuses drawing: draw is suppressed on the checked view but postDraw
				// still counts, and the view that ignores the checker draws anyway.
				GameView.setDrawSuspendChecker(new Blocker());
				view.draw(true, 1f);
				view.postDraw(true);
				ignoring.draw(false, 0.5f);
				Assert.Equal(0u, view.getNativePtr()->framesDrawn);
				Assert.Equal(1u, view.getNativePtr()->framesPostDrawn);
				Assert.Equal(1u, ignoring.getNativePtr()->framesDrawn);
				GameView.setDrawSuspendChecker(null);
				view.draw(true, 1f);
				Assert.Equal(1u, view.getNativePtr()->framesDrawn);
			}
			finally
			{
				// The checker is static and would block draws in other tests, so it is cleared
				// even on failure.
				GameView.setDrawSuspendChecker(null);
			}
			view.Dispose();
			ignoring.Dispose();
		}

		[Fact]
		public void SubViewsAndCopiedEnvironment()
		{
			GameView parent = NewView();
			GameView sub = NewView();
			zalvabexGfx.GameView* p = parent.getNativePtr();
			zalvabexGfx.GameView* s = sub.getNativePtr();
			int views = EngineHost.gameViewCount();
			parent.addSubGameView(sub);
			sub.enableAsSubGameView(true);
			Assert.Equal(1, p->subViewCount);
			Assert.True(p->subViews[0] == s);
			// The parent holds its own reference on the sub-view in addition to the wrapper's.
			Assert.Equal(2, s->gfxObject.refCount);
			Assert.True(s->asSubGameView);

			sub.setFogColor(Rgba(0, 1, 1, 1));
			// The parent takes the sub-view's environment, so its fog becomes the sub-view's cyan.
			parent.copyBaseRenderingEnviroment(sub);
			Assert.Equal(Rgba(0, 1, 1, 1), p->settings.env.fogColor);

			// Removing the sub-view drops the parent's reference and the wrapper's, destroying it
			// and nulling the wrapper's native pointer.
			parent.removeSubGameView(sub);
			Assert.Equal(0, p->subViewCount);
			Assert.Equal(views - 1, EngineHost.gameViewCount());
			Assert.True(sub.getNativePtr() == null);
			// Calls on a wrapper whose native view is gone are expected not to throw.
			sub.setShadowMapScale(2f);
			sub.Dispose();
			parent.Dispose();
			Assert.Equal(views - 2, EngineHost.gameViewCount());
		}

		[Fact]
		public void PhysicsAndManipulatorAfterTheyAreAdded()
		{
			GameView view = NewView();
			Assert.Null(view.getPhysics());
			Assert.Null(view.getManipulator());
			view.addPhysics();
			view.addManipulator();
			Assert.NotNull(view.getPhysics());
			Manipulator m = view.getManipulator();
			Assert.True(m.obj == view.getNativePtr()->manipulator);
			// begin stores the position and id and sets dragging; end clears dragging and hide
			// clears visibility.
			m.begin(3f, 4f, 7);
			Assert.True(m.obj->dragging);
			Assert.Equal(new[] { 3f, 4f, 7f }, new[] { m.obj->x, m.obj->y, m.obj->forceId });
			m.end();
			m.hilight(5);
			m.setScalePerWidth(true);
			m.hide();
			Assert.False(m.obj->dragging || m.obj->visible);
			Assert.Equal(5, m.obj->hilightId);
			Assert.True(m.obj->scalePerWidth);
			m.setVisibility(true);
			Assert.True(m.obj->visible);
			view.Dispose();
		}

		[Fact]
		public void ViewVolumeCheckUsesTheCamera()
		{
			GameView view = NewView();
			view.setCamera(Perspective(), Matrix4.identity());
			Assert.True(view.viewVolumeCheck(0, 0, -10, 1));
			Assert.False(view.viewVolumeCheck(0, 0, 10, 1));
			// At depth 10 the 90-degree frustum's right plane lies at x = 10, so the point is (20
			// - 10)/√2 ≈ 7.07 outside it: radius 1 misses and radius 11 reaches.
			Assert.False(view.viewVolumeCheck(20, 0, -10, 1));
			Assert.True(view.viewVolumeCheck(20, 0, -10, 11));
			// The camera moved to z = 20 sees the point at z = 10.
			view.setCamera(Perspective(), Translate(-20f));
			Assert.True(view.viewVolumeCheck(0, 0, 10, 1));
			view.Dispose();
			// After Dispose the check reports false instead of touching the released native view.
			Assert.False(view.viewVolumeCheck(0, 0, 10, 1));
		}

		[Fact]
		public void DisposeDropsTheHandleAndTheLastReferenceDestroys()
		{
			std.cy* h = EngineHost.createGameView();
			zalvabexGfx.GameView* n = h->ptr;
			int views = EngineHost.gameViewCount();
			GameView view = new GameView(h);
			// Constructing the wrapper adds one reference to the host's.
			Assert.Equal(2, n->gfxObject.refCount);
			view.Dispose();
			// The second Dispose must not release again; the count drops by one only.
			view.Dispose();
			Assert.Equal(1, n->gfxObject.refCount);
			Assert.True(view.getNativePtr() == null);
			// The host's release drops the last reference and the view is destroyed.
			EngineHost.releaseGameView(h);
			Assert.Equal(views - 1, EngineHost.gameViewCount());
		}
	}
}

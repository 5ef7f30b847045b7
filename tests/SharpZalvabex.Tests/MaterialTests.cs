/*
 * Exercises the managed material and primitive wrappers over native objects made by EngineHost.
 * Setters are checked by reading native fields, and getters by round trips. Most tests follow
 * native reference counts. Each wrapper constructor adds a reference and Dispose releases it once,
 * even when called twice. removeRef and Module1 calls drop the reference the creating call left,
 * so each test releases everything it made. Static shared state, such as common outline settings,
 * the circle-shadow resource and billboard flags, is put back to its default before the test ends.
 */
using System;
using System.Reflection;
using SharpZalvabexCore;
using SharpZalvabexGfx;
using Xunit;
using N = zalvabexGfx;

namespace SharpZalvabex.Tests
{
	[Collection("engine")]
	public unsafe class MaterialTests
	{
		static void* PrivatePtr(object o)
		{
			// Reads a wrapper's non-public obj field by reflection, and Pointer.Unbox turns the
			// boxed pointer back into void*; a type without that field throws
			// NullReferenceException.
			return Pointer.Unbox(o.GetType().GetField("obj", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o));
		}

		static N.Material* NewMaterial(N.BASEDRAWPASSTYPE pass = N.BASEDRAWPASSTYPE.kDRAWPASS_OPAQUE)
		{
			// Every material made here uses front culling, which Material_SetGetPairsRoundTrip
			// checks through getCullType.
			return EngineHost.createMaterial(pass, N.CULLTYPE.kCULL_FRONT);
		}

		[Fact]
		public void Material_SetGetPairsRoundTrip()
		{
			N.Material* native = NewMaterial();
			var m = new Material(native);
			m.setUScrollSpeed(0.5f); m.setVScrollSpeed(-1.5f);
			m.setUDiv(4); m.setVDiv(2);
			m.setUVStepInterval(0.1f); m.setUVStepFrameCount(8);
			m.enableUScrollAnim(true); m.enableVScrollAnim(true); m.enableUVStepAnim(true);
			m.enableEmissiveBlink(true); m.setEmissiveBlinkSpeed(3f);
			m.enableEmissiveLinkBuildingLight(true);
			m.setCastShadow(true); m.setSortIndex(-7);
			m.setDrawOutlineEnable(true); m.setOutlineWidth(1.25f);
			m.setOverrideOutlineSetting(true); m.setDistanceFadeEnable(true); m.setReceiveDecal(true);

			Assert.Equal((0.5f, -1.5f, 4u, 2u, 0.1f, 8u), (m.getUScrollSpeed(), m.getVScrollSpeed(), m.getUDiv(), m.getVDiv(), m.getUVStepInterval(), m.getUVStepFrameCount()));
			Assert.True(m.isEnableUScrollAnim() && m.isEnableVScrollAnim() && m.isEnableUVStepAnim());
			Assert.True(m.isEnableEmissiveBlink() && m.isEmissiveLinkBuildingLight() && m.getCastShadow());
			Assert.Equal(3f, m.getEmissiveBlinkSpeed());
			Assert.Equal(-7, m.getSortIndex());
			Assert.True(m.getDrawOutlineEnable() && m.getOverrideOutlineSetting() && m.getDistanceFadeEnable() && m.getReceiveDecal());
			Assert.Equal(1.25f, m.getOutlineWidth());
			Assert.Equal(CULLTYPE.kCULL_FRONT, m.getCullType());
			Assert.True(m.isEnableSetCastShadow());
			Assert.True(m.getShader().obj == native->shader);
			// removeRef drops the creation reference and Dispose the wrapper's, leaving none.
			m.removeRef();
			m.Dispose();
		}

		[Fact]
		public void Material_SortIndexOnlyOnLayerBlend_AndNullObjReadsZero()
		{
			var opaque = new Material(NewMaterial());
			var blend = new Material(NewMaterial(N.BASEDRAWPASSTYPE.kDRAWPASS_LAYER_BLEND));
			// Sort index is settable only for the layer-blend pass, and cast shadow is settable
			// for opaque but not for layer blend.
			Assert.False(opaque.isEnableSetSortIndex());
			Assert.True(blend.isEnableSetSortIndex());
			Assert.False(blend.isEnableSetCastShadow());
			N.Material* keep = blend.obj;
			// With obj null, the setters must leave the native material untouched and the getters
			// must read zero or false.
			blend.obj = null;
			blend.setSortIndex(5); blend.setDrawOutlineEnable(true); blend.setOutlineWidth(2f); blend.setOverrideOutlineSetting(true);
			Assert.False(blend.isEnableSetSortIndex());
			Assert.Equal(0, blend.getSortIndex());
			Assert.Equal(0f, blend.getOutlineWidth());
			Assert.False(blend.getDrawOutlineEnable() || blend.getOverrideOutlineSetting() || blend.getDistanceFadeEnable() || blend.getReceiveDecal());
			Assert.Equal(0, keep->sortIndex);
			Assert.False(keep->drawOutline);
			blend.obj = keep;
			foreach (var m in new[] { opaque, blend }) { m.removeRef(); m.Dispose(); }
		}

		[Fact]
		public void Material_CommonOutlineIsSharedByAll()
		{
			// These settings are static and shared by all materials, so outline drawing is
			// switched off again afterward.
			Material.setCommonDrawOutlineEnable(true);
			Material.setCommonOutlineWidth(2.5f);
			Assert.True(Material.getCommonDrawOutlineEnable());
			Assert.Equal(2.5f, Material.getCommonOutlineWidth());
			Material.setCommonDrawOutlineEnable(false);
			Assert.False(Material.getCommonDrawOutlineEnable());
		}

		[Fact]
		public void Material_ReferenceCountFollowsCtorAddRefRemoveRefDispose()
		{
			N.Material* native = NewMaterial();
			var a = new Material(native);
			Assert.Equal(2, native->gfxObject.refCount);
			a.addRef();
			Assert.Equal(3, native->gfxObject.refCount);
			// After addRef and removeRef cancel out, Dispose brings the count from 2 back to the
			// creation reference alone.
			a.removeRef();
			a.Dispose();
			Assert.Equal(1, native->gfxObject.refCount);
			var b = new Material(native);
			b.Dispose();
			Assert.True(b.obj == null);
			// A second Dispose on a wrapper whose obj is already null releases nothing.
			b.Dispose();
			Assert.Equal(1, native->gfxObject.refCount);
			Module1.zalvabexGfx_GfxObject_removeRef((N.GfxObject*)native);
		}

		[Fact]
		public void MaterialInstance_BaseAnimationAndDispose()
		{
			N.Material* native = NewMaterial();
			var m = new Material(native);
			m.setUScrollSpeed(0.25f); m.enableUScrollAnim(true);
			m.setVScrollSpeed(0.5f); m.enableVScrollAnim(false);
			m.setUVStepInterval(0.5f); m.setUVStepFrameCount(3); m.enableUVStepAnim(true);
			var mi = new MaterialInstance(m);
			// The instance adds a reference of its own to the base material: creation, wrapper and
			// instance make 3.
			Assert.Equal(3, native->gfxObject.refCount);
			var b = mi.getBaseMaterial();
			Assert.True(b.obj == native);
			// The base-material wrapper leaves the count unchanged once disposed, as the later
			// check for 3 shows.
			b.Dispose();
			N.MaterialInstance* ni = mi.obj;
			// uOffset is 0.25 × 1.75 = 0.4375; V stays 0 because its animation is off despite a
			// speed of 0.5; 1.75 / 0.5 = 3.5 steps, and 3 mod 3 frames gives frame 0.
			mi.updateAnimation(1.75f);
			Assert.Equal(0.4375f, ni->uOffset);
			Assert.Equal(0f, ni->vOffset);
			Assert.Equal(0u, ni->uvStepFrame);
			// Total time 2.0 gives 4 steps, and 4 mod 3 gives frame 1.
			mi.updateAnimation(0.25f);
			Assert.Equal(1u, ni->uvStepFrame);

			// A wrapper built from a native instance pointer borrows it, so disposing it keeps the
			// base material and its count.
			var borrowed = new MaterialInstance(ni);
			borrowed.Dispose();
			Assert.True(ni->baseMaterial == native);
			Assert.Equal(3, native->gfxObject.refCount);
			mi.Dispose();
			mi.Dispose();
			Assert.Equal(2, native->gfxObject.refCount);
			m.removeRef();
			m.Dispose();
		}

		[Fact]
		public void Primitive_InstancesAndGridCount()
		{
			N.Material* mtl = NewMaterial();
			// The primitive's material instance is built over mtl, and the grid counts are read
			// back through a cast to the native grid type.
			var grid = new Grid { obj = EngineHost.createPrimitive(N.PrimitiveKind.Grid, mtl) };
			Assert.True(grid.getMaterialInstance().obj->baseMaterial == mtl);
			Assert.True(grid.getGeometryInstance().obj == grid.obj->geometryInstance);
			grid.setCount(6, 9);
			Assert.Equal((6u, 9u), (((N.Grid*)grid.obj)->hcount, ((N.Grid*)grid.obj)->vcount));
			// A primitive created without a material has no instances, and a wrapper with no
			// native object returns null too.
			var bare = new Cube { obj = EngineHost.createPrimitive(N.PrimitiveKind.Cube, null) };
			Assert.Null(bare.getMaterialInstance());
			Assert.Null(bare.getGeometryInstance());
			Assert.Null(new Plane().getMaterialInstance());
			grid.Dispose();
			bare.Dispose();
			Module1.zalvabexGfx_GfxObject_removeRef((N.GfxObject*)mtl);
		}

		[Fact]
		public void Primitives_DisposeReleaseOnce()
		{
			N.Material* mtl = NewMaterial();
			N.Primitive* Make(N.PrimitiveKind k) => EngineHost.createPrimitive(k, mtl);
			Primitive[] all = {
				new Cube { obj = Make(N.PrimitiveKind.Cube) }, new Plane { obj = Make(N.PrimitiveKind.Plane) },
				new DecalVolume { obj = Make(N.PrimitiveKind.DecalVolume) }, new LineCube { obj = Make(N.PrimitiveKind.LineCube) },
				new Grid { obj = Make(N.PrimitiveKind.Grid) },
			};
			// Five primitives each hold one reference on mtl, plus the creation reference, giving
			// 6.
			int expected = 6;
			Assert.Equal(expected, mtl->gfxObject.refCount);
			foreach (Primitive p in all)
			{
				((IDisposable)p).Dispose();
				((IDisposable)p).Dispose();
				Assert.Equal(--expected, mtl->gfxObject.refCount);
				Assert.True(p.obj == null);
			}
			Module1.zalvabexGfx_GfxObject_removeRef((N.GfxObject*)mtl);

			var chr = new BillboardChar(64, Guid.NewGuid());
			N.GfxObject* body = (N.GfxObject*)((N.BillboardChr*)chr.obj)->physicsObject;
			// An extra reference keeps the physics body alive after the billboard releases it, so
			// its count can be read.
			Module1.zalvabexGfx_GfxObject_addRef(body);
			chr.Dispose();
			chr.Dispose();
			Assert.Equal(1, body->refCount);
			Module1.zalvabexGfx_GfxObject_removeRef(body);
		}

		[Fact]
		public void GeometryInstanceAndLocalLight_SettersReachNative()
		{
			N.Primitive* prim = EngineHost.createPrimitive(N.PrimitiveKind.Cube, NewMaterial());
			// The creation reference on the material is dropped at once, so the primitive's
			// reference is the last one.
			Module1.zalvabexGfx_GfxObject_removeRef((N.GfxObject*)prim->materialInstance->baseMaterial);
			var gi = new Cube { obj = prim }.getGeometryInstance();
			N.GeometryInstance* g = gi.obj;
			gi.setDisplayID(12); gi.setPickupID(34); gi.setVisibility(false); gi.stopPickup(true);
			gi.useVAO(true); gi.invaidateVAO(); gi.boundaryInvalidate();
			Assert.Equal((12u, (ushort)34, false, true), (g->instanceBase.displayID, g->instanceBase.pickupID, g->instanceBase.visible, g->instanceBase.pickupStopped));
			// invaidateVAO clears the valid flag without turning VAO use off.
			Assert.Equal((true, false, false), (g->useVAO, g->vaoValid, g->boundaryValid));
			gi.Dispose();
			// Disposing the wrapper from getGeometryInstance leaves the primitive's instance in
			// place.
			Assert.True(prim->geometryInstance == g);
			Module1.releaseGfxObject((N.GfxObject*)prim);

			var light = new LocalLight { obj = EngineHost.createLocalLight() };
			N.LocalLight* l = light.obj;
			// setType(true) marks a point light, and the integer color parts are stored as bytes.
			light.setType(true); light.setColor(1, 2, 3); light.setIntensity(4f); light.setAngle(10f, 20f);
			light.setRadius(5f); light.setPickupID(6); light.stopPickup(true); light.setSpecularScale(0.5f); light.select(true);
			Assert.Equal((true, (byte)1, (byte)2, (byte)3, 4f, 10f, 20f), (l->isPoint, l->r, l->g, l->b, l->intensity, l->innerAngle, l->outerAngle));
			Assert.Equal((5f, (ushort)6, true, 0.5f, true), (l->radius, l->pickupID, l->pickupStopped, l->specularScale, l->selected));
			Assert.True(PrivatePtr(light.getPhysicsObject()) == l);
			light.Dispose();
			Assert.True(light.obj == null);
		}

		[Fact]
		public void BillboardChar_ReachesNativeBillboard()
		{
			var chr = new BillboardChar(128, Guid.NewGuid());
			var n = (N.BillboardChr*)chr.obj;
			Assert.Equal(128u, n->resolution);
			chr.setResolution(256); chr.setTopViewMode(true); chr.setXY(3, 5); chr.setFlip(true, false);
			chr.setBillboardMode(2); chr.setScale(2f, 3f);
			Assert.Equal((256u, true, 3, true, false, 2u, 2f, 3f), (n->resolution, n->topView, n->divX, n->flipH, n->flipV, n->billboardMode, n->scaleX, n->scaleY));
			chr.setScale(1.5f);
			Assert.Equal((1.5f, 1.5f), (n->scaleX, n->scaleY));
			Assert.Equal(5, chr.getDivY());
			// The surviving names are consistent with a plain play replacing the motion list and
			// play(name, true) appending. That gives walk, wave and jump before index 1 is
			// removed.
			chr.play("idle"); chr.play("walk"); chr.play("wave", true); chr.play("jump", true);
			chr.removeMotion(1);
			Assert.Equal(2, n->motionCount);
			// Motion names sit in fixed slots of MotionNameMax chars, and each slot is read up to
			// its terminating null.
			Assert.Equal("walk", new string(n->motions));
			Assert.Equal("jump", new string(n->motions + N.BillboardChr.MotionNameMax));
			Assert.True(PrivatePtr(chr.getPhysicsObject()) == n->physicsObject && n->physicsObject != null);
			chr.Dispose();
			Assert.Equal(0, chr.getDivY());

			// With both flags false the billboard gets no physics object.
			var noPhysics = new BillboardChar(32, false, false, Guid.NewGuid());
			Assert.Null(noPhysics.getPhysicsObject());
			noPhysics.Dispose();
		}

		[Fact]
		public void BillboardChar_StaticsSetSharedState()
		{
			BillboardChar.circleShadowResourceInitialize();
			BillboardChar.circleShadowResourceInitialize();
			// The circle-shadow resource is reference counted: two initializations need two
			// finalizations before it is freed.
			Assert.Equal(2, N.BillboardChr.circleShadow->refCount);
			BillboardChar.circleShadowResourceFinalize();
			Assert.True(N.BillboardChr.circleShadow != null);
			BillboardChar.circleShadowResourceFinalize();
			Assert.True(N.BillboardChr.circleShadow == null);
			BillboardChar.enableCascadeShadow(true);
			BillboardChar.setOrtho(true);
			Assert.True(N.BillboardChr.cascadeShadow && global.g_orthoBillboard);
			// Both flags are global, so they are reset to off for other tests.
			BillboardChar.enableCascadeShadow(false);
			BillboardChar.setOrtho(false);
			Assert.False(N.BillboardChr.cascadeShadow || global.g_orthoBillboard);
		}

		[Fact]
		public void CameraGizmo_SelectAndDisposeOnce()
		{
			int before = N.CameraGizmo.liveCount;
			var gizmo = new CameraGizmo();
			var n = (N.CameraGizmo*)PrivatePtr(gizmo);
			gizmo.select(true);
			Assert.True(n->selected);
			Assert.Equal(before + 1, N.CameraGizmo.liveCount);
			gizmo.Dispose();
			gizmo.Dispose();
			// select after Dispose is expected not to throw, and the live count is back where it
			// started.
			gizmo.select(true);
			Assert.Equal(before, N.CameraGizmo.liveCount);
		}

		[Fact]
		public void GeomCluster_SetPrimitiveWritesNativeType()
		{
			var cluster = new GeomCluster { obj = EngineHost.createGeomCluster() };
			cluster.setPrimitive(4);
			Assert.Equal(4, cluster.obj->type);
			cluster.Dispose();
			Assert.True(cluster.obj == null);
			// A second Dispose on a nulled cluster must be harmless.
			cluster.Dispose();
		}
	}
}

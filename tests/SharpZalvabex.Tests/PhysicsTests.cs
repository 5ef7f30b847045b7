/*
 * Runs the managed physics wrappers against a live engine world. Each test adds sphere bodies to a
 * fresh game view, then checks ray casts, convex sweeps, filtering and enable/reset, and the
 * notify callbacks that a physics step sends. Bodies lie on the y=0 plane and every cast runs
 * along +z from the origin to z=20, so a radius-1 sphere at z=5 is first met at z=4. The tests
 * belong to the "engine" collection, so xUnit runs them one at a time rather than in parallel.
 */
using System.Collections.Generic;
using SharpValviNor;
using SharpZalvabexCore;
using SharpZalvabexGfx;
using SharpZalvabexPhysics;
using Xunit;

namespace SharpZalvabex.Tests
{
	[Collection("engine")]
	public unsafe class PhysicsTests : System.IDisposable
	{
		/// <summary>
		/// Logs each callback name in call order. The contact callbacks also keep the other target,
		/// the point and the normal, and each call overwrites the last.
		/// </summary>
		sealed class Recorder : PhysicsNotifyTarget
		{
			public readonly List<string> log = new List<string>();
			public PhysicsNotifyTarget other;
			public Vector3 position, normal;

			public override void onUpdate() { log.Add("update"); }
			public override void onStartContact(PhysicsNotifyTarget o, Vector3 p, Vector3 n) { Note("start", o, p, n); }
			public override void onContact(PhysicsNotifyTarget o, Vector3 p, Vector3 n) { Note("contact", o, p, n); }
			public override void onEndContact(PhysicsNotifyTarget o, Vector3 p, Vector3 n) { Note("end", o, p, n); }
			public override void onDestroy() { log.Add("destroy"); }

			void Note(string what, PhysicsNotifyTarget o, Vector3 p, Vector3 n)
			{
				log.Add(what);
				other = o;
				position = p;
				normal = n;
			}
		}

		// The host's part: a view whose world holds the sphere bodies the host adds.
		readonly std.cy* handle = EngineHost.createGameView();
		readonly GameView view;
		readonly PhysicsBase world;

		/// <summary>
		/// xUnit builds a new instance for every test, so each test gets its own view and physics
		/// world, created here and released in Dispose.
		/// </summary>
		public PhysicsTests()
		{
			view = new GameView(handle);
			view.addPhysics();
			world = view.getPhysics();
		}

		public void Dispose()
		{
			EngineHost.releaseGameView(handle);
		}

		/// <summary>
		/// Centres the sphere at (x, 0, z). The default type is bit 1, and the default mask 0xFFFF
		/// admits any ray type.
		/// </summary>
		zalvabexPhysics.PhysicsObject* Sphere(float x, float z, float radius, ushort type = 1, ushort mask = 0xFFFF)
		{
			return EngineHost.addPhysicsSphere(view.getNativePtr()->physics, new Vector3(x, 0, z), radius, type, mask);
		}

		static PhysicsNode Node(zalvabexPhysics.PhysicsObject* body)
		{
			return new PhysicsNode { obj = body->node };
		}

		/// <summary>
		/// Compares each component to four decimal places, which leaves slack for float results
		/// from the native cast.
		/// </summary>
		static void Near(Vector3 expected, Vector3 actual)
		{
			Assert.Equal(expected.x, actual.x, 4);
			Assert.Equal(expected.y, actual.y, 4);
			Assert.Equal(expected.z, actual.z, 4);
		}

		static readonly Vector3 From = new Vector3(0, 0, 0);
		static readonly Vector3 To = new Vector3(0, 0, 20);

		// Which body a full-length ray along +z hits, or null.
		zalvabexPhysics.PhysicsNode* Ray(ushort mask = 0xFFFF, PhysicsNotifyTarget self = null, ushort type = ushort.MaxValue, int fellowId = -1)
		{
			RayCastHit hit = new RayCastHit();
			// With the defaults every filter passes: mask and type 0xFFFF set every bit, there is
			// no self to skip, and the fellow id is -1.
			return world.rayCast(From, To, mask, hit, self, type, fellowId) ? hit.node.obj : null;
		}

		[Fact]
		public void RayCastHitsTheNearerSphereAndShortFormsAgree()
		{
			zalvabexPhysics.PhysicsObject* far = Sphere(0, 10, 1);
			zalvabexPhysics.PhysicsObject* near = Sphere(0, 5, 1);

			// The near sphere, at z=5 with radius 1, is met first at z=4. That gives distance 4
			// and a normal of (0,0,-1), facing back toward the start.
			RayCastHit full = new RayCastHit();
			Assert.True(world.rayCast(From, To, 0xFFFF, full, null, ushort.MaxValue, -1));
			Assert.True(full.node.obj == near->node);
			Near(new Vector3(0, 0, 4), full.position);
			Near(new Vector3(0, 0, -1), full.normal);
			Assert.Equal(4f, full.distance, 4);

			// The shorter rayCast overloads, and convexSweepTest with both size arguments 0, must
			// give the same hit as the full call.
			RayCastHit[] shorts = { new RayCastHit(), new RayCastHit(), new RayCastHit(), new RayCastHit(), new RayCastHit() };
			Assert.True(world.rayCast(From, To, 0xFFFF, shorts[0]));
			Assert.True(world.rayCast(From, To, 0xFFFF, shorts[1], null));
			Assert.True(world.rayCast(From, To, 0xFFFF, shorts[2], null, ushort.MaxValue));
			Assert.True(world.convexSweepTest(0, 0, From, To, 0xFFFF, shorts[3]));
			Assert.True(world.convexSweepTest(0, 0, From, To, 0xFFFF, shorts[4], null, ushort.MaxValue));
			foreach (RayCastHit h in shorts)
			{
				Assert.True(h.node.obj == full.node.obj);
				Near(full.position, h.position);
				Near(full.normal, h.normal);
				Assert.Equal(full.distance, h.distance, 4);
				Assert.Equal(full.triangleIndex, h.triangleIndex);
			}
		}

		[Fact]
		public void RayCastPassesOverMaskedIgnoredSelfAndFilteredBodies()
		{
			// far is type 1 and visible to all rays. near is type 2, but its mask 1 only admits
			// rays whose type has bit 1.
			zalvabexPhysics.PhysicsObject* far = Sphere(0, 10, 1, type: 1);
			zalvabexPhysics.PhysicsObject* near = Sphere(0, 5, 1, type: 2, mask: 1);
			PhysicsNode node = Node(near);

			// Filtering works both ways. mask 1 & near's type 2 = 0, so near is skipped. mask 4
			// matches neither type 1 nor type 2. Ray type 2 & near's mask 1 = 0 skips near, while
			// far's mask 0xFFFF admits it.
			Assert.True(Ray() == near->node);
			Assert.True(Ray(mask: 1) == far->node);
			Assert.True(Ray(mask: 4) == null);
			Assert.True(Ray(type: 2) == far->node);

			// A body whose notify target is the given self is skipped. A different target object
			// does not match it.
			Recorder self = new Recorder();
			node.setNotifyTarget(self);
			Assert.True(Ray(self: self) == far->node);
			Assert.True(Ray(self: new Recorder()) == near->node);

			node.setIgnoreFromRaycast(true);
			Assert.True(Ray() == far->node);
			node.setIgnoreFromRaycast(false);

			RayCastHit hit = new RayCastHit();
			// The ray ends at z=3.5, short of near's surface at z=4, so nothing is hit and hit
			// keeps no node.
			Assert.False(world.rayCast(From, new Vector3(0, 0, 3.5f), 0xFFFF, hit));
			Assert.Null(hit.node);
			// Mask 2 rules out far (type 1), which leaves only near, and the ray starts inside it.
			Assert.False(world.rayCast(new Vector3(0, 0, 5), To, 2, hit), "a ray starting inside a body does not hit it");
		}

		[Fact]
		public void ConvexSweepHitsASphereTheThinRayPassesBy()
		{
			zalvabexPhysics.PhysicsObject* side = Sphere(2, 5, 1);
			RayCastHit hit = new RayCastHit();
			// The sphere centre sits at x=2, beyond the reach of a thin ray past a radius-1
			// sphere.
			Assert.False(world.rayCast(From, To, 0xFFFF, hit));
			// The expected numbers fit a sphere of radius 1.5 swept along z. Contact comes when
			// the centres are 1.5+1=2.5 apart, so dz = sqrt(2.5²-2²) = 1.5 and the sweep stops at
			// z=5-1.5=3.5. The normal is (0-2, 0, 3.5-5)/2.5 = (-0.8,0,-0.6). The point is the
			// side centre plus that normal, (1.2,0,4.4).
			Assert.True(world.convexSweepTest(1.5f, 1f, From, To, 0xFFFF, hit));
			Assert.True(hit.node.obj == side->node);
			Assert.Equal(3.5f, hit.distance, 4);
			Near(new Vector3(-0.8f, 0, -0.6f), hit.normal);
			Near(new Vector3(1.2f, 0, 4.4f), hit.position);
			// At radius 0.5 the combined reach is 1.5, less than the 2 needed, so the sweep
			// misses.
			Assert.False(world.convexSweepTest(0.5f, 1f, From, To, 0xFFFF, hit));
		}

		[Fact]
		public void PhysicsNodeSettersReachTheNodeAndGetPhysicsBaseWrapsTheWorld()
		{
			zalvabexPhysics.PhysicsObject* body = Sphere(0, 5, 1);
			PhysicsNode node = Node(body);
			RayCastHit hit = new RayCastHit();
			// getPhysicsBase on a node wraps the same world that the view holds.
			Assert.True(node.getPhysicsBase().rayCast(From, To, 0xFFFF, hit));
			Assert.True(hit.node.obj == body->node);

			// A ray carrying the body's fellow id skips the body; any other id still hits it.
			node.setFellowId(7);
			Assert.True(Ray(fellowId: 7) == null);
			Assert.True(Ray(fellowId: 8) == body->node);

			Recorder target = new Recorder();
			node.setNotifyTarget(target);
			// Passing null after a target has been set leaves the earlier target in place, and it
			// still receives the step's update.
			node.setNotifyTarget(null);
			EngineHost.stepPhysics(view.getNativePtr()->physics);
			Assert.Equal(new[] { "update" }, target.log);
		}

		[Fact]
		public void PhysicsObjectEnableFellowResetAndClear()
		{
			zalvabexPhysics.PhysicsObject* body = Sphere(0, 5, 1);
			PhysicsObject po = new PhysicsObject(body);
			Assert.True(po.isEnabled());
			// A disabled body drops out of ray casts until it is enabled again.
			po.disable();
			Assert.False(po.isEnabled());
			Assert.True(Ray() == null);
			po.enable();
			Assert.True(po.isEnabled());

			po.setFellowId(3);
			Assert.True(Ray(fellowId: 3) == null);

			// Moved to z=30, which is past the ray's end at z=20.
			EngineHost.movePhysicsBody(body->node, new Vector3(0, 0, 30));
			Assert.True(Ray() == null);
			// After the reset, the cast meets the body at distance 4 again, as for the sphere at
			// z=5.
			po.resetRigidBodyPosition();
			RayCastHit hit = new RayCastHit();
			Assert.True(world.rayCast(From, To, 0xFFFF, hit));
			Assert.Equal(4f, hit.distance, 4);

			Recorder target = new Recorder();
			Node(body).setNotifyTarget(target);
			// Clearing sends destroy to the node's notify target and removes the body from casts.
			// A second clear, and a reset after it, must not fail.
			po.clearPhysics();
			Assert.Equal(new[] { "destroy" }, target.log);
			Assert.True(Ray() == null);
			po.clearPhysics();
			po.resetRigidBodyPosition();

			// After Dispose the wrapper reports disabled. Disposing the target frees its GC handle
			// and drops its native target.
			po.Dispose();
			Assert.False(po.isEnabled());
			target.Dispose();
			Assert.False(target.handle.IsAllocated);
			Assert.True(target.nativetgt == null);
		}

		[Fact]
		public void NotifyTargetsGetUpdatesAndContactsAsSpheresMeetStayAndPart()
		{
			// a is at z=0 and b at z=5, both radius 1. That leaves a gap of 3, so the first step
			// gives only updates.
			zalvabexPhysics.PhysicsObject* a = Sphere(0, 0, 1);
			zalvabexPhysics.PhysicsObject* b = Sphere(0, 5, 1);
			Recorder ra = new Recorder(), rb = new Recorder();
			Node(a).setNotifyTarget(ra);
			Node(b).setNotifyTarget(rb);
			zalvabexPhysics.PhysicsBase* w = view.getNativePtr()->physics;

			EngineHost.stepPhysics(w);
			Assert.Equal(new[] { "update" }, ra.log);

			// Centres 1.5 apart are below the 2 needed to touch. Each step logs update before any
			// contact event, so two steps give update, start, then update, contact. Moving b to
			// z=3 parts them: update, end, and the last step gives update alone.
			EngineHost.movePhysicsBody(b->node, new Vector3(0, 0, 1.5f));
			EngineHost.stepPhysics(w);
			EngineHost.stepPhysics(w);
			EngineHost.movePhysicsBody(b->node, new Vector3(0, 0, 3));
			EngineHost.stepPhysics(w);
			EngineHost.stepPhysics(w);
			string[] expected = { "update", "update", "start", "update", "contact", "update", "end", "update" };
			Assert.Equal(expected, ra.log);
			Assert.Equal(expected, rb.log);
			// Each side sees the other's target. The stored normals come from the last event, end,
			// and face opposite ways along z.
			Assert.Same(rb, ra.other);
			Assert.Same(ra, rb.other);
			Near(new Vector3(0, 0, 1.5f), ra.position);
			Near(new Vector3(0, 0, -1), ra.normal);
			Near(new Vector3(0, 0, 1), rb.normal);

			// Touching again starts a contact, and disabling b then ends it. The disabled b still
			// gets the end event but no update.
			EngineHost.movePhysicsBody(b->node, new Vector3(0, 0, 1));
			EngineHost.stepPhysics(w);
			new PhysicsObject(b).disable();
			EngineHost.stepPhysics(w);
			Assert.Equal(new[] { "update", "start", "update", "end" }, ra.log.GetRange(8, 4));
			Assert.Equal(new[] { "update", "start", "end" }, rb.log.GetRange(8, 3));
		}
	}
}

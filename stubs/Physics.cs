// Stand-in for the native engine (not the engine itself): physics. A world (PhysicsBase, made per
// game view) keeps a list of sphere bodies and the pairs of them that overlapped at the last step.
// A body is a PhysicsNode (centre, start position, radius, type and mask bits, fellow id, ray-ignore
// flag, notify target) held by a PhysicsObject (enabled flag). Ray casts and sweeps are tested
// against the spheres; a step moves nothing, it only reports updates and contacts to the targets.
// The swept shape of a sweep is taken as a sphere of its radius; its height is not modelled.
using System.Runtime.InteropServices;
using SharpValviNor;

namespace zalvabexPhysics
{
	/// <summary>
	/// The engine's callback base: vtbl points at a table of function pointers, slot 0 release,
	/// then onUpdate, onStartContact, onContact, onEndContact, onDestroy.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PhysicsNotifyTarget
	{
		public const int SlotUpdate = 1;

		public const int SlotStartContact = 2;

		public const int SlotContact = 3;

		public const int SlotEndContact = 4;

		public const int SlotDestroy = 5;

		public const int SlotCount = 6;

		public void** vtbl;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct RayCastHit
	{
		public PhysicsNode* node;

		public Vector3 position;

		public Vector3 normal;

		public float distance;

		public int triangleIndex;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PhysicsNode
	{
		public PhysicsBase* world;

		public PhysicsNode* next;

		public PhysicsObject* owner;

		public PhysicsNotifyTarget* target;

		public Vector3 center;

		public Vector3 start;

		public float radius;

		public int fellowId;

		public ushort type;

		public ushort mask;

		public byte ignoreRaycast;

		/// <summary>
		/// A node takes part in casts and contacts while its object is enabled.
		/// </summary>
		public static bool isActive(PhysicsNode* node)
		{
			return node->owner == null || node->owner->enabled != 0;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PhysicsObject
	{
		public zalvabexGfx.GfxObject gfxObject;

		public PhysicsNode* node;

		public byte enabled;

		public static void teardown(zalvabexGfx.GfxObject* obj)
		{
			Module1.zalvabexPhysics_PhysicsObject_clearPhysics((PhysicsObject*)obj);
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Vehicle
	{
		public PhysicsObject physicsObject;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PhysicsBase
	{
		public zalvabexGfx.GfxObject gfxObject;

		public PhysicsNode* first;

		/// <summary>
		/// Pairs overlapping at the last step, two node pointers each.
		/// </summary>
		public PhysicsNode** pairs;

		public int pairCount;

		public static PhysicsBase* create()
		{
			return (PhysicsBase*)zalvabexGfx.GfxObject.create((nuint)sizeof(PhysicsBase), &teardown);
		}

		private static void teardown(zalvabexGfx.GfxObject* obj)
		{
			PhysicsBase* world = (PhysicsBase*)obj;
			while (world->first != null)
			{
				removeNode(world->first);
			}
			NativeMemory.Free(world->pairs);
			world->pairs = null;
		}

		public static PhysicsNode* addSphere(PhysicsBase* world, Vector3 center, float radius, ushort type, ushort mask)
		{
			PhysicsNode* node = (PhysicsNode*)NativeMemory.AllocZeroed((nuint)sizeof(PhysicsNode));
			node->world = world;
			node->center = center;
			node->start = center;
			node->radius = radius;
			node->type = type;
			node->mask = mask;
			node->fellowId = -1;
			node->next = world->first;
			world->first = node;
			return node;
		}

		/// <summary>
		/// Takes the node out of its world: its contact pairs are dropped, its target gets onDestroy,
		/// its object lets go of it, and it is freed.
		/// </summary>
		public static void removeNode(PhysicsNode* node)
		{
			PhysicsBase* world = node->world;
			PhysicsNode** link = &world->first;
			while (*link != node)
			{
				link = &(*link)->next;
			}
			*link = node->next;
			int kept = 0;
			for (int i = 0; i < world->pairCount; i++)
			{
				PhysicsNode* a = world->pairs[i * 2];
				PhysicsNode* b = world->pairs[i * 2 + 1];
				if (a != node && b != node)
				{
					world->pairs[kept * 2] = a;
					world->pairs[kept * 2 + 1] = b;
					kept++;
				}
			}
			world->pairCount = kept;
			PhysicsNotifyTarget* target = node->target;
			if (target != null)
			{
				((delegate*<PhysicsNotifyTarget*, void>)target->vtbl[PhysicsNotifyTarget.SlotDestroy])(target);
			}
			if (node->owner != null)
			{
				node->owner->node = null;
			}
			NativeMemory.Free(node);
		}

		/// <summary>
		/// Finds the nearest sphere, grown by radius, that the segment from-to enters. Spheres the
		/// segment starts inside are not hit.
		/// </summary>
		public static bool cast(PhysicsBase* world, Vector3 from, Vector3 to, float radius, ushort mask, RayCastHit* hit, PhysicsNotifyTarget* self, ushort type, int fellowId)
		{
			Vector3 delta = to - from;
			float length = delta.length();
			if (length <= 0f)
			{
				return false;
			}
			Vector3 dir = delta / length;
			PhysicsNode* best = null;
			float bestT = 0f;
			for (PhysicsNode* node = world->first; node != null; node = node->next)
			{
				if (!PhysicsNode.isActive(node) || node->ignoreRaycast != 0 || (node->type & mask) == 0 || (node->mask & type) == 0)
				{
					continue;
				}
				if ((self != null && node->target == self) || (fellowId != -1 && node->fellowId == fellowId))
				{
					continue;
				}
				float r = node->radius + radius;
				Vector3 m = from - node->center;
				float b = Vector3.dotProduct(m, dir);
				float c = Vector3.dotProduct(m, m) - r * r;
				float disc = b * b - c;
				if (c <= 0f || b > 0f || disc < 0f)
				{
					continue;
				}
				float t = -b - (float)System.Math.Sqrt(disc);
				if (t <= length && (best == null || t < bestT))
				{
					best = node;
					bestT = t;
				}
			}
			if (best == null)
			{
				return false;
			}
			Vector3 centerAtHit = from + dir * bestT;
			Vector3 normal = Vector3.normalize(centerAtHit - best->center);
			hit->node = best;
			hit->normal = normal;
			hit->position = best->center + normal * best->radius;
			hit->distance = bestT;
			hit->triangleIndex = -1;
			return true;
		}

		/// <summary>
		/// Calls onUpdate on every active node's target, then compares each pair of active spheres
		/// with the pairs of the last step: onStartContact when they begin to overlap, onContact
		/// while they keep overlapping, onEndContact when they stop.
		/// </summary>
		public static void step(PhysicsBase* world)
		{
			int count = 0;
			for (PhysicsNode* node = world->first; node != null; node = node->next)
			{
				count++;
				if (PhysicsNode.isActive(node) && node->target != null)
				{
					((delegate*<PhysicsNotifyTarget*, void>)node->target->vtbl[PhysicsNotifyTarget.SlotUpdate])(node->target);
				}
			}
			PhysicsNode** pairs = (PhysicsNode**)NativeMemory.AllocZeroed((nuint)(count * count * sizeof(PhysicsNode*)));
			int pairCount = 0;
			for (PhysicsNode* a = world->first; a != null; a = a->next)
			{
				for (PhysicsNode* b = a->next; b != null; b = b->next)
				{
					bool touching = PhysicsNode.isActive(a) && PhysicsNode.isActive(b) && (b->center - a->center).length() < a->radius + b->radius;
					bool was = false;
					for (int i = 0; i < world->pairCount; i++)
					{
						if (world->pairs[i * 2] == a && world->pairs[i * 2 + 1] == b)
						{
							was = true;
						}
					}
					int slot;
					if (touching)
					{
						pairs[pairCount * 2] = a;
						pairs[pairCount * 2 + 1] = b;
						pairCount++;
						slot = was ? PhysicsNotifyTarget.SlotContact : PhysicsNotifyTarget.SlotStartContact;
					}
					else if (was)
					{
						slot = PhysicsNotifyTarget.SlotEndContact;
					}
					else
					{
						continue;
					}
					notifyContact(a, b, slot);
					notifyContact(b, a, slot);
				}
			}
			NativeMemory.Free(world->pairs);
			world->pairs = pairs;
			world->pairCount = pairCount;
		}

		/// <summary>
		/// The position is the middle of the gap (or overlap) between the two surfaces on the line of
		/// centres; the normal points from the other sphere towards this one.
		/// </summary>
		private static void notifyContact(PhysicsNode* self, PhysicsNode* other, int slot)
		{
			PhysicsNotifyTarget* target = self->target;
			if (target == null)
			{
				return;
			}
			Vector3 delta = self->center - other->center;
			float distance = delta.length();
			Vector3 normal = distance > 0f ? delta / distance : new Vector3(0f, 1f, 0f);
			Vector3 position = other->center + normal * ((other->radius + distance - self->radius) * 0.5f);
			((delegate*<PhysicsNotifyTarget*, PhysicsNotifyTarget*, Vector3, Vector3, void>)target->vtbl[slot])(target, other->target, position, normal);
		}
	}
}

internal partial class Module1
{
	internal static unsafe void* malloc(ulong size)
	{
		return NativeMemory.AllocZeroed((nuint)size);
	}

	internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> deleter, void* ptr)
	{
		deleter(ptr);
	}

	/// <summary>
	/// Gives the view its world, once.
	/// </summary>
	internal static unsafe void zalvabexGfx_GameView_addPhysics(zalvabexGfx.GameView* view)
	{
		if (view->physics == null)
		{
			view->physics = zalvabexPhysics.PhysicsBase.create();
		}
	}

	internal static unsafe zalvabexPhysics.PhysicsBase* zalvabexGfx_GameView_getPhysics(zalvabexGfx.GameView* view)
	{
		return view->physics;
	}

	internal static unsafe zalvabexPhysics.PhysicsBase* zalvabexPhysics_PhysicsNode_getPhysicsBase(zalvabexPhysics.PhysicsNode* node)
	{
		return node->world;
	}

	internal static unsafe void zalvabexPhysics_PhysicsNode_setNotifyTarget(zalvabexPhysics.PhysicsNode* node, zalvabexPhysics.PhysicsNotifyTarget* target)
	{
		node->target = target;
	}

	internal static unsafe void zalvabexPhysics_PhysicsNode_setFellowId(zalvabexPhysics.PhysicsNode* node, int id)
	{
		node->fellowId = id;
	}

	internal static unsafe void zalvabexPhysics_PhysicsNode_setIgnoreFromRaycast(zalvabexPhysics.PhysicsNode* node, bool f)
	{
		node->ignoreRaycast = f ? (byte)1 : (byte)0;
	}

	/// <summary>
	/// The object's body leaves the world.
	/// </summary>
	internal static unsafe void zalvabexPhysics_PhysicsObject_clearPhysics(zalvabexPhysics.PhysicsObject* obj)
	{
		if (obj->node != null)
		{
			zalvabexPhysics.PhysicsBase.removeNode(obj->node);
		}
	}

	internal static unsafe void zalvabexPhysics_PhysicsObject_setFellowId(zalvabexPhysics.PhysicsObject* obj, int id)
	{
		if (obj->node != null)
		{
			obj->node->fellowId = id;
		}
	}

	/// <summary>
	/// The body goes back to where it was added.
	/// </summary>
	internal static unsafe void zalvabexPhysics_PhysicsObject_resetRigidBodyPosition(zalvabexPhysics.PhysicsObject* obj)
	{
		if (obj->node != null)
		{
			obj->node->center = obj->node->start;
		}
	}

	internal static unsafe void zalvabexPhysics_PhysicsObject_enable(zalvabexPhysics.PhysicsObject* obj)
	{
		obj->enabled = 1;
	}

	internal static unsafe void zalvabexPhysics_PhysicsObject_disable(zalvabexPhysics.PhysicsObject* obj)
	{
		obj->enabled = 0;
	}

	internal static unsafe bool zalvabexPhysics_PhysicsObject_isEnabled(zalvabexPhysics.PhysicsObject* obj)
	{
		return obj->enabled != 0;
	}

	internal static unsafe bool zalvabexPhysics_PhysicsBase_rayCast(zalvabexPhysics.PhysicsBase* world, Vector3 from, Vector3 to, ushort mask, zalvabexPhysics.RayCastHit* hit, zalvabexPhysics.PhysicsNotifyTarget* self, ushort type, int fellowId)
	{
		return zalvabexPhysics.PhysicsBase.cast(world, from, to, 0f, mask, hit, self, type, fellowId);
	}

	internal static unsafe bool zalvabexPhysics_PhysicsBase_convexSweepTest(zalvabexPhysics.PhysicsBase* world, float radius, float height, Vector3 from, Vector3 to, ushort mask, zalvabexPhysics.RayCastHit* hit, zalvabexPhysics.PhysicsNotifyTarget* self, ushort type, int fellowId)
	{
		return zalvabexPhysics.PhysicsBase.cast(world, from, to, radius, mask, hit, self, type, fellowId);
	}
}

namespace SharpZalvabexCore
{
	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// Adds a sphere body to the world, held by a new enabled physics object (the object's
		/// node field is the body). type is the body's group bits; mask is the groups whose rays
		/// and sweeps it answers.
		/// </summary>
		public static zalvabexPhysics.PhysicsObject* addPhysicsSphere(zalvabexPhysics.PhysicsBase* world, Vector3 center, float radius, ushort type, ushort mask)
		{
			zalvabexPhysics.PhysicsObject* obj = (zalvabexPhysics.PhysicsObject*)zalvabexGfx.GfxObject.create((nuint)sizeof(zalvabexPhysics.PhysicsObject), &zalvabexPhysics.PhysicsObject.teardown);
			obj->enabled = 1;
			obj->node = zalvabexPhysics.PhysicsBase.addSphere(world, center, radius, type, mask);
			obj->node->owner = obj;
			return obj;
		}

		/// <summary>
		/// The simulation's answer for where a body is now.
		/// </summary>
		public static void movePhysicsBody(zalvabexPhysics.PhysicsNode* node, Vector3 center)
		{
			node->center = center;
		}

		public static void stepPhysics(zalvabexPhysics.PhysicsBase* world)
		{
			zalvabexPhysics.PhysicsBase.step(world);
		}
	}
}

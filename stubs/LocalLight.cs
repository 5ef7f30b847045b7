// Stand-in for the native engine (not the engine itself): local lights. A light begins with the
// physics object it is picked and moved by, and keeps its type (point or spot), colour, intensity,
// cone angles, radius, specular scale, pickup id, pickup stop and selection. Nothing is lit.
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct LocalLight
	{
		public zalvabexPhysics.PhysicsObject physicsObject;

		public bool isPoint;

		public byte r;

		public byte g;

		public byte b;

		public float intensity;

		public float innerAngle;

		public float outerAngle;

		public float radius;

		public float specularScale;

		public ushort pickupID;

		public bool pickupStopped;

		public bool selected;
	}
}

internal partial class Module1
{
	internal static unsafe void zalvabexGfx_LocalLight_setType(zalvabexGfx.LocalLight* light, bool isPoint)
	{
		light->isPoint = isPoint;
	}

	internal static unsafe void zalvabexGfx_LocalLight_setColor(zalvabexGfx.LocalLight* light, byte r, byte g, byte b)
	{
		light->r = r;
		light->g = g;
		light->b = b;
	}

	internal static unsafe void zalvabexGfx_LocalLight_setIntensity(zalvabexGfx.LocalLight* light, float i)
	{
		light->intensity = i;
	}

	internal static unsafe void zalvabexGfx_LocalLight_setAngle(zalvabexGfx.LocalLight* light, float inner, float outer)
	{
		light->innerAngle = inner;
		light->outerAngle = outer;
	}

	internal static unsafe void zalvabexGfx_LocalLight_setRadius(zalvabexGfx.LocalLight* light, float radius)
	{
		light->radius = radius;
	}

	internal static unsafe void zalvabexGfx_LocalLight_setPickupID(zalvabexGfx.LocalLight* light, ushort id)
	{
		light->pickupID = id;
	}

	internal static unsafe void zalvabexGfx_LocalLight_stopPickup(zalvabexGfx.LocalLight* light, bool flg)
	{
		light->pickupStopped = flg;
	}

	internal static unsafe void zalvabexGfx_LocalLight_setSpecularScale(zalvabexGfx.LocalLight* light, float v)
	{
		light->specularScale = v;
	}

	internal static unsafe void zalvabexGfx_LocalLight_select(zalvabexGfx.LocalLight* light, bool flg)
	{
		light->selected = flg;
	}
}

namespace SharpZalvabexCore
{
	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// A light as a loaded scene gives it, with one reference; LocalLight.Dispose drops it.
		/// </summary>
		public static zalvabexGfx.LocalLight* createLocalLight()
		{
			return (zalvabexGfx.LocalLight*)zalvabexGfx.GfxObject.create((nuint)sizeof(zalvabexGfx.LocalLight), &zalvabexPhysics.PhysicsObject.teardown);
		}
	}
}

// Stand-in for the native engine (not the engine itself): particle definitions and instances.
// A particle root keeps its lifetime in frames and its use-direction flag (a byte at 68); it
// comes from the host (EngineHost.createParticleRoot), as a loaded effect would. An instance,
// built in the 20-byte block its wrapper allocates, keeps its root, the frames it has played and
// whether it is playing. Drawing adds a draw call to the viewport; nothing is simulated.
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	[StructLayout(LayoutKind.Explicit, Size = 72)]
	public struct ParticleRoot
	{
		[FieldOffset(0)]
		public GfxObject gfxObject;

		[FieldOffset(64)]
		public int lifetime;

		[FieldOffset(68)]
		public byte useDirection;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public unsafe struct ParticleInstance
	{
		public ParticleRoot* root;

		public int frame;

		public int playing;
	}
}

namespace SharpZalvabexCore
{
	internal static unsafe partial class NativeModule
	{
		internal static zalvabexGfx.ParticleInstance* ParticleInstanceConstruct(zalvabexGfx.ParticleInstance* self)
		{
			self->root = null;
			self->frame = 0;
			self->playing = 0;
			return self;
		}

		/// <summary>
		/// Takes a reference on the root and starts playing from frame 0.
		/// </summary>
		internal static void ParticleInstanceInitialize(zalvabexGfx.ParticleInstance* self, zalvabexGfx.ParticleRoot* root)
		{
			if (root != null)
			{
				Module1.zalvabexGfx_GfxObject_addRef((zalvabexGfx.GfxObject*)root);
			}
			if (self->root != null)
			{
				Module1.zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)self->root);
			}
			self->root = root;
			ParticleInstanceReset(self);
		}

		internal static void ParticleInstanceReset(zalvabexGfx.ParticleInstance* self)
		{
			self->frame = 0;
			self->playing = (self->root != null && self->root->lifetime > 0) ? 1 : 0;
		}

		/// <summary>
		/// While playing, one draw call into the viewport and one frame on; it stops playing when
		/// its root's lifetime is over.
		/// </summary>
		internal static void ParticleInstanceDraw(zalvabexGfx.ParticleInstance* self, zalvabexGfx.Viewport* vp)
		{
			if (self->playing == 0)
			{
				return;
			}
			vp->drawCount++;
			self->frame++;
			if (self->frame >= self->root->lifetime)
			{
				self->playing = 0;
			}
		}

		internal static void ParticleInstanceDestruct(zalvabexGfx.ParticleInstance* self)
		{
			if (self->root != null)
			{
				Module1.zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)self->root);
				self->root = null;
			}
			self->playing = 0;
		}

		internal static bool ParticleInstanceIsPlaying(zalvabexGfx.ParticleInstance* self)
		{
			return self->playing != 0;
		}
	}

	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// A particle definition as the engine would load it: it plays for lifetimeFrames frames.
		/// One reference, the host's.
		/// </summary>
		public static zalvabexGfx.ParticleRoot* createParticleRoot(int lifetimeFrames, [MarshalAs(UnmanagedType.U1)] bool useDirection)
		{
			zalvabexGfx.ParticleRoot* root = (zalvabexGfx.ParticleRoot*)zalvabexGfx.GfxObject.create((nuint)sizeof(zalvabexGfx.ParticleRoot), null);
			root->lifetime = lifetimeFrames;
			root->useDirection = (byte)(useDirection ? 1 : 0);
			return root;
		}
	}
}

using System;

namespace SharpZalvabexGfx
{
	/// <summary>
	/// What one draw call draws: a mesh instance of a model, or one of a batcher's. The native
	/// object belongs to its owner; this only points at it.
	/// </summary>
	public class DrawInfo
	{
		public unsafe zalvabexGfx.DrawInfo* obj;

		public unsafe DrawInfo(zalvabexGfx.DrawInfo* info)
		{
			this.obj = info;
		}

	}

}

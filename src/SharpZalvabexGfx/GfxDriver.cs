/*
 * Declares an empty GfxDriver class whose only member is a parameterless constructor.
 */
using SharpZalvabexIO;
using SharpValviNor;
using SharpZalvabexPhysics;
namespace SharpZalvabexGfx
{
	public class GfxDriver
	{
		public GfxDriver()
		{
		}
	}
}

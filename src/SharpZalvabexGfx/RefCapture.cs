/*
 * Declares an empty RefCapture class that has only a parameterless constructor and no state.
 */
namespace SharpZalvabexGfx
{
	public class RefCapture
	{
		public RefCapture()
		{
		}
	}
}

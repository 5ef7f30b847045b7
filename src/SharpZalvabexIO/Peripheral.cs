/*
 * Declares an empty Peripheral class with only a parameterless constructor.
 */
using SharpValviNor;
namespace SharpZalvabexIO
{
	public class Peripheral
	{
		public Peripheral()
		{
		}
	}
}
